// Stand-in for Xamarin's Android.OS.ParcelFileMode (ParcelFileDescriptor.MODE_*).
using System;

namespace Android.OS
{
	[Flags]
	public enum ParcelFileMode
	{
		Append = 0x02000000,
		Truncate = 0x04000000,
		Create = 0x08000000,
		ReadOnly = 0x10000000,
		WriteOnly = 0x20000000,
		ReadWrite = 0x30000000,
	}
}
