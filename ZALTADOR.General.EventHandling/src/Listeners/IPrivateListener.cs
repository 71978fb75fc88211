using ZALTADOR.General.EventHandling.Sinks;

namespace ZALTADOR.General.EventHandling.Listeners
{
	/// <summary>
	/// Listens for internal state events
	/// </summary>
	public interface IPrivateListener
	{
		/// <summary>
		/// The sink lets the listener send Before and After notices back to everyone else.
		/// </summary>
		void SetSink(IPrivateSink s);

		/// <summary>
		/// BeforePrivateEvent and AfterPrivateEvent are expected to wrap one internal change.
		/// </summary>
		void BeforePrivateEvent();
		void AfterPrivateEvent();
	}
}
