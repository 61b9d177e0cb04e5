// Stand-in for Xamarin's Java.Lang.Thread: a Java thread, run here on a .NET thread.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public partial class Thread : Object, IRunnable
	{
		readonly IRunnable runnable;
		readonly Action action;

		public Thread ()
		{
		}

		public Thread (IRunnable runnable)
		{
			this.runnable = runnable;
		}

		public Thread (Action runHandler)
		{
			action = runHandler;
		}

		protected Thread (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual void Run ()
		{
			if (runnable != null)
				runnable.Run ();
			else
				action?.Invoke ();
		}

		System.Threading.Thread thread;
		volatile bool interrupted;

		public virtual void Start ()
		{
			thread = new System.Threading.Thread (Run) { IsBackground = true };
			thread.Start ();
		}

		/// <summary>Sets the thread's interrupt flag; a wait it is blocked in ends with an interruption.</summary>
		public virtual void Interrupt ()
		{
			interrupted = true;
			thread?.Interrupt ();
		}

		public bool IsInterrupted => interrupted;
	}
}
