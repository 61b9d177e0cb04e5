// Stand-in for Xamarin's Java.Lang.Exception (java/lang/Exception).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception ()
		{
		}

		public Exception (string message)
			: base (message)
		{
		}

		public Exception (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}
	}
}
