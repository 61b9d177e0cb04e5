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

		public virtual void Start ()
		{
			new System.Threading.Thread (Run) { IsBackground = true }.Start ();
		}
	}
}
