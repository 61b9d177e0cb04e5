// Stand-in for Xamarin's Android.Text.TextUtils (android.text.TextUtils) and its TruncateAt: where a too long text is cut for the ellipsis.
using System;
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/TextUtils", DoNotGenerateAcw = true)]
	public class TextUtils : Java.Lang.Object
	{
		public enum TruncateAt { Start, Middle, End, Marquee }

		protected TextUtils (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static bool IsEmpty (string str) => string.IsNullOrEmpty (str);
	}
}
