/*
 * Builds rounded-rectangle paths whose top or bottom edge can instead be continuous: drawn square,
 * optionally with a shallow zigzag. It also draws a path filled, stroked or both. DrawRoundedRect
 * creates the path, passes it to FillStrokePath and disposes it, and FillStrokePath restores the
 * paint's colour and style afterwards.
 */
using System.Drawing;
using Android.Graphics;
using Color = Android.Graphics.Color;

namespace Renvaren.UI.MonoDroid
{
	internal static class CoreGraphics
	{
		public static Path CreateRoundedRectPath(RectangleF rect, float cornerRadius, ContinuousEdge continuousEdge, bool flatContinuousEdges)
		{
			var roundedRect = new Path();
			CreateRoundedRectPath(roundedRect, rect, cornerRadius, continuousEdge, flatContinuousEdges);
			return roundedRect;
		}
		public static void CreateRoundedRectPath(Path roundedRect, RectangleF rect, float cornerRadius, ContinuousEdge continuousEdge, bool flatContinuousEdges)
		{
			var doubleCornerRadius = cornerRadius + cornerRadius;
			// Straight sides are added only when the side is longer than two radii plus one pixel,
			// so small shapes consist of arcs alone.
			var cornerWidth = doubleCornerRadius + 1.0f;
			// Clearing first lets a caller reuse one Path.
			roundedRect.Reset();
			using (var corner = new RectF())
			{
				if ((continuousEdge & ContinuousEdge.Top) != 0)
				{
					roundedRect.MoveTo(rect.X, rect.Y);
					if (!flatContinuousEdges)
					{
						// Unless flat, the continuous edge gets a zigzag that dips 3 px inward at
						// the quarter and three-quarter points. Example: width 40 gives points at
						// 10 (down 3), 20 (on the edge) and 30 (down 3).
						float segment = rect.Width / 4.0f;
						float x = segment;
						roundedRect.LineTo(rect.X + x, rect.Y + 3.0f);
						x += segment;
						roundedRect.LineTo(rect.X + x, rect.Y);
						x += segment;
						roundedRect.LineTo(rect.X + x, rect.Y + 3.0f);
					}
					roundedRect.LineTo(rect.Right, rect.Y);
				}
				else
				{
					corner.Set(rect.X, rect.Y, rect.X + doubleCornerRadius, rect.Y + doubleCornerRadius);
					roundedRect.MoveTo(rect.X, rect.Y + cornerRadius);
					// Each ArcTo sweeps 90 degrees clockwise, going top-left, top-right,
					// bottom-right, then bottom-left, and joins the arc to the current point with
					// a line.
					roundedRect.ArcTo(corner, 180.0f, 90.0f);
					if (rect.Width > cornerWidth)
						roundedRect.LineTo(rect.Right - cornerRadius, rect.Y);
					corner.OffsetTo(rect.Right - doubleCornerRadius, rect.Y);
					roundedRect.ArcTo(corner, 270.0f, 90.0f);
				}
				if (rect.Height > cornerWidth)
					roundedRect.LineTo(rect.Right, rect.Bottom - cornerRadius);
				if ((continuousEdge & ContinuousEdge.Bottom) != 0)
				{
					roundedRect.LineTo(rect.Right, rect.Bottom);
					// Traversed right to left, mirroring the top zigzag with dips 3 px upward.
					if (!flatContinuousEdges)
					{
						float segment = rect.Width / 4.0f;
						float x = rect.Width - segment;
						roundedRect.LineTo(rect.X + x, rect.Bottom - 3.0f);
						x -= segment;
						roundedRect.LineTo(rect.X + x, rect.Bottom);
						x -= segment;
						roundedRect.LineTo(rect.X + x, rect.Bottom - 3.0f);
					}
					roundedRect.LineTo(rect.X, rect.Bottom);
				}
				else
				{
					corner.Set(rect.Right - doubleCornerRadius, rect.Bottom - doubleCornerRadius, rect.Right, rect.Bottom);
					roundedRect.ArcTo(corner, 0.0f, 90.0f);
					if (rect.Width > cornerWidth)
						roundedRect.LineTo(rect.X + cornerRadius, rect.Bottom);
					corner.OffsetTo(rect.X, rect.Bottom - doubleCornerRadius);
					roundedRect.ArcTo(corner, 90.0f, 90.0f);
				}
				roundedRect.Close();
			}
		}

		public static void DrawRoundedRect(Canvas canvas, RectangleF rect, float cornerRadius, ContinuousEdge continuousEdge, bool flatContinuousEdge, int strokeColor, int fillColor, Paint paint)
		{
			using (var path = CreateRoundedRectPath(rect, cornerRadius, continuousEdge, flatContinuousEdge))
			{
				FillStrokePath(canvas, path, strokeColor, fillColor, paint);
			}
		}

		public static void FillStrokePath(Canvas canvas, Path path, int strokeColor, int fillColor, Paint paint)
		{
			Color oldColor = paint.Color;
			Paint.Style oldStyle = paint.GetStyle();

			// A shared non-zero colour is drawn in one fill-and-stroke pass. Otherwise a zero
			// colour skips that part, and the fill goes first so the stroke stays on top.
			if (strokeColor == fillColor && strokeColor != 0)
			{
				paint.Color = new Color(strokeColor);
				paint.SetStyle(Paint.Style.FillAndStroke);
				canvas.DrawPath(path, paint);
			}
			else
			{
				if (fillColor != 0)
				{
					paint.Color = new Color(fillColor);
					paint.SetStyle(Paint.Style.Fill);
					canvas.DrawPath(path, paint);
				}
				if (strokeColor != 0)
				{
					paint.Color = new Color(strokeColor);
					paint.SetStyle(Paint.Style.Stroke);
					canvas.DrawPath(path, paint);
				}
			}
			// Restores the caller's paint so it can be shared across calls.
			paint.Color = oldColor;
			paint.SetStyle(oldStyle);
		}
	}
}
