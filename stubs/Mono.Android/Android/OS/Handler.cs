// Stand-in for Xamarin's Android.OS.Handler (android.os.Handler): posts runnables and messages onto a Looper's queue.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		/// <summary>A handler on the current thread's looper (the main looper on a thread that has none).</summary>
		public Handler ()
			: this (Looper.MyLooper () ?? Looper.MainLooper)
		{
		}

		public Handler (Looper looper)
		{
			this.looper = looper ?? throw new ArgumentNullException (nameof (looper));
		}

		protected Handler (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			looper = Looper.MainLooper;
		}

		public Looper Looper => looper;

		bool Enqueue (Message msg, long delayMillis)
		{
			msg.Target = this;
			looper.Queue.Enqueue (msg, SystemClock.UptimeMillis () + Math.Max (0, delayMillis));
			// Reports success even after the looper has quit, and the message is still queued;
			// Android's Handler returns false when its looper is quitting.
			return true;
		}

		public bool Post (Action action) => PostDelayed (action, 0);

		public bool Post (Java.Lang.IRunnable r) => PostDelayed (r, 0);

		public bool PostDelayed (Action action, long delayMillis) => Enqueue (new Message { Action = action }, delayMillis);

		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => Enqueue (new Message { Callback = r }, delayMillis);

		public void RemoveCallbacks (Action action)
		{
			looper.Queue.Remove (m => m.Target == this && m.Action != null && m.Action.Equals (action));
		}

		public void RemoveCallbacks (Java.Lang.IRunnable r)
		{
			looper.Queue.Remove (m => m.Target == this && m.Callback == r);
		}

		internal bool HasCallbacks (Action action)
		{
			return looper.Queue.Has (m => m.Target == this && m.Action != null && m.Action.Equals (action));
		}
	}
}
