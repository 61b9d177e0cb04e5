// Stand-in for Xamarin's Android.Print.PrintJob (android.print.PrintJob): a print job, with the file its document was written to (for the host).
using System;
using Android.Runtime;

namespace Android.Print
{
	[Register ("android/print/PrintJob", DoNotGenerateAcw = true)]
	public sealed partial class PrintJob : Java.Lang.Object
	{
		internal PrintJob (string name)
		{
			Name = name;
		}

		internal PrintJob (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Name { get; }
		public PrintDocumentInfo Info { get; internal set; }
		/// <summary>The document's file once written; null before or when it failed.</summary>
		public string OutputPath { get; internal set; }
		public bool IsCompleted { get; internal set; }
		public bool IsFailed { get; internal set; }
		public bool IsCancelled { get; internal set; }
	}
}
