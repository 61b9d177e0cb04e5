// Stand-in for Xamarin's Java.Util.Concurrent.CopyOnWriteArrayList (java/util/concurrent/CopyOnWriteArrayList).
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/CopyOnWriteArrayList", DoNotGenerateAcw = true)]
	public partial class CopyOnWriteArrayList : Java.Lang.Object
	{
		public CopyOnWriteArrayList ()
		{
		}

		protected CopyOnWriteArrayList (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
