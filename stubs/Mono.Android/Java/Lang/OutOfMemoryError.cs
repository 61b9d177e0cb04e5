// Stand-in for Xamarin's Java.Lang.OutOfMemoryError (java.lang.OutOfMemoryError).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/OutOfMemoryError", DoNotGenerateAcw = true)]
	public partial class OutOfMemoryError : Error
	{
		public OutOfMemoryError ()
		{
		}

		public OutOfMemoryError (string message)
			: base (message)
		{
		}

		protected OutOfMemoryError (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
