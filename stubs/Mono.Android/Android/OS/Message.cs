// Stand-in for Xamarin's Android.OS.Message (android.os.Message): what a Handler queues on its looper.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed partial class Message : Java.Lang.Object
	{
		public int What { get; set; }
		public int Arg1 { get; set; }
		public int Arg2 { get; set; }
		public Java.Lang.Object Obj { get; set; }
		public Handler Target { get; set; }
		public long When { get; internal set; }
		public Java.Lang.IRunnable Callback { get; internal set; }
		internal Action Action;

		public Message ()
		{
		}

		public static Message Obtain ()
		{
			return new Message ();
		}

		public static Message Obtain (Handler h, int what)
		{
			return new Message { Target = h, What = what };
		}

		public static Message Obtain (Handler h, int what, Java.Lang.Object obj)
		{
			return new Message { Target = h, What = what, Obj = obj };
		}

		public void SendToTarget ()
		{
			Target.SendMessage (this);
		}

		internal void Dispatch ()
		{
			Target.DispatchMessage (this);
		}
	}
}
