namespace ZALTADOR.General.EventHandling
{
	/// <summary>
	/// Implemented by each part that wants notices; it attaches its listeners itself rather than
	/// being wired from outside.
	/// </summary>
	public interface IComponent
	{
		/// <summary>
		/// Connect your listeners through the ControlManager
		/// </summary>
		/// <param name="controlManager"></param>
		void Register(IControlManager controlManager);
	}
}
