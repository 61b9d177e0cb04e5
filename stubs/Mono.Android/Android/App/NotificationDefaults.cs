// Stand-in for Xamarin's Android.App.NotificationDefaults (Notification.DEFAULT_* values).
using System;

namespace Android.App
{
	[Flags]
	public enum NotificationDefaults
	{
		All = -1,
		Sound = 1,
		Vibrate = 2,
		Lights = 4,
	}
}
