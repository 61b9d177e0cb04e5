// Stand-in for Xamarin's Android.OS.ParcelFileDescriptor (android.os.ParcelFileDescriptor): an open file that can be handed on (here:
// the file's path, checked when it is opened).
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/ParcelFileDescriptor", DoNotGenerateAcw = true)]
	public partial class ParcelFileDescriptor : Java.Lang.Object
	{
		internal string FilePath;

		protected ParcelFileDescriptor (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		ParcelFileDescriptor (string path)
		{
			FilePath = path;
		}

		public static ParcelFileDescriptor Open (Java.IO.File file, ParcelFileMode mode)
		{
			if ((mode & ParcelFileMode.Create) == 0 && !file.IsFile)
				throw new Java.IO.FileNotFoundException (file.Path);
			return new ParcelFileDescriptor (file.AbsolutePath);
		}

		public void Close ()
		{
		}
	}
}
