// Stand-in for Xamarin's Android.Gms.Gcm.Iid.InstanceIDListenerService (com.google.android.gms.iid.InstanceIDListenerService): a service told when
// the push token must be refreshed (the host starts it with action com.google.android.gms.iid.InstanceID).
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Gcm.Iid
{
	[Register ("com/google/android/gms/iid/InstanceIDListenerService", DoNotGenerateAcw = true)]
	public partial class InstanceIDListenerService : Service
	{
		public const string ActionInstanceId = "com.google.android.gms.iid.InstanceID";

		public InstanceIDListenerService ()
		{
		}

		protected InstanceIDListenerService (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual void OnTokenRefresh () { }

		public override IBinder OnBind (Intent intent) => null;

		public override StartCommandResult OnStartCommand (Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
		{
			if (intent?.Action == ActionInstanceId)
				OnTokenRefresh ();
			StopSelf (startId);
			return StartCommandResult.NotSticky;
		}
	}
}
