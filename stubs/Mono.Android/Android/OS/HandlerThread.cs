// Stand-in for Xamarin's Android.OS.HandlerThread (android.os.HandlerThread): a thread that runs its own Looper.
using System;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/HandlerThread", DoNotGenerateAcw = true)]
	public partial class HandlerThread : Java.Lang.Thread
	{
		readonly ManualResetEventSlim ready = new ManualResetEventSlim ();
		Looper looper;

		public HandlerThread (string name)
		{
			Name = name;
		}

		protected HandlerThread (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Name { get; }

		/// <summary>The thread's looper, waiting until the started thread has made it.</summary>
		public Looper Looper {
			get {
				ready.Wait ();
				return looper;
			}
		}

		public override void Run ()
		{
			Looper.Prepare ();
			looper = Looper.MyLooper ();
			ready.Set ();
			Looper.Loop ();
		}

		public bool Quit ()
		{
			Looper.Quit ();
			return true;
		}
	}
}
