// Stand-in for Xamarin's Android.Provider.CalendarContractReminderMethod (CalendarContract.Reminders.METHOD_* values).
namespace Android.Provider
{
	public enum CalendarContractReminderMethod
	{
		Default = 0,
		Alert = 1,
		Email = 2,
		Sms = 3,
		Alarm = 4,
	}
}
