// Stand-in for Xamarin's Java.IO.FileDescriptor (java.io.FileDescriptor): an open file, known here by its path.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public sealed partial class FileDescriptor : Java.Lang.Object
	{
		internal FileDescriptor (string path)
		{
			Path = path;
		}

		internal FileDescriptor (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal string Path { get; }
	}
}
