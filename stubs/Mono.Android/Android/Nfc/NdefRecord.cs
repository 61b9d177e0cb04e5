// Stand-in for Xamarin's Android.Nfc.NdefRecord (android.nfc.NdefRecord): one record of an NDEF message.
using System;
using Android.Runtime;

namespace Android.Nfc
{
	[Register ("android/nfc/NdefRecord", DoNotGenerateAcw = true)]
	public sealed partial class NdefRecord : Java.Lang.Object
	{
		readonly byte[] type, id, payload;

		/// <summary>
		/// There is no TNF check, unlike Android, which throws IllegalArgumentException on bad
		/// combinations.
		/// </summary>
		public NdefRecord (short tnf, byte[] type, byte[] id, byte[] payload)
		{
			Tnf = tnf;
			this.type = type ?? new byte[0];
			this.id = id ?? new byte[0];
			this.payload = payload ?? new byte[0];
		}

		internal NdefRecord (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public short Tnf { get; }
		public byte[] GetPayload () => (byte[]) payload.Clone ();
	}
}
