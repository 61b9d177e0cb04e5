// Stand-in for Xamarin's Android.Text.TextChangedEventArgs: TextView.TextChanged's arguments (count chars at start replaced before chars).
using System;
using System.Collections.Generic;
using Java.Lang;

namespace Android.Text
{
	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after)
		{
			Text = text;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}

		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}
}
