/*
 * Checks that a PrivateEvent subclass works through IEvent: Execute, Undo and Redo move a held
 * name between two values, while Undoable and Name come from the base.
 */
using Xunit;
using ZALTADOR.General.EventHandling;

namespace Tests
{
	public class EventHandlingTests
	{
		/// <summary>
		/// Renames the string held in a one-element array, as a caller's event would.
		/// </summary>
		class RenameEvent : PrivateEvent
		{
			string[] holder;
			string oldName;
			string newName;

			public RenameEvent(string[] h, string o, string n) : base("Rename")
			{
				holder = h;
				oldName = o;
				newName = n;
			}

			public override void Undo() { holder[0] = oldName; }
			public override void Redo() { holder[0] = newName; }
			public override ChainingMode ChainingMode { get { return ChainingMode.None; } }
			public override string Description { get { return oldName + " to " + newName; } }
		}

		[Fact]
		public void PrivateEventIsUsedThroughIEvent()
		{
			// The holder already has the new name, since a PrivateEvent is handed over after its
			// change is made, and Execute is expected to leave it as it is.
			string[] holder = { "new" };
			IEvent e = new RenameEvent(holder, "old", "new");
			e.Execute();
			Assert.Equal("new", holder[0]);
			e.Undo();
			Assert.Equal("old", holder[0]);
			e.Redo();
			Assert.Equal("new", holder[0]);
			Assert.True(e.Undoable);
			Assert.Equal("Rename", e.Name);
		}
	}
}
