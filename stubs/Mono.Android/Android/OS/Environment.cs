// Stand-in for Xamarin's Android.OS.Environment (android.os.Environment): the external storage the host sets in Android.App.HostState.
using System;
using Android.App;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public partial class Environment : Java.Lang.Object
	{
		public const string MediaMounted = "mounted";
		public const string MEDIA_MOUNTED = MediaMounted;

		public static string ExternalStorageState => HostState.ExternalStorageState;

		public static Java.IO.File ExternalStorageDirectory => HostState.ExternalStorageDir == null ? null : new Java.IO.File (HostState.ExternalStorageDir);
	}
}
