// Stand-in for Xamarin's Java.Lang.IndexOutOfBoundsException (java.lang.IndexOutOfBoundsException).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public partial class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException ()
		{
		}

		public IndexOutOfBoundsException (string message)
			: base (message)
		{
		}

		protected IndexOutOfBoundsException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
