// Stand-in for Xamarin's Android.OS.Bundle (android.os.Bundle).
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		public Bundle ()
		{
		}

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
