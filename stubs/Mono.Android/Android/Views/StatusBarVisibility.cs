// Stand-in for Xamarin's Android.Views.StatusBarVisibility (the type of View.SystemUiVisibility).
using System;

namespace Android.Views
{
	[Flags]
	public enum StatusBarVisibility
	{
		Visible = 0,
		Hidden = 1,
	}
}
