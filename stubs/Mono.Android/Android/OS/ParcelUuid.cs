// Stand-in for Xamarin's Android.OS.ParcelUuid (android.os.ParcelUuid): a UUID that can go in a parcel.
using System;
using Android.Runtime;
using Java.Util;

namespace Android.OS
{
	[Register ("android/os/ParcelUuid", DoNotGenerateAcw = true)]
	public sealed partial class ParcelUuid : Java.Lang.Object
	{
		public ParcelUuid (UUID uuid)
		{
			Uuid = uuid;
		}

		internal ParcelUuid (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public UUID Uuid { get; }

		public override bool Equals (object obj) => obj is ParcelUuid p && Equals (p.Uuid, Uuid);
		public override int GetHashCode () => Uuid?.GetHashCode () ?? 0;
		public override string ToString () => Uuid?.ToString ();
	}
}
