// Stand-in for Xamarin's Android.App.PendingIntentFlags (PendingIntent.FLAG_* values).
using System;

namespace Android.App
{
	[Flags]
	public enum PendingIntentFlags
	{
		Immutable = 0x04000000,
		UpdateCurrent = 0x08000000,
		CancelCurrent = 0x10000000,
		NoCreate = 0x20000000,
		OneShot = 0x40000000,
	}
}
