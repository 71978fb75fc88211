namespace ZALTADOR.General.Modes
{
	/// <summary>
	/// The kind of long task that StartLongTask and EndLongTask bracket.
	/// </summary>
	public enum ModeType
	{
	}

	public enum DebugMode
	{
	}
}
