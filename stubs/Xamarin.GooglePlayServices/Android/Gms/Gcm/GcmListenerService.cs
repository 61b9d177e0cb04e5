// Stand-in for Xamarin's Android.Gms.Gcm.GcmListenerService (com.google.android.gms.gcm.GcmListenerService): a service that gets the push messages
// the host delivers (an intent with action com.google.android.c2dm.intent.RECEIVE, the sender in extra "from" and the message data as extras).
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Gcm
{
	[Register ("com/google/android/gms/gcm/GcmListenerService", DoNotGenerateAcw = true)]
	public abstract partial class GcmListenerService : Service
	{
		public const string ActionReceive = "com.google.android.c2dm.intent.RECEIVE";

		protected GcmListenerService ()
		{
		}

		protected GcmListenerService (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual void OnMessageReceived (string from, Bundle data) { }

		public override IBinder OnBind (Intent intent) => null;

		public override StartCommandResult OnStartCommand (Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
		{
			if (intent?.Action == ActionReceive)
				OnMessageReceived (intent.GetStringExtra ("from"), intent.Extras ?? new Bundle ());
			StopSelf (startId);
			return StartCommandResult.NotSticky;
		}
	}
}
