// Stand-in for Xamarin's Android.Gms.Gcm.GoogleCloudMessaging (com.google.android.gms.gcm.GoogleCloudMessaging).
using System;
using Android.Runtime;

namespace Android.Gms.Gcm
{
	[Register ("com/google/android/gms/gcm/GoogleCloudMessaging", DoNotGenerateAcw = true)]
	public partial class GoogleCloudMessaging : Java.Lang.Object
	{
		public const string InstanceIdScope = "GCM";

		protected GoogleCloudMessaging (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
