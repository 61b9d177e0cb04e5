// Stand-in for Xamarin's Android.Text.SpannableStringBuilder (android.text.SpannableStringBuilder): mutable text; each replacement goes
// through the input filters first, as in Android.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	[Register ("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
	public class SpannableStringBuilder : Java.Lang.Object, IEditable
	{
		/// <summary>
		/// Only plain characters are kept here, so spans on inserted text are dropped, unlike
		/// Android, which keeps them.
		/// </summary>
		readonly System.Text.StringBuilder text = new System.Text.StringBuilder ();
		IInputFilter[] filters = new IInputFilter [0];

		public SpannableStringBuilder ()
		{
		}

		public SpannableStringBuilder (string text)
		{
			this.text.Append (text);
		}

		public SpannableStringBuilder (ICharSequence text)
			: this (text?.ToString ())
		{
		}

		public SpannableStringBuilder (ICharSequence text, int start, int end)
			: this (text.ToString ().Substring (start, end - start))
		{
		}

		protected SpannableStringBuilder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public char CharAt (int index) => text [index];
		public int Length () => text.Length;
		public override string ToString () => text.ToString ();

		public IInputFilter[] GetFilters () => filters;
		public void SetFilters (IInputFilter[] filters) => this.filters = filters ?? throw new ArgumentNullException (nameof (filters));

		public IEditable Replace (int st, int en, ICharSequence tb) => Replace (st, en, tb, 0, tb?.Length () ?? 0);

		public IEditable Replace (int st, int en, ICharSequence tb, int start, int end)
		{
			foreach (var filter in filters) {
				var repl = filter.FilterFormatted (tb, start, end, this, st, en);
				if (repl != null) {
					tb = repl;
					start = 0;
					end = repl.Length ();
				}
			}
			text.Remove (st, en - st);
			if (tb != null)
				text.Insert (st, tb.ToString ().Substring (start, end - start));
			return this;
		}

		public IEditable Append (ICharSequence text) => Replace (Length (), Length (), text);
		public IEditable Append (string text) => Append (new Java.Lang.String (text));
		public IEditable Insert (int where, ICharSequence text) => Replace (where, where, text);
		public IEditable Delete (int st, int en) => Replace (st, en, new Java.Lang.String (""));
		public void Clear () => Replace (0, Length (), new Java.Lang.String (""));
	}
}
