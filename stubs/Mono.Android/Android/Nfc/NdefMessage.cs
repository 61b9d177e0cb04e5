// Stand-in for Xamarin's Android.Nfc.NdefMessage (android.nfc.NdefMessage): the records read from a tag.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Nfc
{
	[Register ("android/nfc/NdefMessage", DoNotGenerateAcw = true)]
	public sealed partial class NdefMessage : Java.Lang.Object, IParcelable
	{
		readonly NdefRecord[] records;

		/// <summary>
		/// There is no check here, whereas Android throws for an empty array or a null record.
		/// </summary>
		public NdefMessage (NdefRecord[] records)
		{
			this.records = records;
		}

		internal NdefMessage (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public NdefRecord[] GetRecords () => (NdefRecord[]) records.Clone ();

		public int DescribeContents () => 0;

		public void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
		{
			throw new NotSupportedException ("NdefMessage is not written to a parcel in the stand-in.");
		}
	}
}
