// Stand-in for Xamarin's Android.App.NotificationFlags (Notification.FLAG_* values).
using System;

namespace Android.App
{
	[Flags]
	public enum NotificationFlags
	{
		ShowLights = 1,
		OngoingEvent = 2,
		InsistentAlert = 4,
		OnlyAlertOnce = 8,
		AutoCancel = 16,
		NoClear = 32,
		ForegroundService = 64,
	}
}
