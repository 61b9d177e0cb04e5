// Stand-in for Xamarin's Android.App.PendingIntent (android.app.PendingIntent): an intent that the host sends later for the app.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed partial class PendingIntent : Java.Lang.Object
	{
		PendingIntent ()
		{
		}

		internal PendingIntent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Context Context { get; private set; }
		public int RequestCode { get; private set; }
		public Intent Intent { get; private set; }
		public PendingIntentFlags Flags { get; private set; }

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent { Context = context, RequestCode = requestCode, Intent = intent, Flags = flags };
		}
	}
}
