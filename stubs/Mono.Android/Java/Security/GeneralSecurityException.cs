// Stand-in for Xamarin's Java.Security.GeneralSecurityException (java.security.GeneralSecurityException).
using System;
using Android.Runtime;

namespace Java.Security
{
	[Register ("java/security/GeneralSecurityException", DoNotGenerateAcw = true)]
	public partial class GeneralSecurityException : Java.Lang.Exception
	{
		public GeneralSecurityException ()
		{
		}

		public GeneralSecurityException (string message)
			: base (message)
		{
		}

		protected GeneralSecurityException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
