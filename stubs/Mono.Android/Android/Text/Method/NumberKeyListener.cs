// Stand-in for Xamarin's Android.Text.Method.NumberKeyListener (android.text.method.NumberKeyListener): a key listener and input filter
// that lets only the accepted characters through.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Text.Method
{
	[Register ("android/text/method/NumberKeyListener", DoNotGenerateAcw = true)]
	public abstract class NumberKeyListener : Java.Lang.Object, IKeyListener, IInputFilter
	{
		protected NumberKeyListener ()
		{
		}

		protected NumberKeyListener (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract InputTypes InputType { get; }

		protected abstract char[] GetAcceptedChars ();

		/// <summary>Null when every char of source[start, end) is accepted, else the text without the chars that are not.</summary>
		public virtual ICharSequence FilterFormatted (ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
		{
			var accept = GetAcceptedChars ();
			int i = start;
			while (i < end && Array.IndexOf (accept, source.CharAt (i)) >= 0)
				i++;
			if (i == end)
				return null;
			if (end - start == 1)
				return new Java.Lang.String ("");
			var filtered = new SpannableStringBuilder (source, start, end);
			for (int j = end - 1; j >= i; j--)
				if (Array.IndexOf (accept, source.CharAt (j)) < 0)
					filtered.Delete (j - start, j + 1 - start);
			return filtered;
		}
	}
}
