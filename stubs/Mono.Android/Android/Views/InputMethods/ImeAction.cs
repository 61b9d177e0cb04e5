// Stand-in for Xamarin's Android.Views.InputMethods.ImeAction (EditorInfo.IME_ACTION_* and IME_FLAG_*), with Android's values.
using System;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum ImeAction
	{
		ImeNull = 0,
		Unspecified = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
		Previous = 7,
		ImeMaskAction = 255,
		ImeFlagNoExtractUi = 268435456,
	}
}
