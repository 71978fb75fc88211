namespace ZALTADOR.General.EventHandling
{
	/// <summary>
	/// Base for user actions that can always be undone: Execute is empty, so the state change must
	/// already have happened before the event is handed over, and subclasses supply only Undo,
	/// Redo, ChainingMode and Description.
	/// </summary>
	public abstract class PrivateEvent : IEvent
	{
		string name;
		
		public PrivateEvent(string n)
		{
			// Stored as given; a null name is not rejected and Name will return null.
			name = n;
		}
		
		#region IEvent implementation

		/// <summary>
		/// Like the interface says, execute this event.
		/// </summary>
		public void Execute()
		{

		}

		/// <summary>
		/// Undo the execution of this event.
		/// </summary>
		public abstract void Undo();

		/// <summary>
		/// This function must revert Undo and change the state.
		/// </summary>
		public abstract void Redo();

		/// <summary>
		/// Do we need to undo some events before executing this event?
		/// Like the interface says, return an instance of <see cref="ZALTADOR.General.EventHandling.ChainingMode"/>.
		/// </summary>
		public abstract ChainingMode ChainingMode {
			get;
		}

		/// <summary>
		/// Gets the name.
		/// Like the interface says, return the name.
		/// </summary>
		public string Name {
			get {
				return name;
			}
		}

		/// <summary>
		/// Gets the description.
		/// Like the interace says, return a description of the event.
		/// </summary>
		public abstract string Description {
			get;
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="ZALTADOR.General.EventHandling.PrivateEvent"/> is undoable.
		/// </summary>
		/// <value>
		/// <c>true</c> if undoable; otherwise, <c>false</c>.
		/// </value>
		public bool Undoable {
			get {
				// Fixed for every subclass, so an undo history never skips these events.
				return true;
			}
		}

		#endregion
	}
}
