// Stand-in for Xamarin's Android.Text.Method.PasswordTransformationMethod (android.text.method.PasswordTransformationMethod): shows
// each character as a dot.
using System;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace Android.Text.Method
{
	[Register ("android/text/method/PasswordTransformationMethod", DoNotGenerateAcw = true)]
	public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
	{
		public PasswordTransformationMethod ()
		{
		}

		protected PasswordTransformationMethod (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual ICharSequence GetTransformationFormatted (ICharSequence source, View view)
		{
			// Each character becomes a dot in a fixed copy, unlike Android, which returns a live
			// view of the source and may briefly show the last typed character.
			return new Java.Lang.String (new string ('\u2022', source?.Length () ?? 0));
		}
	}
}
