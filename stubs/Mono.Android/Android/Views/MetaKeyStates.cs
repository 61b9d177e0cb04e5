// Stand-in for Xamarin's Android.Views.MetaKeyStates (KeyEvent.META_*).
using System;

namespace Android.Views
{
	[Flags]
	public enum MetaKeyStates
	{
		None = 0,
		ShiftOn = 1,
		AltOn = 2,
		CtrlOn = 4096,
	}
}
