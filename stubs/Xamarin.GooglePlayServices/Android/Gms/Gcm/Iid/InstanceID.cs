// Stand-in for Xamarin's Android.Gms.Gcm.Iid.InstanceID (com.google.android.gms.iid.InstanceID): the app's registration with the push server,
// whose token the host sets (none: the service is not available).
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Gcm.Iid
{
	[Register ("com/google/android/gms/iid/InstanceID", DoNotGenerateAcw = true)]
	public partial class InstanceID : Java.Lang.Object
	{
		static readonly InstanceID instance = new InstanceID ();

		InstanceID ()
		{
		}

		protected InstanceID (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Host side: the token the push server gives the app.</summary>
		public static string Token { get; set; }

		public static InstanceID GetInstance (Context context) => instance;

		public string GetToken (string authorizedEntity, string scope, Bundle extras)
		{
			return Token ?? throw new Java.IO.IOException ("SERVICE_NOT_AVAILABLE");
		}
	}
}
