// Stand-in for Xamarin's Android.Content.ActivityNotFoundException (android.content.ActivityNotFoundException).
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public partial class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException ()
		{
		}

		public ActivityNotFoundException (string message)
			: base (message)
		{
		}

		protected ActivityNotFoundException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
