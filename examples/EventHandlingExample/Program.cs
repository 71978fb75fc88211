using System;
using ZALTADOR.General.EventHandling;

namespace EventHandlingExample
{
	/// <summary>
	/// Renames a procedure held here to the name given on the command line, hands the rename over
	/// as a PrivateEvent and uses it through IEvent.
	/// </summary>
	class Program
	{
		static string procedureName = "Procedure1";

		class RenameEvent : PrivateEvent
		{
			string oldName;
			string newName;

			public RenameEvent(string o, string n) : base("Rename procedure")
			{
				oldName = o;
				newName = n;
			}

			public override void Undo() { procedureName = oldName; }
			public override void Redo() { procedureName = newName; }
			public override ChainingMode ChainingMode { get { return ChainingMode.None; } }
			public override string Description { get { return "Rename " + oldName + " to " + newName; } }
		}

		static void Main(string[] args)
		{
			string newName = args.Length > 0 ? args[0] : "CalculateTotal";
			IEvent renamed = new RenameEvent(procedureName, newName);
			// A PrivateEvent is handed over once its change has been made.
			procedureName = newName;

			Console.WriteLine(renamed.Name + ": " + renamed.Description + " (undoable: " + renamed.Undoable + ")");
			renamed.Execute();
			Console.WriteLine("After Execute: " + procedureName);
			renamed.Undo();
			Console.WriteLine("After Undo:    " + procedureName);
			renamed.Redo();
			Console.WriteLine("After Redo:    " + procedureName);
		}
	}
}
