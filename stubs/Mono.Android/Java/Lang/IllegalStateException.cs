// Stand-in for Xamarin's Java.Lang.IllegalStateException (java.lang.IllegalStateException).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException ()
		{
		}

		public IllegalStateException (string message)
			: base (message)
		{
		}

		protected IllegalStateException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
