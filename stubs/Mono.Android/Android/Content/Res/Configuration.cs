// Stand-in for Xamarin's Android.Content.Res.Configuration (android.content.res.Configuration): the device configuration the host sets.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed partial class Configuration : Java.Lang.Object
	{
		public Configuration ()
		{
		}

		internal Configuration (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
