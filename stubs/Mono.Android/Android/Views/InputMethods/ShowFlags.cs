// Stand-in for Xamarin's Android.Views.InputMethods.ShowFlags (InputMethodManager.SHOW_*).
using System;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum ShowFlags
	{
		Implicit = 1,
		Forced = 2,
	}
}
