// Stand-in for Xamarin's Android.Provider.CalendarContractCalendarAccess (CalendarContract.Calendars.CAL_ACCESS_* values).
namespace Android.Provider
{
	public enum CalendarContractCalendarAccess
	{
		None = 0,
		Freebusy = 100,
		Read = 200,
		Respond = 300,
		Override = 400,
		Contributor = 500,
		Editor = 600,
		Owner = 700,
		Root = 800,
	}
}
