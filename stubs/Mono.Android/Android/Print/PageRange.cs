// Stand-in for Xamarin's Android.Print.PageRange (android.print.PageRange): a range of pages.
using System;
using Android.Runtime;

namespace Android.Print
{
	[Register ("android/print/PageRange", DoNotGenerateAcw = true)]
	public sealed partial class PageRange : Java.Lang.Object
	{
		public static PageRange AllPages { get; } = new PageRange (0, int.MaxValue);

		/// <summary>
		/// Accepts any bounds, while Android throws for a negative start or end, or a start past
		/// the end.
		/// </summary>
		public PageRange (int start, int end)
		{
			Start = start;
			End = end;
		}

		internal PageRange (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int Start { get; }
		public int End { get; }
	}
}
