// Stand-in for Xamarin's Java.Util.Concurrent.IFuture (java.util.concurrent.Future).
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Future", DoNotGenerateAcw = true)]
	public partial interface IFuture : IJavaObject
	{
	}
}
