// Stand-in for Xamarin's Android.Support.V4.Content.ContextCompat (android.support.v4.content.ContextCompat).
using System;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Support.V4.Content
{
	[Register ("android/support/v4/content/ContextCompat", DoNotGenerateAcw = true)]
	public partial class ContextCompat : Java.Lang.Object
	{
		protected ContextCompat (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static Permission CheckSelfPermission (Context context, string permission)
		{
			if (permission == null)
				throw new Java.Lang.IllegalArgumentException ("permission is null");
			return context.CheckSelfPermission (permission);
		}
	}
}
