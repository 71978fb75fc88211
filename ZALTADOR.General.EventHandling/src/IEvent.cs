namespace ZALTADOR.General.EventHandling
{
	public interface IEvent
	{
		/// <summary>
		/// Runs the change the first time; Redo is kept separate so a repeat need not rebuild state
		/// that Execute set up.
		/// </summary>
		void Execute();
		void Undo();
		void Redo();
		/// <summary>
		/// Name of the kind of event being executed
		/// </summary>
		string Name { get; }
		/// <summary>
		/// Description of the specific event being executed
		/// </summary>
		string Description { get; }
		/// <summary>
		/// When false, callers have no reason to keep the event for Undo or Redo.
		/// </summary>
		bool Undoable { get; }
		/// <summary>
		/// Chaining Mode of the event being executed (OBSOLETE)
		/// </summary>
		ChainingMode ChainingMode { get; }
	}
}
