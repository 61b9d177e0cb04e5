// Stand-in for Xamarin's Android.OS.Message (android.os.Message): what a Handler queues on its looper (here the runnables it posts).
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed partial class Message : Java.Lang.Object
	{
		internal Handler Target;
		internal Java.Lang.IRunnable Callback;
		internal Action Action;

		internal Message ()
		{
		}

		/// <summary>The uptime at which it runs.</summary>
		public long When { get; internal set; }

		internal void Dispatch ()
		{
			if (Action != null)
				Action ();
			else
				Callback?.Run ();
		}
	}
}
