// Stand-in for Xamarin's Android.OS.Handler (android.os.Handler): posts runnables and messages onto a Looper's queue.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		readonly Looper looper;
		readonly Action<Message> handler;

		/// <summary>A handler on the current thread's looper (the main looper on a thread that has none).</summary>
		public Handler ()
			: this (Looper.MyLooper () ?? Looper.MainLooper)
		{
		}

		public Handler (Looper looper)
		{
			this.looper = looper ?? throw new ArgumentNullException (nameof (looper));
		}

		public Handler (Action<Message> handler)
			: this ()
		{
			this.handler = handler;
		}

		protected Handler (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			looper = Looper.MainLooper;
		}

		public Looper Looper => looper;

		public virtual void HandleMessage (Message msg)
		{
			handler?.Invoke (msg);
		}

		public virtual void DispatchMessage (Message msg)
		{
			if (msg.Action != null)
				msg.Action ();
			else if (msg.Callback != null)
				msg.Callback.Run ();
			else
				HandleMessage (msg);
		}

		public Message ObtainMessage (int what)
		{
			return Message.Obtain (this, what);
		}

		public Message ObtainMessage (int what, Java.Lang.Object obj)
		{
			return Message.Obtain (this, what, obj);
		}

		bool Enqueue (Message msg, long delayMillis)
		{
			msg.Target = this;
			looper.Queue.Enqueue (msg, SystemClock.UptimeMillis () + Math.Max (0, delayMillis));
			return true;
		}

		public bool Post (Action action) => PostDelayed (action, 0);

		public bool Post (Java.Lang.IRunnable r) => PostDelayed (r, 0);

		public bool PostDelayed (Action action, long delayMillis) => Enqueue (new Message { Action = action }, delayMillis);

		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => Enqueue (new Message { Callback = r }, delayMillis);

		public bool PostAtFrontOfQueue (Action action)
		{
			var m = new Message { Action = action, Target = this };
			looper.Queue.Enqueue (m, long.MinValue);
			return true;
		}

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

		public void RemoveCallbacksAndMessages (Java.Lang.Object token)
		{
			looper.Queue.Remove (m => m.Target == this && (token == null || m.Obj == token));
		}

		public bool SendMessage (Message msg) => Enqueue (msg, 0);

		public bool SendMessageDelayed (Message msg, long delayMillis) => Enqueue (msg, delayMillis);

		public bool SendEmptyMessage (int what) => Enqueue (new Message { What = what }, 0);

		public bool SendEmptyMessageDelayed (int what, long delayMillis) => Enqueue (new Message { What = what }, delayMillis);

		public void RemoveMessages (int what)
		{
			looper.Queue.Remove (m => m.Target == this && m.Action == null && m.Callback == null && m.What == what);
		}

		public bool HasMessages (int what)
		{
			return looper.Queue.Has (m => m.Target == this && m.Action == null && m.Callback == null && m.What == what);
		}
	}
}
