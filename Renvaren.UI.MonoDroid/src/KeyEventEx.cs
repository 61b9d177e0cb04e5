/*
 * Reports whether an Android key code is one of four confirm keys: D-pad center, space, Enter or
 * numpad Enter.
 */
using Android.Views;

namespace Renvaren.UI.MonoDroid
{
	public static class KeyEventEx
	{
		public static bool IsConfirmKey(Keycode keyCode)
		{
			switch (keyCode)
			{
				case Keycode.DpadCenter:
				case Keycode.Space:
				case Keycode.Enter:
				case Keycode.NumpadEnter:
					return true;
			}

			return false;
		}
	}
}
