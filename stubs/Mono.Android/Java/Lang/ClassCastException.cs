// Stand-in for Xamarin's Java.Lang.ClassCastException (java.lang.ClassCastException).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/ClassCastException", DoNotGenerateAcw = true)]
	public partial class ClassCastException : RuntimeException
	{
		public ClassCastException ()
		{
		}

		public ClassCastException (string message)
			: base (message)
		{
		}

		protected ClassCastException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
