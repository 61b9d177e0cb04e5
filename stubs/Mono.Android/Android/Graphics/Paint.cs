// Stand-in for Xamarin's Android.Graphics.Paint (android.graphics.Paint): how to draw, over SkiaSharp's SKPaint (colour, style, stroke,
// shader, filters) and SKFont (typeface, size, metrics), so text is measured with the real font.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
		public enum Align { Left, Center, Right }
		public enum Style { Fill, Stroke, FillAndStroke }
		public enum Join { Miter, Round, Bevel }
		public enum Cap { Butt, Round, Square }

		public class FontMetrics : Java.Lang.Object
		{
			public float Top, Ascent, Descent, Bottom, Leading;
		}

		public class FontMetricsInt : Java.Lang.Object
		{
			public int Top, Ascent, Descent, Bottom, Leading;
		}

		internal SKPaint SK = new SKPaint ();
		internal SKFont Font = new SKFont (Typeface.Default.SK, 12);
		Typeface typeface;
		Shader shader;
		ColorFilter colorFilter;
		PathEffect pathEffect;

		public Paint ()
		{
			Reset ();
		}

		public Paint (PaintFlags flags)
			: this ()
		{
			Flags = flags;
		}

		public Paint (Paint paint)
		{
			Set (paint);
		}

		protected Paint (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			Reset ();
		}

		public void Reset ()
		{
			SK = new SKPaint { Color = SKColors.Black };
			Font = new SKFont (Typeface.Default.SK, 12) { Edging = SKFontEdging.Alias };
			typeface = null;
			shader = null;
			colorFilter = null;
			pathEffect = null;
			TextAlign = Align.Left;
			// Dither is left as it was, and Set below does not copy it, unlike Android, whose
			// reset restores the default flags and whose set copies every flag.
			UnderlineText = StrikeThruText = FilterBitmap = false;
		}

		public void Set (Paint src)
		{
			SK = src.SK.Clone ();
			Font = new SKFont (src.Font.Typeface, src.Font.Size, src.Font.ScaleX, src.Font.SkewX) {
				Edging = src.Font.Edging, Embolden = src.Font.Embolden, Subpixel = src.Font.Subpixel, LinearMetrics = src.Font.LinearMetrics,
			};
			typeface = src.typeface;
			shader = src.shader;
			colorFilter = src.colorFilter;
			pathEffect = src.pathEffect;
			TextAlign = src.TextAlign;
			UnderlineText = src.UnderlineText;
			StrikeThruText = src.StrikeThruText;
			FilterBitmap = src.FilterBitmap;
		}

		public Color Color {
			get => new Color ((int) (uint) SK.Color);
			set => SK.Color = value.ToSK ();
		}

		public int Alpha {
			get => SK.Color.Alpha;
			set => SK.Color = SK.Color.WithAlpha ((byte) Math.Clamp (value, 0, 255));
		}

		public void SetARGB (int a, int r, int g, int b) => Color = new Color (r, g, b, a);

		public bool AntiAlias {
			get => SK.IsAntialias;
			set {
				SK.IsAntialias = value;
				Font.Edging = value ? SKFontEdging.Antialias : SKFontEdging.Alias;
			}
		}

		public bool FilterBitmap { get; set; }
		public bool Dither { get; set; }
		public bool UnderlineText { get; set; }
		public bool StrikeThruText { get; set; }
		public bool FakeBoldText { get => Font.Embolden; set => Font.Embolden = value; }
		public bool SubpixelText { get => Font.Subpixel; set => Font.Subpixel = value; }
		public bool LinearText { get => Font.LinearMetrics; set => Font.LinearMetrics = value; }

		public PaintFlags Flags {
			get {
				PaintFlags f = 0;
				if (AntiAlias) f |= PaintFlags.AntiAlias;
				if (FilterBitmap) f |= PaintFlags.FilterBitmap;
				if (Dither) f |= PaintFlags.Dither;
				if (UnderlineText) f |= PaintFlags.UnderlineText;
				if (StrikeThruText) f |= PaintFlags.StrikeThruText;
				if (FakeBoldText) f |= PaintFlags.FakeBoldText;
				if (LinearText) f |= PaintFlags.LinearText;
				if (SubpixelText) f |= PaintFlags.SubpixelText;
				return f;
			}
			set {
				AntiAlias = (value & PaintFlags.AntiAlias) != 0;
				FilterBitmap = (value & PaintFlags.FilterBitmap) != 0;
				Dither = (value & PaintFlags.Dither) != 0;
				UnderlineText = (value & PaintFlags.UnderlineText) != 0;
				StrikeThruText = (value & PaintFlags.StrikeThruText) != 0;
				FakeBoldText = (value & PaintFlags.FakeBoldText) != 0;
				LinearText = (value & PaintFlags.LinearText) != 0;
				SubpixelText = (value & PaintFlags.SubpixelText) != 0;
			}
		}

		public Style GetStyle () => (Style) (int) SK.Style;
		public void SetStyle (Style style) => SK.Style = (SKPaintStyle) (int) style;
		public void SetStyle (PaintStyle style) => SK.Style = (SKPaintStyle) (int) style;

		public float StrokeWidth { get => SK.StrokeWidth; set => SK.StrokeWidth = value; }
		public float StrokeMiter { get => SK.StrokeMiter; set => SK.StrokeMiter = value; }
		public Join StrokeJoin { get => (Join) (int) SK.StrokeJoin; set => SK.StrokeJoin = (SKStrokeJoin) (int) value; }
		public Cap StrokeCap { get => (Cap) (int) SK.StrokeCap; set => SK.StrokeCap = (SKStrokeCap) (int) value; }

		public Align TextAlign { get; set; }
		public float TextSize { get => Font.Size; set => Font.Size = value; }
		public float TextScaleX { get => Font.ScaleX; set => Font.ScaleX = value; }
		public float TextSkewX { get => Font.SkewX; set => Font.SkewX = value; }

		public Typeface Typeface {
			get => typeface;
			set => SetTypeface (value);
		}

		public Typeface SetTypeface (Typeface value)
		{
			typeface = value;
			Font.Typeface = (value ?? Typeface.Default).SK;
			return value;
		}

		public Shader Shader { get => shader; set => SetShader (value); }

		public Shader SetShader (Shader value)
		{
			shader = value;
			SK.Shader = value?.SK;
			return value;
		}

		public ColorFilter ColorFilter { get => colorFilter; set => SetColorFilter (value); }

		public ColorFilter SetColorFilter (ColorFilter value)
		{
			colorFilter = value;
			SK.ColorFilter = value?.SK;
			return value;
		}

		public PathEffect PathEffect { get => pathEffect; set => SetPathEffect (value); }

		public PathEffect SetPathEffect (PathEffect value)
		{
			pathEffect = value;
			SK.PathEffect = value?.SK;
			return value;
		}

		/// <summary>A blurred copy of what is drawn, offset by dx, dy, under it (radius 0 removes it).</summary>
		public void SetShadowLayer (float radius, float dx, float dy, Color shadowColor)
		{
			SK.ImageFilter = radius <= 0 ? null : SKImageFilter.CreateDropShadow (dx, dy, radius / 2, radius / 2, shadowColor.ToSK ());
		}

		public void ClearShadowLayer () => SK.ImageFilter = null;

		/// <summary>
		/// A null string measures 0 here, where Android's measureText throws
		/// IllegalArgumentException.
		/// </summary>
		public float MeasureText (string text) => string.IsNullOrEmpty (text) ? 0 : Font.MeasureText (text, SK);
		public float MeasureText (string text, int start, int end) => MeasureText (text.Substring (start, end - start));
		public float MeasureText (char[] text, int index, int count) => MeasureText (new string (text, index, count));
		public float MeasureText (Java.Lang.ICharSequence text, int start, int end) => MeasureText (text.ToString (), start, end);

		/// <summary>How many chars of text fit in maxWidth, measured from the start (or from the end); measuredWidth[0] gets their width.</summary>
		public int BreakText (string text, bool measureForwards, float maxWidth, float[] measuredWidth)
		{
			int count;
			float width;
			if (measureForwards) {
				count = Font.BreakText (text, maxWidth, out width, SK);
			} else {
				count = 0;
				width = 0;
				for (int n = 1; n <= text.Length; n++) {
					float w = MeasureText (text.Substring (text.Length - n));
					if (w > maxWidth)
						break;
					count = n;
					width = w;
				}
			}
			if (measuredWidth != null && measuredWidth.Length > 0)
				measuredWidth [0] = width;
			return count;
		}

		/// <summary>
		/// Here a negative count makes the string constructor throw, while Android takes it to mean
		/// measuring backwards.
		/// </summary>
		public int BreakText (char[] text, int index, int count, float maxWidth, float[] measuredWidth)
		{
			return BreakText (new string (text, index, count), true, maxWidth, measuredWidth);
		}

		public void GetTextBounds (string text, int start, int end, Rect bounds)
		{
			Font.MeasureText (text.Substring (start, end - start), out SKRect r, SK);
			bounds.Set ((int) Math.Floor (r.Left), (int) Math.Floor (r.Top), (int) Math.Ceiling (r.Right), (int) Math.Ceiling (r.Bottom));
		}

		public float GetFontMetrics (FontMetrics metrics)
		{
			float spacing = Font.GetFontMetrics (out SKFontMetrics m);
			if (metrics != null) {
				metrics.Top = m.Top;
				metrics.Ascent = m.Ascent;
				metrics.Descent = m.Descent;
				metrics.Bottom = m.Bottom;
				metrics.Leading = m.Leading;
			}
			return spacing;
		}

		public FontMetrics GetFontMetrics ()
		{
			var metrics = new FontMetrics ();
			GetFontMetrics (metrics);
			return metrics;
		}

		public FontMetricsInt GetFontMetricsInt ()
		{
			var m = GetFontMetrics ();
			return new FontMetricsInt {
				Top = (int) Math.Floor (m.Top), Ascent = (int) Math.Round (m.Ascent), Descent = (int) Math.Round (m.Descent),
				Bottom = (int) Math.Ceiling (m.Bottom), Leading = (int) Math.Round (m.Leading),
			};
		}

		public int GetFontMetricsInt (FontMetricsInt fmi)
		{
			var m = GetFontMetricsInt ();
			if (fmi != null) {
				fmi.Top = m.Top;
				fmi.Ascent = m.Ascent;
				fmi.Descent = m.Descent;
				fmi.Bottom = m.Bottom;
				fmi.Leading = m.Leading;
			}
			return m.Descent - m.Ascent + m.Leading;
		}

		public float FontSpacing => GetFontMetrics (null);
		public float Ascent () => GetFontMetrics ().Ascent;
		public float Descent () => GetFontMetrics ().Descent;
	}
}
