namespace Renvaren.UI
{
	/// <summary>
	/// Appointment part to be read from the data source.
	/// </summary>
	public enum AppointmentProperty
	{
		/// <summary>
		/// Selects which value GetBindingValue reads from an appointment.
		/// </summary>
		StartDate = 0,
		EndDate = 1,
		Title = 2,
		SubTitle = 3,
		GroupId = 4,
		Icon = 5,
		Color = 6,
	}
}
