namespace Renvaren.UI
{
	/// <summary>
	/// Display mode of the appointment view.
	/// </summary>
	public enum AppointmentViewMode
	{
		/// <summary>
		/// ToggleNextMode cycles through these modes.
		/// </summary>
		Agenda = 0,
		Day = 1,
		Week = 2,
		Month = 3,
	}
}
