/*
 * Declares the callbacks a model listener receives when design-model elements change: namespaces,
 * classes, structures, interfaces, procedures, parameters, properties, enums and enum values,
 * comment and code lines, attributes and code elements. SetSink gives the listener an IModelSink.
 * Each rename or change callback passes the affected item with its old and new value. Create and
 * delete callbacks pass a container and an index, and each move passes the old and new parent with
 * their indexes.
 */
using System.Collections.Generic;

using RALMEFEN.i2Doc.DesignModel;
using ZALTADOR.DataRocket.DataModel.TypeModel;

using ZALTADOR.General.EventHandling.Sinks;

namespace ZALTADOR.General.EventHandling.Listeners
{
	/// <summary>
	/// Listens for model-level events
	/// </summary>
	public interface IModelListener
	{
		/// <summary>
		/// Receives the IModelSink for this listener. None of the other callbacks carries a sink,
		/// so an implementation that needs one during a callback has to keep the reference passed
		/// here.
		/// </summary>
		void SetSink(IModelSink s);

		/// <summary>
		/// NamespaceDeleted receives the same parent-and-index pair, so a listener can insert at
		/// that index on creation and remove at it on deletion with one bookkeeping scheme.
		/// </summary>
		void NamespaceCreated(Namespace n, DesignModelElement parent, int index);
		void NamespaceRenamed(Namespace n, string oldName, string newName);
		void NamespaceDeleted(Namespace n, DesignModelElement parent, int index);
		void NamespaceInlineCommentChanged(
			Namespace n,
			string oldInlineComment,
			string newInlineComment);
		/// <summary>
		/// Both the old and new parent and index are passed, so a listener can take the namespace
		/// out of its old slot and put it in the new one without a lookup. The types allow
		/// oldParent and newParent to be the same object, as in a reorder within one parent.
		/// </summary>
		void NamespaceMoved(Namespace n,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		void NamespaceCodeChanged(Namespace n,			// object participant
			string oldCode,
			string newCode);
		/// <summary>
		/// Notes are a string separate from the inline comment and the code, and each has its own
		/// callback, so a listener that shows only one of them can ignore the other two.
		/// </summary>
		void NamespaceNotesChanged(Namespace n,
			string oldNotes,
			string newNotes);

		/// <summary>
		/// Access levels arrive as plain strings, not as an enumeration, so any text can come
		/// through and a listener must compare them as strings. The same holds for the structure,
		/// interface, procedure, property, enum and attribute variants.
		/// </summary>
		void ClassAccessLevelChanged(Class c, string oldAccessLevel, string newAccessLevel);
		void ClassCreated(Class cls, DesignModelElement parent, int index);
		void ClassRenamed(Class cls, string oldName, string newName);
		void ClassDeleted(Class cls, DesignModelElement parent, int index);
		void ClassInlineCommentChanged(
			Class cls,
			string oldInlineComment,
			string newInlineComment);
		void ClassMoved(Class cls,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		/// <summary>
		/// Parent classes are reported as UserDefinedType values from the type model, not as
		/// design-model classes. The index plays the same role as in the other create and delete
		/// callbacks.
		/// </summary>
		void ClassParentClassCreated(Class cls, UserDefinedType parentClassType, int index);
		void ClassParentClassDeleted(Class cls, UserDefinedType parentClassType, int index);
		/// <summary>
		/// The rename arrives together with the class that refers to the type, plus the type itself
		/// and its old and new name.
		/// </summary>
		void ClassParentClassRenamed(Class cls, UserDefinedType parentClassType, string oldName, string newName);
		/// <summary>
		/// Classes report parent classes and parent interfaces through separate callbacks;
		/// structures and interfaces below have only the parent-interface group.
		/// </summary>
		void ClassParentInterfaceCreated(Class cls, UserDefinedType parentInterfaceType, int index);
		void ClassParentInterfaceDeleted(Class cls, UserDefinedType parentInterfaceType, int index);
		void ClassParentInterfaceRenamed(Class cls, UserDefinedType parentInterfaceType, string oldName, string newName);
		void ClassCodeChanged(Class c,			// object participant
			string oldCode,
			string newCode);
		void ClassNotesChanged(Class c,     // object participant
			string oldNotes,
			string newNotes);

		/// <summary>
		/// The structure callbacks mirror the class ones with Struct in place of Class, but without
		/// the parent-class group.
		/// </summary>
		void StructureAccessLevelChanged(Struct s, string oldAccessLevel, string newAccessLevel);
		void StructureCreated(Struct s, DesignModelElement parent, int index);
		void StructureRenamed(Struct s, string oldName, string newName);
		void StructureDeleted(Struct s, DesignModelElement parent, int index);
		void StructureInlineCommentChanged(
			Struct s,
			string oldInlineComment,
			string newInlineComment);
		void StructureMoved(Struct s,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		void StructureParentInterfaceCreated(Struct s, UserDefinedType parentInterfaceType, int index);
		void StructureParentInterfaceDeleted(Struct s, UserDefinedType parentInterfaceType, int index);
		void StructureParentInterfaceRenamed(Struct s, UserDefinedType parentInterfaceType, string oldName, string newName);
		void StructureCodeChanged(Struct s,			// object participant
			string oldCode,
			string newCode);
		void StructureNotesChanged(Struct s,     // object participant
			string oldNotes,
			string newNotes);

		/// <summary>
		/// The interface callbacks follow the same pattern, and an interface's own parents are
		/// reported through the InterfaceParentInterface callbacks.
		/// </summary>
		void InterfaceAccessLevelChanged(Interface i, string oldAccessLevel, string newAccessLevel);
		void InterfaceCreated(Interface i, DesignModelElement parent, int index);
		void InterfaceRenamed(Interface i, string oldName, string newName);
		void InterfaceDeleted(Interface i, DesignModelElement parent, int index);
		void InterfaceInlineCommentChanged(
			Interface i,
			string oldInlineComment,
			string newInlineComment);
		void InterfaceMoved(Interface i,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		void InterfaceParentInterfaceCreated(Interface i, UserDefinedType parentInterfaceType, int index);
		void InterfaceParentInterfaceDeleted(Interface i, UserDefinedType parentInterfaceType, int index);
		void InterfaceParentInterfaceRenamed(Interface i, UserDefinedType parentInterfaceType, string oldName, string newName);
		void InterfaceCodeChanged(Interface ifce,			// object participant
			string oldCode,
			string newCode);
		void InterfaceNotesChanged(Interface ifce,		// object participant
			string oldNotes,
			string newNotes);

		void ProcedureAccessLevelChanged(Procedure p, string oldAccessLevel, string newAccessLevel);
		void ProcedureCreated(Procedure p, DesignModelElement parent, int index);
		void ProcedureRenamed(Procedure p, string oldName, string newName);
		/// <summary>
		/// Return, parameter, property and attribute types are DataModelType values passed as old
		/// and new, so a listener can update without re-reading the element.
		/// </summary>
		void ProcedureReturnTypeChanged(Procedure p, DataModelType oldType, DataModelType newType);
		/// <summary>
		/// Each of the three flag callbacks passes the old and new bool. For example, oldValue
		/// false and newValue true means the flag was switched on.
		/// </summary>
		void ProcedureWithParametersChanged(Procedure p, bool oldValue, bool newValue);
		void ProcedureDestructorChanged(Procedure p, bool oldValue, bool newValue);
		void ProcedureConstructorChanged(Procedure p, bool oldValue, bool newValue);
		void ProcedureDeleted(Procedure p, DesignModelElement parent, int index);
		void ProcedureInlineCommentChanged(
			Procedure p,
			string oldInlineComment,
			string newInlineComment);
		void ProcedureMoved(Procedure p,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		void ProcedureCodeChanged(Procedure p,			// object participant
			string oldCode,
			string newCode);
		void ProcedureNotesChanged(Procedure p,
			string oldNotes,
			string newNotes);

		/// <summary>
		/// Parameters have two creation overloads that differ only in the declared parent type. C#
		/// picks one from the compile-time type of the parent argument, so an implementation that
		/// must see every creation should handle both.
		/// </summary>
		void ParameterCreated(Parameter p, Procedure parent, int index);
		void ParameterCreated(Parameter p, DesignModelElement parent, int index);
		void ParameterDeleted(Parameter p, Procedure parent, int index);
		void ParameterDeleted(Parameter p, DesignModelElement parent, int index);
		/// <summary>
		/// Three move overloads cover a Procedure parent on both sides or on one side only. Each
		/// needs a Procedure for at least one parent, so the compile-time parent types of the call
		/// decide which one runs.
		/// </summary>
		void ParameterMoved(Parameter p,
			Procedure oldParent, int oldIndex,
			Procedure newParent, int newIndex);
		void ParameterMoved(Parameter p,
			Procedure oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		void ParameterMoved(Parameter p,
			DesignModelElement oldParent, int oldIndex,
			Procedure newParent, int newIndex);
		void ParameterInlineCommentChanged(
			Parameter p,
			string oldInlineComment,
			string newInlineComment);
		void ParameterRenamed(Parameter p, string oldName, string newName);
		void ParameterTypeChanged(Parameter p, DataModelType oldType, DataModelType newType);
		void ParameterCodeChanged(Parameter p,			// object participant
			string oldCode,
			string newCode);
		void ParameterNotesChanged(Parameter p,
			string oldNotes,
			string newNotes);

		void PropertyAccessLevelChanged(Property p, string oldAccessLevel, string newAccessLevel);
		void PropertyCreated(Property prop, DesignModelElement parent, int index);
		void PropertyRenamed(Property p, string oldName, string newName);
		void PropertyTypeChanged(Property p, DataModelType oldType, DataModelType newType);
		void PropertyDeleted(Property prop, DesignModelElement parent, int index);
		void PropertyInlineCommentChanged(
			Property p,
			string oldInlineComment,
			string newInlineComment);
		void PropertyMoved(Property p,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		/// <summary>
		/// Write and read each change through their own callback with old and new bool. A write
		/// flag going from false to true arrives as PropertyWriteChanged(p, false, true), with no
		/// read callback.
		/// </summary>
		void PropertyWriteChanged(Property p,
			bool oldValue,
			bool newValue);
		void PropertyReadChanged(Property p,
			bool oldValue,
			bool newValue);
		void PropertyCodeChanged(Property p,			// object participant
			string oldCode,
			string newCode);
		void PropertyNotesChanged(Property p,
			string oldNotes,
			string newNotes);

		void EnumAccessLevelChanged(Enum e, string oldAccessLevel, string newAccessLevel);
		void EnumCreated(Enum e, DesignModelElement parent, int index);
		void EnumRenamed(Enum e, string oldName, string newName);
		void EnumDeleted(Enum e, DesignModelElement parent, int index);
		void EnumInlineCommentChanged(
			Enum e,
			string oldInlineComment,
			string newInlineComment);
		void EnumMoved(Enum e,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		void EnumCodeChanged(Enum e,			// object participant
			string oldCode,
			string newCode);
		void EnumNotesChanged(Enum e,
			string oldNotes,
			string newNotes);

		void EnumValueCreated(EnumValue ev, DesignModelElement parent, int index);
		void EnumValueRenamed(EnumValue ev, string oldName, string newName);
		/// <summary>
		/// An enum value's value is passed as strings, not numbers, so it can be whatever text the
		/// model holds.
		/// </summary>
		void EnumValueValueChanged(EnumValue ev, string oldValue, string newValue);
		void EnumValueDeleted(EnumValue ev, DesignModelElement parent, int index);
		void EnumValueInlineCommentChanged(
			EnumValue ev,
			string oldInlineComment,
			string newInlineComment);
		void EnumValueMoved(EnumValue ev,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		void EnumValueCodeChanged(EnumValue ev,			// object participant
			string oldCode,
			string newCode);
		void EnumValueNotesChanged(EnumValue ev,
			string oldNotes,
			string newNotes);

		/// <summary>
		/// Comment lines have no name, access level or inline comment; their content changes
		/// through CommentLineTextChanged instead of a rename.
		/// </summary>
		void CommentLineCreated(CommentLine cl, DesignModelElement parent, int index);
		void CommentLineDeleted(CommentLine cl, DesignModelElement parent, int index);
		void CommentLineTextChanged(
			CommentLine cl,
			string oldText,
			string newText);
		void CommentLineMoved(CommentLine cl,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		void CommentLineNotesChanged(CommentLine cl,
			string oldNotes,
			string newNotes);

		/// <summary>
		/// Code lines carry only code and notes, and their content changes through
		/// CodeLineCodeChanged.
		/// </summary>
		void CodeLineCreated(CodeLine cl, DesignModelElement parent, int index);
		void CodeLineDeleted(CodeLine cl, DesignModelElement parent, int index);
		void CodeLineMoved(CodeLine cl,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		void CodeLineCodeChanged(CodeLine cl,			// object participant
			string oldCode,
			string newCode);
		void CodeLineNotesChanged(CodeLine cl,
			string oldNotes,
			string newNotes);

		/// <summary>
		/// Attributes get the same callbacks as properties except the read and write flag
		/// callbacks.
		/// </summary>
		void AttributeAccessLevelChanged(Attribute a, string oldAccessLevel, string newAccessLevel);
		void AttributeCreated(Attribute a, DesignModelElement parent, int index);
		void AttributeDeleted(Attribute a, DesignModelElement parent, int index);
		void AttributeMoved(Attribute a,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
		void AttributeInlineCommentChanged(Attribute a,
			string oldInlineComment,
			string newInlineComment);
		void AttributeRenamed(Attribute a,
			string oldName,
			string newName);
		void AttributeTypeChanged(Attribute a,
			DataModelType oldType,
			DataModelType newType);
		void AttributeCodeChanged(Attribute a,			// object participant
			string oldCode,
			string newCode);
		void AttributeNotesChanged(Attribute a,
			string oldNotes,
			string newNotes);

		/// <summary>
		/// Code elements form their own tree: creation, deletion and moves always type the parent
		/// as CodeElement, not DesignModelElement.
		/// </summary>
		void CodeElementCodeChanged(CodeElement ce,			// object participant
			string oldCode,
			string newCode);
		void CodeElementCreated(CodeElement ce,
			CodeElement parent, int index);
		void CodeElementDeleted(CodeElement ce,
			CodeElement parent, int index);
		void CodeElementEndTextChanged(CodeElement ce,
			string oldEndText,
			string newEndText);
		void CodeElementLinkChanged(CodeElement ce,
			string oldLink,
			string newLink);
		/// <summary>
		/// Locked, suspect and semantically suspect are three independent bool flags, each reported
		/// with its own old and new value.
		/// </summary>
		void CodeElementLockedChanged(CodeElement ce,
			bool oldLocked,
			bool newLocked);
		void CodeElementMoved(CodeElement ce,
			CodeElement oldParent, int oldIndex,
			CodeElement newParent, int newIndex);
		void CodeElementNotesChanged(CodeElement ce,
			string oldNotes,
			string newNotes);
		void CodeElementSemanticallySuspectChanged(CodeElement ce,
			bool olsSuspect,
			bool newSuspect);
		void CodeElementSuspectChanged(CodeElement ce,
			bool oldSuspect,
			bool newSuspect);
		void CodeElementTextChanged(CodeElement ce,
			string oldText,
			string newText);
		/// <summary>
		/// A code element's type is a string here, unlike the DataModelType used for parameters,
		/// properties and attributes.
		/// </summary>
		void CodeElementTypeChanged(CodeElement ce,
			string oldType,
			string newType);


		/// <summary>
		/// Comments arrive as whole List&lt;CommentLine&gt; objects, old and new. The listener gets
		/// references to the caller's lists, so changing them changes what the caller holds.
		/// </summary>
		void ElementCommentsChanged(DesignModelElement e,
			List<CommentLine> oldComments,
			List<CommentLine> newComments);
		/// <summary>
		/// Notes for any DesignModelElement can arrive through this general callback as well as
		/// through the per-type NotesChanged callbacks above.
		/// </summary>
		void ElementNotesChanged(DesignModelElement e,
			string oldNotes,
			string newNotes);

		/// <summary>
		/// Called when events are going to be executed en masse and listeners
		/// might choose to discard events when this returns true, as 
		/// generally the content of events that come in response to this event 
		/// are as a result of querying new data out of the model
		/// </summary>
		/// <seealso cref="MessageBasedEvents"/>
		void ModelRefreshed();
	}
}
