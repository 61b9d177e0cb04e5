// Stand-in for Xamarin's Android.Widget.Button (android.widget.Button): a clickable, focusable TextView with centred, all-caps text.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView
	{
		public Button (Context context)
			: base (context)
		{
			Clickable = true;
			Focusable = true;
			Gravity = GravityFlags.Center;
			SetAllCaps (true);
		}

		/// <summary>
		/// This stub ignores attrs, while Android's Button applies the attributes in the set.
		/// </summary>
		public Button (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		protected Button (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
