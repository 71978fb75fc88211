/*
 * Declares the selection callbacks. SetSink hands over an ISelectionSink, each design-model
 * element type has a Selected and a Deselected callback, and a final group handles cut, copy and
 * paste.
 */
using ZALTADOR.General.EventHandling.Sinks;
using RALMEFEN.i2Doc.DesignModel;
using System.Windows.Forms;
using ZALTADOR.General.Utils;


namespace ZALTADOR.General.EventHandling.Listeners
{
	/// <summary>
	/// Listens for selection-level events
	/// </summary>
	public interface ISelectionListener
	{
		void SetSink(ISelectionSink s);

		void SolutionSelected(Solution sln);
		void ProjectSelected(Project prj);
		void CodeFileSelected(CodeFile cf);
		void ProcedureSelected(Procedure prc);
		/// <summary>
		/// Procedures have a second selection callback of their own alongside ProcedureSelected.
		/// </summary>
		void ThrowawayProcedureSelected(Procedure prc);
		void CodeElementSelected(CodeElement ce);
		void AttributeSelected(Attribute a);
		void ClassSelected(Class c);
		void CodeLineSelected(CodeLine cl);
		void CommentLineSelected(CommentLine cl);
		void EnumSelected(Enum e);
		void EnumValueSelected(EnumValue ev);
		void InterfaceSelected(Interface i);
		void NamespaceSelected(Namespace n);
		void ParameterSelected(Parameter p);
		void PropertySelected(Property p);
		void StructureSelected(Struct s);
		
		void SolutionDeselected(Solution sln);
		void ProjectDeselected(Project prj);
		void CodeFileDeselected(CodeFile cf);
		void ProcedureDeselected(Procedure prc);
		void CodeElementDeselected(CodeElement ce);
		void AttributeDeselected(Attribute a);
		void ClassDeselected(Class c);
		void CodeLineDeselected(CodeLine cl);
		void CommentLineDeselected(CommentLine cl);
		void EnumDeselected(Enum e);
		void EnumValueDeselected(EnumValue ev);
		void InterfaceDeselected(Interface i);
		void NamespaceDeselected(Namespace n);
		void ParameterDeselected(Parameter p);
		void PropertyDeselected(Property p);
		void StructureDeselected(Struct s);

		// ctrl-x/c/v friendly elements
		void ReadyToCut(ISelectionListener listener);
		/// <summary>
		/// ReadyToCopy and ReadyToPaste each take an ISelectionListener, so a listener can be
		/// handed another listener.
		/// </summary>
		void ReadyToCopy(ISelectionListener listener);
		void ReadyToPaste(ISelectionListener listener);
		/// <summary>
		/// Cut, Copy and Paste take no arguments, so whatever they act on has to be held by the
		/// implementing listener.
		/// </summary>
		void Cut();
		void Copy();
		void Paste();
	
	}
}
