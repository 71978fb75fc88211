/*
 * Defines the contract for a composite sink that receives selection notifications. It has one
 * Selected method per design-model element kind, matching Deselected methods and three
 * clipboard-readiness notifications. Every method also takes an ISelectionListener named ignore,
 * so each caller supplies a listener alongside the event.
 */
using RALMEFEN.i2Doc.DesignModel;
using ZALTADOR.General.EventHandling.Listeners;

namespace ZALTADOR.General.EventHandling.Sinks
{
	public interface ISelectionSink : ICompositeSink
	{
		void SolutionSelected( Solution sln, ISelectionListener ignore );
		void ProjectSelected( Project prj, ISelectionListener ignore );
		void CodeFileSelected( CodeFile cf, ISelectionListener ignore );
		void ProcedureSelected( Procedure prc, ISelectionListener ignore );
		/// <summary>
		/// Only selection has a throwaway-procedure variant, so deselecting such a procedure can
		/// only be reported through ProcedureDeselected.
		/// </summary>
		void ThrowawayProcedureSelected( Procedure prc, ISelectionListener ignore );
		void CodeElementSelected( CodeElement ce, ISelectionListener ignore );
		/// <summary>
		/// Attribute and Enum here resolve to the design-model types because System is not
		/// imported; adding using System would make these references ambiguous and stop the file
		/// from compiling.
		/// </summary>
		void AttributeSelected( Attribute a, ISelectionListener ignore );
		void ClassSelected( Class c, ISelectionListener ignore );
		void CodeLineSelected( CodeLine cl, ISelectionListener ignore );
		void CommentLineSelected( CommentLine cl, ISelectionListener ignore );
		void EnumSelected( Enum e, ISelectionListener ignore );
		void EnumValueSelected( EnumValue ev, ISelectionListener ignore );
		void InterfaceSelected( Interface i, ISelectionListener ignore );
		void NamespaceSelected( Namespace n, ISelectionListener ignore );
		void ParameterSelected( Parameter p, ISelectionListener ignore );
		void PropertySelected( Property p, ISelectionListener ignore );
		void StructureSelected( Struct s, ISelectionListener ignore );

		void SolutionDeselected( Solution sln, ISelectionListener ignore );
		void ProjectDeselected( Project prj, ISelectionListener ignore );
		void CodeFileDeselected( CodeFile cf, ISelectionListener ignore );
		void ProcedureDeselected( Procedure prc, ISelectionListener ignore );
		void CodeElementDeselected( CodeElement ce, ISelectionListener ignore );
		void AttributeDeselected( Attribute a, ISelectionListener ignore );
		void ClassDeselected( Class c, ISelectionListener ignore );
		void CodeLineDeselected( CodeLine cl, ISelectionListener ignore );
		void CommentLineDeselected( CommentLine cl, ISelectionListener ignore );
		void EnumDeselected( Enum e, ISelectionListener ignore );
		void EnumValueDeselected( EnumValue ev, ISelectionListener ignore );
		void InterfaceDeselected( Interface i, ISelectionListener ignore );
		void NamespaceDeselected( Namespace n, ISelectionListener ignore );
		void ParameterDeselected( Parameter p, ISelectionListener ignore );
		void PropertyDeselected( Property p, ISelectionListener ignore );
		void StructureDeselected( Struct s, ISelectionListener ignore );

		/// <summary>
		/// The clipboard notifications carry a listener in place of a design-model element, plus
		/// the same ignore listener as the element events.
		/// </summary>
		void ReadyToCut( ISelectionListener listener, ISelectionListener ignore );
		void ReadyToCopy( ISelectionListener listener, ISelectionListener ignore );
		void ReadyToPaste( ISelectionListener listener, ISelectionListener ignore );
	}
}
