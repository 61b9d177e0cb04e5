// Stand-in for Xamarin's Android.Text.TextPaint (android.text.TextPaint): a Paint with the text layout's extra state.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public class TextPaint : Paint
	{
		public int BgColor;
		public int BaselineShift;
		public int LinkColor;
		public int[] DrawableState;
		public float Density = 1;

		public TextPaint ()
		{
		}

		public TextPaint (PaintFlags flags)
			: base (flags)
		{
		}

		public TextPaint (Paint p)
			: base (p)
		{
		}

		protected TextPaint (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
