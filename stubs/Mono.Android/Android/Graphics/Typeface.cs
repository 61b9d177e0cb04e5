// Stand-in for Xamarin's Android.Graphics.Typeface (android.graphics.Typeface): a font family and style, over SkiaSharp's SKTypeface
// (the machine's fonts, found through fontconfig; Android's "sans-serif-light" and the like map to the family's weight and width).
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object
	{
		internal readonly SKTypeface SK;
		readonly TypefaceStyle style;
		readonly string familyName;

		internal Typeface (SKTypeface typeface, TypefaceStyle style, string familyName)
		{
			SK = typeface ?? SKTypeface.Default;
			this.style = style;
			this.familyName = familyName;
		}

		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			SK = SKTypeface.Default;
		}

		public TypefaceStyle Style => style;
		public bool IsBold => (style & TypefaceStyle.Bold) != 0;
		public bool IsItalic => (style & TypefaceStyle.Italic) != 0;

		public static readonly Typeface Default = Create ((string) null, TypefaceStyle.Normal);
		public static readonly Typeface DefaultBold = Create ((string) null, TypefaceStyle.Bold);
		public static readonly Typeface SansSerif = Create ("sans-serif", TypefaceStyle.Normal);
		public static readonly Typeface Serif = Create ("serif", TypefaceStyle.Normal);
		public static readonly Typeface Monospace = Create ("monospace", TypefaceStyle.Normal);

		public static Typeface Create (string familyName, TypefaceStyle style)
		{
			int weight = (style & TypefaceStyle.Bold) != 0 ? 700 : 400;
			var width = SKFontStyleWidth.Normal;
			string family = familyName ?? "sans-serif";
			foreach (var (suffix, w) in new[] { ("-thin", 100), ("-light", 300), ("-medium", 500), ("-black", 900), ("-condensed", 0) }) {
				if (!family.EndsWith (suffix, StringComparison.Ordinal))
					continue;
				family = family.Substring (0, family.Length - suffix.Length);
				if (w == 0)
					width = SKFontStyleWidth.Condensed;
				else if (weight != 700)
					weight = w;
			}
			var slant = (style & TypefaceStyle.Italic) != 0 ? SKFontStyleSlant.Italic : SKFontStyleSlant.Upright;
			var fontStyle = new SKFontStyle (weight, (int) width, slant);
			var sk = SKFontManager.Default.MatchFamily (family, fontStyle) ?? SKFontManager.Default.MatchFamily (null, fontStyle);
			return new Typeface (sk, style, familyName);
		}

		public static Typeface Create (Typeface family, TypefaceStyle style)
		{
			return Create (family?.familyName, style);
		}

		public static Typeface DefaultFromStyle (TypefaceStyle style)
		{
			return Create ((string) null, style);
		}
	}
}
