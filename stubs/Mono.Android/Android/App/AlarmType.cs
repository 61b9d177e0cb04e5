// Stand-in for Xamarin's Android.App.AlarmType (AlarmManager.RTC*/ELAPSED_REALTIME* values).
namespace Android.App
{
	public enum AlarmType
	{
		RtcWakeup = 0,
		Rtc = 1,
		ElapsedRealtimeWakeup = 2,
		ElapsedRealtime = 3,
	}
}
