// Stand-in for Xamarin's Java.IO.FileOutputStream (java.io.FileOutputStream): writes a file of this machine.
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public partial class FileOutputStream : OutputStream
	{
		readonly FileStream stream;

		public FileOutputStream (FileDescriptor fdObj)
		{
			// Reopens the path, truncating it; Java writes to the open descriptor.
			stream = new FileStream (fdObj.Path, FileMode.Create, FileAccess.Write);
		}

		protected FileOutputStream (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public override void Write (byte[] buffer, int offset, int count) => stream.Write (buffer, offset, count);

		public override void Close () => stream?.Dispose ();
	}
}
