// Stand-in for Xamarin's Java.Lang.Error (java.lang.Error).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public partial class Error : Throwable
	{
		public Error ()
		{
		}

		public Error (string message)
			: base (message)
		{
		}

		protected Error (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
