// Stand-in for Xamarin's Android.Telephony.TelephonyManager (android.telephony.TelephonyManager): the SIM and call state, as the host sets them
// (the host also broadcasts ActionPhoneStateChanged with ExtraState and ExtraIncomingNumber).
using System;
using Android.Runtime;

namespace Android.Telephony
{
	[Register ("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
	public partial class TelephonyManager : Java.Lang.Object
	{
		public const string ActionPhoneStateChanged = "android.intent.action.PHONE_STATE";
		public const string ExtraState = "state";
		public const string ExtraIncomingNumber = "incoming_number";
		public const string ExtraStateIdle = "IDLE";
		public const string ExtraStateRinging = "RINGING";
		public const string ExtraStateOffhook = "OFFHOOK";

		protected TelephonyManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Host side: the SIM's subscriber id (IMSI) and the call state.</summary>
		public static string Imsi { get; set; }
		public static CallState State { get; set; }

		public string SubscriberId => Imsi;
		public CallState CallState => State;
	}
}
