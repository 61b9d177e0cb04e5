// Stand-in for Xamarin's Java.Util.Concurrent.TimeUnit (java.util.concurrent.TimeUnit, a Java enum).
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed partial class TimeUnit : Java.Lang.Object
	{
		internal TimeUnit (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
