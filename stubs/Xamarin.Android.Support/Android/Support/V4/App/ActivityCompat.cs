// Stand-in for Xamarin's Android.Support.V4.App.ActivityCompat (android.support.v4.app.ActivityCompat).
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/ActivityCompat", DoNotGenerateAcw = true)]
	public partial class ActivityCompat : Java.Lang.Object
	{
		protected ActivityCompat (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>From API 23 the activity asks the user; before it, permissions are granted at install, and the answer (the grant list) is posted to the activity.</summary>
		public static void RequestPermissions (Activity activity, string[] permissions, int requestCode)
		{
			if ((int) Build.VERSION.SdkInt >= 23) {
				activity.RequestPermissions (permissions, requestCode);
				return;
			}
			new Handler (Looper.MainLooper).Post (() => activity.OnRequestPermissionsResult (requestCode, permissions, Array.ConvertAll (permissions, activity.CheckSelfPermission)));
		}
	}
}
