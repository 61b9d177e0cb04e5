// Stand-in for Xamarin's Java.Net.MalformedURLException (java.net.MalformedURLException).
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/MalformedURLException", DoNotGenerateAcw = true)]
	public partial class MalformedURLException : Java.IO.IOException
	{
		public MalformedURLException ()
		{
		}

		public MalformedURLException (string message)
			: base (message)
		{
		}

		protected MalformedURLException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
