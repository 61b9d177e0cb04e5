/*
 * Draws a string clipped to a rectangle and measures wrapped text height. Single-line text is
 * placed by alignment, with its ascent touching the rect top. Multi-line text is wrapped to the
 * rect width with StaticLayout and drawn from the rect's top-left. Each draw saves and restores
 * the canvas and puts the paint's TextAlign back, so the clip, translation and alignment do not
 * leak to later drawing. A rect with zero or negative width or height draws nothing. The
 * RectangleF overloads leave the text density at the paint's default.
 */
using System;
using Android.Graphics;
using Android.Text;
using Math = System.Math;
using System.Drawing;
using Point = System.Drawing.Point;
using PointF = System.Drawing.PointF;

namespace Renvaren.UI.MonoDroid
{
	public static class TextDrawer
	{
		public static void DrawText(Canvas canvas, string str, Rectangle rect, Paint.Align alignment, Paint paint, bool multiLine, float density = 1)
		{
			if (rect.Width > 0 && rect.Height > 0)
			{
				int state = canvas.Save ();
				canvas.ClipRect (rect.Left, rect.Top, rect.Right, rect.Bottom);

				var prevAlign = paint.TextAlign;

				if (!multiLine)
				{
					paint.TextAlign = alignment;
					Point origin = GetTextOrigin (rect, paint);
					canvas.DrawText (str, origin.X, origin.Y, paint);
				}
				else
				{
					// Horizontal placement comes only from the layout alignment, so the copied
					// paint is left-aligned; right alignment maps to AlignOpposite.
					paint.TextAlign = Paint.Align.Left;
					using (var textPaint = new TextPaint (paint))
					{
						textPaint.Density = density;
						Layout.Alignment layout = Layout.Alignment.AlignNormal;
						if (alignment == Paint.Align.Center)
							layout = Layout.Alignment.AlignCenter;
						else if (alignment == Paint.Align.Right)
							layout = Layout.Alignment.AlignOpposite;
						using (var sl = new StaticLayout (str, textPaint, rect.Width, layout, 1.0f, 0.0f, false))
						{
							// The translation is undone by RestoreToCount together with the clip.
							canvas.Translate (rect.Left, rect.Top);
							sl.Draw (canvas);
						}
					}
				}
				paint.TextAlign = prevAlign;
				canvas.RestoreToCount (state);
			}
		}

		public static void DrawText(Canvas canvas, string str, Rectangle rect, Paint.Align alignment, Paint paint)
		{
			DrawText (canvas, str, rect, alignment, paint, false, 1);
		}

		public static void DrawText (Canvas canvas, string str, RectangleF rect, Paint.Align alignment, Paint paint)
		{
			DrawText (canvas, str, rect, alignment, paint, false);
		}

		public static void DrawText(Canvas canvas, string str, RectangleF rect, Paint.Align alignment, Paint paint, bool multiline)
		{
			if (rect.Width > 0 && rect.Height > 0)
			{
				int state = canvas.Save ();
				canvas.ClipRect (rect.Left, rect.Top, rect.Right, rect.Bottom);

				var prevAlign = paint.TextAlign;

				if (!multiline)
				{
					paint.TextAlign = alignment;
					PointF origin = GetTextOrigin (rect, paint);
					canvas.DrawText (str, origin.X, origin.Y, paint);
				}
				else
				{
					paint.TextAlign = Paint.Align.Left;
					using (var textPaint = new TextPaint (paint))
					{
						Layout.Alignment layout = Layout.Alignment.AlignNormal;
						if (alignment == Paint.Align.Center)
							layout = Layout.Alignment.AlignCenter;
						else if(alignment == Paint.Align.Right)
							layout = Layout.Alignment.AlignOpposite;
						using( var sl = new StaticLayout (str, textPaint, (int)rect.Width, layout, 1.0f, 0.0f, false))
						{
							canvas.Translate (rect.Left, rect.Top);
							sl.Draw (canvas);
						}
					}
				}
				paint.TextAlign = prevAlign;
				canvas.RestoreToCount (state);
			}
		}

		public static int GetTextHeight (string text, Paint paint, int width, out int numLines)
		{
			return GetTextHeight (text, paint, width, 1, out numLines);
		}
		/// <summary>
		/// Density is applied to a copy of the paint, so the caller's paint is untouched. A
		/// negative width is clamped to 0, because StaticLayout rejects negative widths.
		/// </summary>
		public static int GetTextHeight(string text, Paint paint, int width, float density, out int numLines)
		{
			int result = 0;
			using (var textPaint = new TextPaint (paint))
			{
				textPaint.Density = density;
				using (var layout = new StaticLayout (text, textPaint, Math.Max(width, 0), Layout.Alignment.AlignNormal, 1.0f, 0.0f, false))
				{
					numLines = layout.LineCount;
					result = layout.Height;
				}
			}
			return result;
		}

		/// <summary>
		/// The baseline sits at top minus ascent, and ascent is negative, so top 10 with ascent -12
		/// gives 22. X is the anchor that the paint's own alignment expects: left, centre or right
		/// edge.
		/// </summary>
		private static Point GetTextOrigin(Rectangle rect, Paint paint)
		{
			Point origin = new Point ();
			origin.Y = (int)(rect.Top - paint.Ascent ());
			var align = paint.TextAlign;
			if (align == Paint.Align.Center)
				origin.X = rect.Left + rect.Width / 2;
			else if (align == Paint.Align.Right)
				origin.X = rect.Right;
			else
				origin.X = rect.Left;
			return origin;
		}
		private static PointF GetTextOrigin(RectangleF rect, Paint paint)
		{
			PointF origin = new PointF ();
			// Y is truncated to a whole pixel even though the point is a float.
			origin.Y = (int)(rect.Top - paint.Ascent ());
			var align = paint.TextAlign;
			if (align == Paint.Align.Center)
				origin.X = rect.Left + rect.Width / 2;
			else if (align == Paint.Align.Right)
				origin.X = rect.Right;
			else
				origin.X = rect.Left;
			return origin;
		}
	}
}
