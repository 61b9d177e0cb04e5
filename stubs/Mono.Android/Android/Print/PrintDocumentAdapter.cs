// Stand-in for Xamarin's Android.Print.PrintDocumentAdapter (android.print.PrintDocumentAdapter): what the print system asks of a document.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Print
{
	[Register ("android/print/PrintDocumentAdapter", DoNotGenerateAcw = true)]
	public abstract partial class PrintDocumentAdapter : Java.Lang.Object
	{
		protected PrintDocumentAdapter ()
		{
		}

		protected PrintDocumentAdapter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual void OnStart () { }
		public abstract void OnLayout (PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras);
		public abstract void OnWrite (PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback);
		public virtual void OnFinish () { }

		[Register ("android/print/PrintDocumentAdapter$LayoutResultCallback", DoNotGenerateAcw = true)]
		public abstract partial class LayoutResultCallback : Java.Lang.Object
		{
			protected LayoutResultCallback ()
			{
			}

			public virtual void OnLayoutFinished (PrintDocumentInfo info, bool changed) { }
			public virtual void OnLayoutFailed (Java.Lang.ICharSequence error) { }
			public virtual void OnLayoutCancelled () { }
		}

		[Register ("android/print/PrintDocumentAdapter$WriteResultCallback", DoNotGenerateAcw = true)]
		public abstract partial class WriteResultCallback : Java.Lang.Object
		{
			protected WriteResultCallback ()
			{
			}

			public virtual void OnWriteFinished (PageRange[] pages) { }
			public virtual void OnWriteFailed (Java.Lang.ICharSequence error) { }
			public virtual void OnWriteCancelled () { }
		}
	}
}
