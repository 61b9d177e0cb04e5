// Stand-in for Xamarin's Android.Views.WindowManagerFlags (WindowManager.LayoutParams.FLAG_*), with Android's values.
using System;

namespace Android.Views
{
	/// <summary>
	/// Holds only a few of Android's FLAG_ values.
	/// </summary>
	[Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 128,
		NotFocusable = 8,
		NotTouchModal = 32,
		LayoutInScreen = 256,
		Fullscreen = 1024,
		ShowWhenLocked = 524288,
		TurnScreenOn = 2097152,
		DismissKeyguard = 4194304,
		HardwareAccelerated = 16777216,
		TranslucentStatus = 67108864,
		DrawsSystemBarBackgrounds = unchecked ((int) 0x80000000),
	}
}
