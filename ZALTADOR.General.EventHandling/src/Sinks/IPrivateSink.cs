namespace ZALTADOR.General.EventHandling.Sinks {
	/// <summary>
	/// IPrivateSink is an extension of ICompositeSink for Private event sinks, that is event sinks that
	/// respond only to their own events, not to general design model events.
	/// </summary>
	public interface IPrivateSink : ICompositeSink {
		/// <summary>
		/// Only the sink's own events arrive here. General design-model events are not passed
		/// through this method.
		/// </summary>
		void PrivateEventHappened(IEvent privateEvent);
	}
}
