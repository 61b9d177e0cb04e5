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

		public Java.IO.FileDescriptor FileDescriptor => new Java.IO.FileDescriptor (FilePath);

		/// <summary>A descriptor of a file the system opened for the app (e.g. a print job's output).</summary>
		internal static ParcelFileDescriptor ForPath (string path) => new ParcelFileDescriptor (path);

		public void Close ()
		{
		}
	}
}
