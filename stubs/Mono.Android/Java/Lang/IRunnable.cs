// Stand-in for Xamarin's Java.Lang.IRunnable (java.lang.Runnable).
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject
	{
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}
}
