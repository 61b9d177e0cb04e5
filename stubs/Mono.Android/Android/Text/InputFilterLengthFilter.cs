// Stand-in for Xamarin's Android.Text.InputFilterLengthFilter (android.text.InputFilter.LengthFilter): keeps text to a maximum length.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	[Register ("android/text/InputFilter$LengthFilter", DoNotGenerateAcw = true)]
	public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
	{
		readonly int max;

		public InputFilterLengthFilter (int max)
		{
			this.max = max;
		}

		/// <summary>
		/// Leaves max at zero in this stub, so every insertion is dropped; Xamarin's Max reads the
		/// wrapped Java filter's limit.
		/// </summary>
		protected InputFilterLengthFilter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int Max => max;

		public virtual ICharSequence FilterFormatted (ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
		{
			int keep = max - (dest.Length () - (dend - dstart));
			if (keep <= 0)
				return new Java.Lang.String ("");
			if (keep >= end - start)
				return null;
			string s = source.ToString ();
			keep += start;
			if (char.IsHighSurrogate (s [keep - 1]) && --keep == start)
				return new Java.Lang.String ("");
			return new Java.Lang.String (s.Substring (start, keep - start));
		}
	}
}
