namespace ZALTADOR.General.EventHandling.Listeners
{
	/// <summary>
	/// Listens for Execute() calls on events
	/// </summary>
	public interface IEventListener
	{
		/// <summary>
		/// Started and Finished calls bracket a group of events that count as one step for undo.
		/// </summary>
		void CompositeEventStarted();
		void CompositeEventFinished();
		void CompositeUndoStarted();
		void CompositeUndoFinished();
		void CompositeRedoStarted();
		void CompositeRedoFinished();
		void EventProcessed();
	}
}
