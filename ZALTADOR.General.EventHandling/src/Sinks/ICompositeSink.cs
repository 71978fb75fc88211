/*
 * Brackets a run of events into a composite, with or without a name.
 */
namespace ZALTADOR.General.EventHandling.Sinks
{
	public interface ICompositeSink
	{
		void StartCompositeEvent(string name);
		void StartCompositeEvent();
		void StopCompositeEvent();
	}
}
