namespace Renvaren.UI
{
	/// <summary>
	/// State of the application.
	/// </summary>
	public enum ApplicationState
	{
		/// <summary>
		/// Values are fixed and may be stored or exchanged as integers.
		/// </summary>
		Started = 0,
		Stopped = 1,
		Paused = 2,
		Resumed = 3,
	}
}
