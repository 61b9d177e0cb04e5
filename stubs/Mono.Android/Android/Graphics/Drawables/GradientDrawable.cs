// Stand-in for Xamarin's Android.Graphics.Drawables.GradientDrawable (android.graphics.drawable.GradientDrawable): a rectangle (rounded
// by the corner radius) or oval, filled with a colour or a linear gradient along the orientation, with an optional stroke.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public class GradientDrawable : Drawable
	{
		public enum Orientation { TopBottom, TrBl, RightLeft, BrTl, BottomTop, BlTr, LeftRight, TlBr }

		readonly Paint fill = new Paint (PaintFlags.AntiAlias);
		readonly Paint stroke = new Paint (PaintFlags.AntiAlias);
		Orientation orientation;
		int[] colors;
		float cornerRadius;
		int strokeWidth;
		int alpha = 0xFF;

		public GradientDrawable ()
			: this (Orientation.TopBottom, null)
		{
		}

		public GradientDrawable (Orientation orientation, int[] colors)
		{
			this.orientation = orientation;
			this.colors = colors;
			stroke.SetStyle (Paint.Style.Stroke);
			fill.Color = Color.Transparent;
		}

		protected GradientDrawable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void SetColor (Color color)
		{
			colors = null;
			fill.SetShader (null);
			fill.Color = color;
			InvalidateSelf ();
		}

		public void SetColors (int[] colors)
		{
			this.colors = colors;
			InvalidateSelf ();
		}

		public void SetCornerRadius (float radius)
		{
			cornerRadius = radius;
			InvalidateSelf ();
		}

		public void SetStroke (int width, Color color)
		{
			strokeWidth = width;
			stroke.StrokeWidth = width;
			stroke.Color = color;
			InvalidateSelf ();
		}

		public override int Alpha {
			get => alpha;
			set => SetAlpha (value);
		}

		public override void SetAlpha (int alpha)
		{
			this.alpha = alpha;
			InvalidateSelf ();
		}

		public override void SetColorFilter (ColorFilter colorFilter)
		{
			fill.SetColorFilter (colorFilter);
			stroke.SetColorFilter (colorFilter);
		}

		/// <summary>
		/// Always translucent here, whereas Android reports opaque when alpha is 255 and the fill
		/// covers the bounds opaquely.
		/// </summary>
		public override int Opacity => (int) Format.Translucent;

		public override void Draw (Canvas canvas)
		{
			var b = Bounds;
			var rect = new RectF (b);
			if (colors != null && colors.Length > 1) {
				float l = rect.Left, t = rect.Top, r = rect.Right, bo = rect.Bottom;
				var (x0, y0, x1, y1) = orientation switch {
					Orientation.TrBl => (r, t, l, bo),
					Orientation.RightLeft => (r, t, l, t),
					Orientation.BrTl => (r, bo, l, t),
					Orientation.BottomTop => (l, bo, l, t),
					Orientation.BlTr => (l, bo, r, t),
					Orientation.LeftRight => (l, t, r, t),
					Orientation.TlBr => (l, t, r, bo),
					_ => (l, t, l, bo),
				};
				fill.SetShader (new LinearGradient (x0, y0, x1, y1, colors, null, Shader.TileMode.Clamp));
				fill.Color = Color.Black;
			} else if (colors != null && colors.Length == 1) {
				fill.Color = new Color (colors [0]);
			}
			int saved = canvas.SaveLayerAlpha (rect, alpha);
			// The fill covers the whole bounds here, whereas Android insets the fill as well as
			// the stroke by half the stroke width.
			if (fill.Color.A != 0 || fill.Shader != null)
				canvas.DrawRoundRect (rect, cornerRadius, cornerRadius, fill);
			if (strokeWidth > 0) {
				rect.Inset (strokeWidth / 2f, strokeWidth / 2f);
				float r = Math.Max (0, cornerRadius - strokeWidth / 2f);
				canvas.DrawRoundRect (rect, r, r, stroke);
			}
			canvas.RestoreToCount (saved);
		}
	}
}
