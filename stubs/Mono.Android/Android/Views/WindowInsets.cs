// Stand-in for Xamarin's Android.Views.WindowInsets (android.view.WindowInsets): the system bars' insets handed down the view tree.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/WindowInsets", DoNotGenerateAcw = true)]
	public sealed partial class WindowInsets : Java.Lang.Object
	{
		/// <summary>
		/// Android's WindowInsets has no public constructor from four ints; there insets come from
		/// the system or from a copy.
		/// </summary>
		public WindowInsets (int left, int top, int right, int bottom)
		{
			SystemWindowInsetLeft = left;
			SystemWindowInsetTop = top;
			SystemWindowInsetRight = right;
			SystemWindowInsetBottom = bottom;
		}

		public int SystemWindowInsetLeft { get; }
		public int SystemWindowInsetTop { get; }
		public int SystemWindowInsetRight { get; }
		public int SystemWindowInsetBottom { get; }

		public bool HasSystemWindowInsets => SystemWindowInsetLeft != 0 || SystemWindowInsetTop != 0 || SystemWindowInsetRight != 0 || SystemWindowInsetBottom != 0;

		public bool IsConsumed { get; private set; }

		public WindowInsets ConsumeSystemWindowInsets ()
		{
			return new WindowInsets (0, 0, 0, 0) { IsConsumed = true };
		}
	}
}
