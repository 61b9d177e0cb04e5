// Stand-in for Xamarin's Android.App.StartCommandFlags (Service.START_FLAG_* values).
using System;

namespace Android.App
{
	[Flags]
	public enum StartCommandFlags
	{
		Redelivery = 1,
		Retry = 2,
	}
}
