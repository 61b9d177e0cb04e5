// Stand-in for Xamarin's Android.Views.SystemUiFlags (View.SYSTEM_UI_FLAG_*), with Android's values.
using System;

namespace Android.Views
{
	[Flags]
	public enum SystemUiFlags
	{
		Visible = 0,
		LowProfile = 1,
		HideNavigation = 2,
		Fullscreen = 4,
		LayoutStable = 256,
		LayoutHideNavigation = 512,
		LayoutFullscreen = 1024,
	}
}
