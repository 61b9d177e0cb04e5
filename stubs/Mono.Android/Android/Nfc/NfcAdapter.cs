// Stand-in for Xamarin's Android.Nfc.NfcAdapter (android.nfc.NfcAdapter): the device's NFC reader (DefaultAdapter, set by the host; null: none).
// It keeps the activity that asked for foreground dispatch; a tag the host reads (Discover) goes to it as a new intent.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Nfc
{
	[Register ("android/nfc/NfcAdapter", DoNotGenerateAcw = true)]
	public sealed partial class NfcAdapter : Java.Lang.Object
	{
		public const string ActionNdefDiscovered = "android.nfc.action.NDEF_DISCOVERED";
		public const string ExtraNdefMessages = "android.nfc.extra.NDEF_MESSAGES";

		Activity dispatchTo;
		IntentFilter[] filters;

		public NfcAdapter ()
		{
		}

		internal NfcAdapter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Host side: the device's adapter.</summary>
		public static NfcAdapter DefaultAdapter { get; set; }

		public static NfcAdapter GetDefaultAdapter (Context context) => DefaultAdapter;

		public bool IsEnabled { get; set; } = true;

		public void EnableForegroundDispatch (Activity activity, PendingIntent intent, IntentFilter[] filters, string[][] techLists)
		{
			dispatchTo = activity;
			this.filters = filters;
		}

		public void DisableForegroundDispatch (Activity activity)
		{
			if (dispatchTo == activity)
				dispatchTo = null;
		}

		/// <summary>Host side: a tag with NDEF messages comes near; the foreground activity whose filters take it gets it through OnNewIntent (on the main looper). False when none does.</summary>
		public bool Discover (string mimeType, params NdefMessage[] messages)
		{
			var intent = new Intent (ActionNdefDiscovered);
			intent.SetType (mimeType);
			intent.PutExtra (ExtraNdefMessages, messages.Cast<IParcelable> ().ToArray ());
			var activity = dispatchTo;
			if (!IsEnabled || activity == null || (filters != null && !filters.Any (f => f.Matches (intent))))
				return false;
			new Handler (Looper.MainLooper).Post (() => new Instrumentation ().CallActivityOnNewIntent (activity, intent));
			return true;
		}
	}
}
