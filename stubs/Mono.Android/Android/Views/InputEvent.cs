// Stand-in for Xamarin's Android.Views.InputEvent (android.view.InputEvent): the base of touch and key events.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/InputEvent", DoNotGenerateAcw = true)]
	public abstract partial class InputEvent : Java.Lang.Object
	{
		protected InputEvent ()
		{
		}

		protected InputEvent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract long EventTime { get; }
	}
}
