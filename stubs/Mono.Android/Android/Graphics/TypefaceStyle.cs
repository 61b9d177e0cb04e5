// Stand-in for Xamarin's Android.Graphics.TypefaceStyle (Typeface.NORMAL, BOLD, ITALIC, BOLD_ITALIC).
using System;

namespace Android.Graphics
{
	[Flags]
	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}
}
