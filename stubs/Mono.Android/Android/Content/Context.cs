// Stand-in for Xamarin's Android.Content.Context (android.content.Context).
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
