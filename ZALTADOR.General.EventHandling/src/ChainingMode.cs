/*
 * Five event chaining modes with fixed integer values, read through IEvent.ChainingMode.
 */
namespace ZALTADOR.General.EventHandling
{
	public enum ChainingMode
	{
		None = 0,
		Before = 1,
		After = 2,
		BeforeType = 3,
		AfterType = 4,
	}
}
