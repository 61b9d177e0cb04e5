// Stand-in for Xamarin's Java.Lang.InterruptedException (java.lang.InterruptedException).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/InterruptedException", DoNotGenerateAcw = true)]
	public partial class InterruptedException : Exception
	{
		public InterruptedException ()
		{
		}

		public InterruptedException (string message)
			: base (message)
		{
		}

		protected InterruptedException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
