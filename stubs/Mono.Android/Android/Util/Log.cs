// Stand-in for Xamarin's Android.Util.Log (android.util.Log): the device log; here each line goes to standard error as "P/tag: message".
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/Log", DoNotGenerateAcw = true)]
	public sealed class Log : Java.Lang.Object
	{
		internal Log (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static int WriteLine (LogPriority priority, string tag, string msg)
		{
			// A null msg prints as empty text here, unlike Android, which throws when the message
			// is null.
			string line = "VDIWEA" [(int) priority - 2] + "/" + tag + ": " + msg;
			Console.Error.WriteLine (line);
			return line.Length;
		}

		public static int Verbose (string tag, string msg) => WriteLine (LogPriority.Verbose, tag, msg);
		public static int Debug (string tag, string msg) => WriteLine (LogPriority.Debug, tag, msg);
		public static int Info (string tag, string msg) => WriteLine (LogPriority.Info, tag, msg);
		public static int Warn (string tag, string msg) => WriteLine (LogPriority.Warn, tag, msg);
		public static int Error (string tag, string msg) => WriteLine (LogPriority.Error, tag, msg);
		public static int Error (string tag, string msg, Java.Lang.Throwable tr) => WriteLine (LogPriority.Error, tag, msg + "\n" + tr);
	}
}
