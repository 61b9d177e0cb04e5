// Stand-in for Xamarin's Android.OS.BadParcelableException (android.os.BadParcelableException).
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/BadParcelableException", DoNotGenerateAcw = true)]
	public partial class BadParcelableException : Java.Lang.RuntimeException
	{
		public BadParcelableException ()
		{
		}

		public BadParcelableException (string message)
			: base (message)
		{
		}

		protected BadParcelableException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
