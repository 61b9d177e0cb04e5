// Stand-in for Xamarin's Android.Views.InputMethods.HideSoftInputFlags (InputMethodManager.HIDE_*).
using System;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
		NotAlways = 2,
	}
}
