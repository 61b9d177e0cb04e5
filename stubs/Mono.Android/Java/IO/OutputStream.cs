// Stand-in for Xamarin's Java.IO.OutputStream (java.io.OutputStream).
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object
	{
		protected OutputStream ()
		{
		}

		protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Abstract here; in Java only write(int) is.
		/// </summary>
		public abstract void Write (byte[] buffer, int offset, int count);

		public virtual void Close ()
		{
		}
	}
}
