// Stand-in for Xamarin's Android.OS.ParcelableWriteFlags (Parcelable.PARCELABLE_WRITE_* values).
using System;

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}
}
