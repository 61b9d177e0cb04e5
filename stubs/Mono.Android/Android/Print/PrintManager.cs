// Stand-in for Xamarin's Android.Print.PrintManager (android.print.PrintManager): the print system. A job runs its adapter as Android's spooler does
// (start, layout, write of all pages into a file under the app's data folder, finish) on the main looper; the host reads Jobs and their output.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Print
{
	[Register ("android/print/PrintManager", DoNotGenerateAcw = true)]
	public sealed partial class PrintManager : Java.Lang.Object
	{
		static readonly List<PrintJob> jobs = new List<PrintJob> ();

		internal PrintManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Host side: the jobs printed, in order.</summary>
		public static IReadOnlyList<PrintJob> Jobs {
			get { lock (jobs) return jobs.ToArray (); }
		}

		public PrintJob Print (string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
		{
			var job = new PrintJob (printJobName);
			lock (jobs)
				jobs.Add (job);
			// Shows no print dialog, unlike Android: the adapter only starts when the host next
			// drains the main looper's queue.
			new Handler (Looper.MainLooper).Post (() => Run (job, documentAdapter, attributes ?? new PrintAttributes ()));
			return job;
		}

		static void Run (PrintJob job, PrintDocumentAdapter adapter, PrintAttributes attributes)
		{
			adapter.OnStart ();
			// Lays out once, with empty extras and a signal that nothing cancels; Android's
			// spooler may lay out again as the user changes options.
			adapter.OnLayout (null, attributes, new CancellationSignal (), new Layout (job, adapter), new Bundle ());
		}

		sealed class Layout : PrintDocumentAdapter.LayoutResultCallback
		{
			readonly PrintJob job;
			readonly PrintDocumentAdapter adapter;

			public Layout (PrintJob job, PrintDocumentAdapter adapter)
			{
				this.job = job;
				this.adapter = adapter;
			}

			public override void OnLayoutFinished (PrintDocumentInfo info, bool changed)
			{
				job.Info = info;
				var dir = Path.Combine (HostState.DataDir, "print");
				Directory.CreateDirectory (dir);
				var path = Path.Combine (dir, jobs.IndexOf (job) + ".pdf");
				var fd = ParcelFileDescriptor.ForPath (path);
				adapter.OnWrite (new [] { PageRange.AllPages }, fd, new CancellationSignal (), new Write (job, adapter, path));
			}

			public override void OnLayoutFailed (Java.Lang.ICharSequence error) => End (job, adapter, failed: true);
			public override void OnLayoutCancelled () => End (job, adapter, cancelled: true);
		}

		sealed class Write : PrintDocumentAdapter.WriteResultCallback
		{
			readonly PrintJob job;
			readonly PrintDocumentAdapter adapter;
			readonly string path;

			public Write (PrintJob job, PrintDocumentAdapter adapter, string path)
			{
				this.job = job;
				this.adapter = adapter;
				this.path = path;
			}

			public override void OnWriteFinished (PageRange[] pages)
			{
				job.OutputPath = path;
				job.IsCompleted = true;
				adapter.OnFinish ();
			}

			public override void OnWriteFailed (Java.Lang.ICharSequence error) => End (job, adapter, failed: true);
			public override void OnWriteCancelled () => End (job, adapter, cancelled: true);
		}

		static void End (PrintJob job, PrintDocumentAdapter adapter, bool failed = false, bool cancelled = false)
		{
			job.IsFailed = failed;
			job.IsCancelled = cancelled;
			adapter.OnFinish ();
		}
	}
}
