/*
 * Declares the callbacks a model sink receives when parts of a design model change: namespaces,
 * classes, structures, interfaces, procedures, parameters, properties, enums and their values,
 * comment and code lines, attributes, general elements and code elements, plus a whole-model
 * refresh. Every callback except ModelRefreshed names the element and how it changed: old and new
 * values for edits, a parent and index for creation and deletion, and old and new parent/index
 * pairs for moves. Every callback also ends with an IModelListener named ignore, and the interface
 * sets no rule for it. As an interface it holds no state and fixes no order of calls.
 */
namespace ZALTADOR.General.EventHandling.Sinks {
	using System;
	using System.Collections.Generic;

	using ZALTADOR.DataRocket.DataModel.TypeModel;
	using ZALTADOR.General.EventHandling.Listeners;
	
	using RALMEFEN.i2Doc.DesignModel;

	using Interface = RALMEFEN.i2Doc.DesignModel.Interface;
	using Attribute = RALMEFEN.i2Doc.DesignModel.Attribute;
	using Enum = RALMEFEN.i2Doc.DesignModel.Enum;


	/// <summary>
	/// An implementing class must supply every callback below and also the members of
	/// ICompositeSink, because C# requires a class to implement all members of an interface and of
	/// the interfaces it extends.
	/// </summary>
	public interface IModelSink : ICompositeSink {
		/// <summary>
		/// The parent is typed as the general DesignModelElement and index is a plain int, so the
		/// signature limits neither the kind of parent nor the index range. Most Created and
		/// Deleted callbacks below share this parent-plus-index shape.
		/// </summary>
		void NamespaceCreated(Namespace n, DesignModelElement parent, int index, IModelListener ignore);

		/// <summary>
		/// Both names are passed, so the receiver does not need an earlier copy of the element's
		/// name to know what it was before the rename.
		/// </summary>
		void NamespaceRenamed(Namespace n, string oldName, string newName, IModelListener ignore);

		void NamespaceDeleted(Namespace n, DesignModelElement parent, int index, IModelListener ignore);

		void NamespaceInlineCommentChanged(Namespace n, string oldInlineComment, string newInlineComment, IModelListener ignore);

		/// <summary>
		/// Moves carry the full before and after positions. Both parents are plain references, so
		/// they may be two different elements or the same one with only the index changing.
		/// </summary>
		void NamespaceMoved(Namespace n, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		/// <summary>
		/// Code, notes and inline comments travel as plain strings in before/after pairs, which is
		/// the pattern most of the Changed callbacks here follow.
		/// </summary>
		void NamespaceCodeChanged(Namespace n, string oldCode, string newCode, IModelListener ignore);

		void NamespaceNotesChanged(Namespace n, string oldNotes, string newNotes, IModelListener ignore);

		#region Class-model-events

		/// <summary>
		/// Access levels are passed as strings rather than an enum type, so the signature accepts
		/// any text. The AccessLevelChanged callbacks for structures, interfaces, procedures,
		/// properties, enums and attributes take strings the same way.
		/// </summary>
		void ClassAccessLevelChanged(Class c, string oldAccessLevel, string newAccessLevel, IModelListener ignore);

		void ClassCreated(Class cls, DesignModelElement parent, int index, IModelListener ignore);

		void ClassRenamed(Class cls, string oldName, string newName, IModelListener ignore);

		void ClassDeleted(Class cls, DesignModelElement parent, int index, IModelListener ignore);

		void ClassInlineCommentChanged(Class cls, string oldInlineComment, string newInlineComment, IModelListener ignore);

		void ClassMoved(Class cls, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		/// <summary>
		/// A class's parent classes are addressed by a UserDefinedType plus an index, so a class
		/// can have more than one. Only classes get ParentClass callbacks; structures and
		/// interfaces get only ParentInterface ones.
		/// </summary>
		void ClassParentClassCreated(Class cls, UserDefinedType parentClassType, int index, IModelListener ignore);

		void ClassParentClassDeleted(Class cls, UserDefinedType parentClassType, int index, IModelListener ignore);

		/// <summary>
		/// The rename carries the parent type with its old and new names but no index, unlike the
		/// Created and Deleted callbacks beside it.
		/// </summary>
		void ClassParentClassRenamed(Class cls, UserDefinedType parentClassType, string oldName, string newName, IModelListener ignore);

		/// <summary>
		/// Parent interfaces come through their own callbacks, separate from parent classes,
		/// although both pass a UserDefinedType.
		/// </summary>
		void ClassParentInterfaceCreated(Class cls, UserDefinedType parentInterfaceType, int index, IModelListener ignore);

		void ClassParentInterfaceDeleted(Class cls, UserDefinedType parentInterfaceType, int index, IModelListener ignore);

		void ClassParentInterfaceRenamed(Class cls, UserDefinedType parentInterfaceType, string oldName, string newName, IModelListener ignore);

		void ClassCodeChanged(Class c, string oldCode, string newCode, IModelListener ignore);

		void ClassNotesChanged(Class c, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region Structure-model-events

		void StructureAccessLevelChanged(Struct s, string oldAccessLevel, string newAccessLevel, IModelListener ignore);

		void StructureCreated(Struct s, DesignModelElement parent, int index, IModelListener ignore);

		void StructureRenamed(Struct s, string oldName, string newName, IModelListener ignore);

		void StructureDeleted(Struct s, DesignModelElement parent, int index, IModelListener ignore);

		void StructureInlineCommentChanged(Struct s, string oldInlineComment, string newInlineComment, IModelListener ignore);

		void StructureMoved(Struct s, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		void StructureParentInterfaceCreated(Struct s, UserDefinedType parentInterfaceType, int index, IModelListener ignore);

		void StructureParentInterfaceDeleted(Struct s, UserDefinedType parentInterfaceType, int index, IModelListener ignore);

		void StructureParentInterfaceRenamed(Struct s, UserDefinedType parentInterfaceType, string oldName, string newName, IModelListener ignore);

		void StructureCodeChanged(Struct s, string oldCode, string newCode, IModelListener ignore);

		void StructureNotesChanged(Struct s, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region Interface-model-events

		void InterfaceAccessLevelChanged(Interface i, string oldAccessLevel, string newAccessLevel, IModelListener ignore);

		void InterfaceCreated(Interface i, DesignModelElement parent, int index, IModelListener ignore);

		void InterfaceRenamed(Interface i, string oldName, string newName, IModelListener ignore);

		void InterfaceDeleted(Interface i, DesignModelElement parent, int index, IModelListener ignore);

		void InterfaceInlineCommentChanged(Interface i, string oldInlineComment, string newInlineComment, IModelListener ignore);

		void InterfaceMoved(Interface i, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		void InterfaceParentInterfaceCreated(Interface i, UserDefinedType parentInterfaceType, int index, IModelListener ignore);

		void InterfaceParentInterfaceDeleted(Interface i, UserDefinedType parentInterfaceType, int index, IModelListener ignore);

		void InterfaceParentInterfaceRenamed(Interface i, UserDefinedType parentInterfaceType, string oldName, string newName, IModelListener ignore);

		void InterfaceCodeChanged(Interface ifce, string oldCode, string newCode, IModelListener ignore);

		void InterfaceNotesChanged(Interface ifce, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region Procedure-model-events

		void ProcedureAccessLevelChanged(Procedure p, string oldAccessLevel, string newAccessLevel, IModelListener ignore);

		void ProcedureCreated(Procedure prc, DesignModelElement parent, int index, IModelListener ignore);

		void ProcedureRenamed(Procedure p, string oldName, string newName, IModelListener ignore);

		/// <summary>
		/// Return types arrive as DataModelType objects from the type model rather than as names.
		/// Parameter, property and attribute type changes use the same type.
		/// </summary>
		void ProcedureReturnTypeChanged(Procedure p, DataModelType oldType, DataModelType newType, IModelListener ignore);

		/// <summary>
		/// The flag callbacks pass both booleans. With a two-valued flag the pair is either a real
		/// flip or, if old equals new, a call that reports no change, and the signature does not
		/// rule that out.
		/// </summary>
		void ProcedureWithParametersChanged(Procedure p, bool oldValue, bool newValue, IModelListener ignore);

		void ProcedureDestructorChanged(Procedure p, bool oldValue, bool newValue, IModelListener ignore);

		void ProcedureConstructorChanged(Procedure p, bool oldValue, bool newValue, IModelListener ignore);

		void ProcedureDeleted(Procedure prc, DesignModelElement parent, int index, IModelListener ignore);

		void ProcedureInlineCommentChanged(Procedure p, string oldInlineComment, string newInlineComment, IModelListener ignore);

		void ProcedureMoved(Procedure p, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		void ProcedureCodeChanged(Procedure p, string oldCode, string newCode, IModelListener ignore);

		void ProcedureNotesChanged(Procedure p, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region Parameter-model-events
		/// <summary>
		/// ParameterCreated, ParameterDeleted and ParameterMoved each come in overloads that differ
		/// only in whether a parent is typed Procedure or DesignModelElement. C# picks an overload
		/// by the compile-time types of the arguments, so an implementer must handle every overload
		/// even though they describe the same kind of change.
		/// </summary>
		void ParameterCreated(Parameter p, Procedure parent, int index, IModelListener ignore);

		/// <summary>
		/// This overload is chosen when the caller's parent reference has the static type
		/// DesignModelElement rather than Procedure.
		/// </summary>
		void ParameterCreated(Parameter p, DesignModelElement parent, int index, IModelListener ignore);

		void ParameterDeleted(Parameter p, Procedure parent, int index, IModelListener ignore);

		void ParameterDeleted(Parameter p, DesignModelElement parent, int index, IModelListener ignore);

		/// <summary>
		/// Each of the three move overloads needs at least one parent typed Procedure at the call
		/// site. A call with both parents typed Procedure matches this first form exactly.
		/// </summary>
		void ParameterMoved(Parameter p, Procedure oldParent, int oldIndex, Procedure newParent, int newIndex, IModelListener ignore);

		/// <summary>
		/// This form and the next cover a parameter moved between a parent typed Procedure and one
		/// typed DesignModelElement, one for each direction.
		/// </summary>
		void ParameterMoved(Parameter p, Procedure oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		void ParameterMoved(Parameter p, DesignModelElement oldParent, int oldIndex, Procedure newParent, int newIndex, IModelListener ignore);

		void ParameterInlineCommentChanged(Parameter p, string oldInlineComment, string newInlineComment, IModelListener ignore);

		void ParameterRenamed(Parameter p, string oldName, string newName, IModelListener ignore);

		void ParameterTypeChanged(Parameter p, DataModelType oldType, DataModelType newType, IModelListener ignore);

		void ParameterCodeChanged(Parameter p, string oldCode, string newCode, IModelListener ignore);

		void ParameterNotesChanged(Parameter p, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region Property-model-events

		void PropertyAccessLevelChanged(Property p, string oldAccessLevel, string newAccessLevel, IModelListener ignore);

		void PropertyCreated(Property prop, DesignModelElement parent, int index, IModelListener ignore);

		void PropertyRenamed(Property p, string oldName, string newName, IModelListener ignore);

		void PropertyTypeChanged(Property p, DataModelType oldType, DataModelType newType, IModelListener ignore);

		void PropertyDeleted(Property prop, DesignModelElement parent, int index, IModelListener ignore);

		void PropertyInlineCommentChanged(Property p, string oldInlineComment, string newInlineComment, IModelListener ignore);

		void PropertyMoved(Property p, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		/// <summary>
		/// Read and write flags of a property are reported through separate callbacks, and there is
		/// no combined one, so a change to both arrives as two calls.
		/// </summary>
		void PropertyWriteChanged(Property p, bool oldValue, bool newValue, IModelListener ignore);

		void PropertyReadChanged(Property p, bool oldValue, bool newValue, IModelListener ignore);

		void PropertyCodeChanged(Property p, string oldCode, string newCode, IModelListener ignore);

		void PropertyNotesChanged(Property p, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region Enum-model-events

		/// <summary>
		/// Enum here is the alias for the design model's Enum type, not System.Enum. The using
		/// System directive would otherwise also bring System.Enum into scope, and a using alias
		/// takes precedence over types imported from a namespace.
		/// </summary>
		void EnumAccessLevelChanged(Enum e, string oldAccessLevel, string newAccessLevel, IModelListener ignore);

		void EnumCreated(Enum e, DesignModelElement parent, int index, IModelListener ignore);

		void EnumRenamed(Enum e, string oldName, string newName, IModelListener ignore);

		void EnumDeleted(Enum e, DesignModelElement parent, int index, IModelListener ignore);

		void EnumInlineCommentChanged(Enum e, string oldInlineComment, string newInlineComment, IModelListener ignore);

		void EnumMoved(Enum e, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		void EnumCodeChanged(Enum e, string oldCode, string newCode, IModelListener ignore);

		void EnumNotesChanged(Enum e, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region EnumValue-model-events

		void EnumValueCreated(EnumValue ev, DesignModelElement parent, int index, IModelListener ignore);

		void EnumValueRenamed(EnumValue ev, string oldName, string newName, IModelListener ignore);

		/// <summary>
		/// The enum value's value is carried as a string, not a number, so any text fits the
		/// signature.
		/// </summary>
		void EnumValueValueChanged(EnumValue ev, string oldValue, string newValue, IModelListener ignore);

		void EnumValueDeleted(EnumValue ev, DesignModelElement parent, int index, IModelListener ignore);

		void EnumValueInlineCommentChanged(EnumValue ev, string oldInlineComment, string newInlineComment, IModelListener ignore);

		void EnumValueMoved(EnumValue ev, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		void EnumValueCodeChanged(EnumValue ev, string oldCode, string newCode, IModelListener ignore);

		void EnumValueNotesChanged(EnumValue ev, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region CommentLine-model-events
		/// <summary>
		/// Comment lines have no rename or inline-comment callback; changes to their content come
		/// through CommentLineTextChanged.
		/// </summary>
		void CommentLineCreated(CommentLine cl, DesignModelElement parent, int index, IModelListener ignore);

		void CommentLineDeleted(CommentLine cl, DesignModelElement parent, int index, IModelListener ignore);

		void CommentLineTextChanged(CommentLine cl, string oldText, string newText, IModelListener ignore);

		void CommentLineMoved(CommentLine cl, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		void CommentLineNotesChanged(CommentLine cl, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region CodeLine-model-events
		/// <summary>
		/// Code lines change content only through CodeLineCodeChanged and have no name or text
		/// callback of their own.
		/// </summary>
		void CodeLineCreated(CodeLine cl, DesignModelElement parent, int index, IModelListener ignore);

		void CodeLineDeleted(CodeLine cl, DesignModelElement parent, int index, IModelListener ignore);

		void CodeLineMoved(CodeLine cl, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		void CodeLineCodeChanged(CodeLine cl, string oldCode, string newCode, IModelListener ignore);

		void CodeLineNotesChanged(CodeLine cl, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region Attribute-model-events

		/// <summary>
		/// Attribute here is the alias for the design model's Attribute type, not System.Attribute,
		/// which the using System directive also brings into scope.
		/// </summary>
		void AttributeAccessLevelChanged(Attribute a, string oldAccessLevel, string newAccessLevel, IModelListener ignore);

		void AttributeCreated(Attribute a, DesignModelElement parent, int index, IModelListener ignore);

		void AttributeDeleted(Attribute a, DesignModelElement parent, int index, IModelListener ignore);

		void AttributeMoved(Attribute a, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IModelListener ignore);

		void AttributeInlineCommentChanged(Attribute a, string oldInlineComment, string newInlineComment, IModelListener ignore);

		void AttributeRenamed(Attribute a, string oldName, string newName, IModelListener ignore);

		void AttributeTypeChanged(Attribute a, DataModelType oldType, DataModelType newType, IModelListener ignore);

		void AttributeCodeChanged(Attribute a, string oldCode, string newCode, IModelListener ignore);

		void AttributeNotesChanged(Attribute a, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region Element-model-events

		/// <summary>
		/// Unlike the per-line CommentLine callbacks, this one hands over the whole comment lists
		/// before and after, as List&lt;CommentLine&gt; references, for any DesignModelElement.
		/// </summary>
		void ElementCommentsChanged(DesignModelElement e, List<CommentLine> oldComments, List<CommentLine> newComments, IModelListener ignore);

		/// <summary>
		/// This covers notes on a general DesignModelElement and sits beside the per-kind
		/// NotesChanged callbacks above; nothing in the interface links the two.
		/// </summary>
		void ElementNotesChanged(DesignModelElement e, string oldNotes, string newNotes, IModelListener ignore);
		#endregion

		#region CodeElement-model-events

		/// <summary>
		/// CodeElement callbacks form a separate group whose parents are typed CodeElement rather
		/// than DesignModelElement. Creation, deletion and moves here therefore describe positions
		/// among code elements.
		/// </summary>
		void CodeElementCodeChanged(CodeElement ce, string oldCode, string newCode, IModelListener ignore);

		void CodeElementCreated(CodeElement ce, CodeElement parent, int index, IModelListener ignore);

		void CodeElementDeleted(CodeElement ce, CodeElement parent, int index, IModelListener ignore);

		void CodeElementEndTextChanged(CodeElement ce, string oldEndText, string newEndText, IModelListener ignore);

		void CodeElementLinkChanged(CodeElement ce, string oldLink, string newLink, IModelListener ignore);

		/// <summary>
		/// Locked, suspect and semantically suspect are independent flags, and each is reported
		/// with its own pair of booleans.
		/// </summary>
		void CodeElementLockedChanged(CodeElement ce, bool oldLocked, bool newLocked, IModelListener ignore);

		void CodeElementMoved(CodeElement ce, CodeElement oldParent, int oldIndex, CodeElement newParent, int newIndex, IModelListener ignore);

		void CodeElementNotesChanged(CodeElement ce, string oldNotes, string newNotes, IModelListener ignore);

		void CodeElementSemanticallySuspectChanged(CodeElement ce, bool olsSuspect, bool newSuspect, IModelListener ignore);

		void CodeElementSuspectChanged(CodeElement ce, bool oldSuspect, bool newSuspect, IModelListener ignore);

		void CodeElementTextChanged(CodeElement ce, string oldText, string newText, IModelListener ignore);

		/// <summary>
		/// A code element's type changes as a string, unlike the DataModelType objects used for
		/// procedures, parameters, properties and attributes.
		/// </summary>
		void CodeElementTypeChanged(CodeElement ce, string oldType, string newType, IModelListener ignore);
		#endregion
		/// <summary>
		/// ModelRefreshed carries no element and no values, only the listener argument, so the call
		/// itself tells a receiver nothing about which parts of the model changed.
		/// </summary>
		void ModelRefreshed(IModelListener ignore);
	}
}
