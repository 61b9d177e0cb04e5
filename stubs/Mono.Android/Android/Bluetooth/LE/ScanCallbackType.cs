// Stand-in for Xamarin's Android.Bluetooth.LE.ScanCallbackType (ScanSettings.CALLBACK_TYPE_* values).
using System;

namespace Android.Bluetooth.LE
{
	[Flags]
	public enum ScanCallbackType
	{
		AllMatches = 1,
		FirstMatch = 2,
		MatchLost = 4,
	}
}
