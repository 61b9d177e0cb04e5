// Stand-in for Xamarin's Android.OS.Looper (android.os.Looper): a thread's message loop over its MessageQueue; the main looper's queue is drained by the host.
using System;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
		[ThreadStatic] static Looper current;
		static Looper main;
		static readonly object sync = new object ();

		readonly MessageQueue queue = new MessageQueue ();
		System.Threading.Thread thread;
		volatile bool quit;

		internal Looper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		Looper ()
		{
			thread = System.Threading.Thread.CurrentThread;
		}

		/// <summary>The main (UI) thread's looper; the thread that first asks for it (the host's) is the main thread.</summary>
		public static Looper MainLooper {
			get {
				lock (sync) {
					if (main == null)
						PrepareMainLooper ();
					return main;
				}
			}
		}

		public static void PrepareMainLooper ()
		{
			lock (sync) {
				current = main = new Looper ();
			}
		}

		public static void Prepare ()
		{
			if (current != null)
				throw new Java.Lang.RuntimeException ("Only one Looper may be created per thread");
			current = new Looper ();
		}

		public static Looper MyLooper ()
		{
			return current;
		}

		public MessageQueue Queue => queue;

		public bool IsCurrentThread => thread == System.Threading.Thread.CurrentThread;

		/// <summary>Runs this thread's queue until Quit: each message when the clock reaches its time.</summary>
		public static void Loop ()
		{
			var me = current ?? throw new Java.Lang.RuntimeException ("No Looper; Looper.prepare() wasn't called on this thread.");
			while (!me.quit) {
				if (me.queue.RunDue () == 0)
					me.queue.WaitForWork (10);
			}
		}

		public void Quit ()
		{
			quit = true;
			queue.Clear ();
		}
	}
}
