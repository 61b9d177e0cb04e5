// Stand-in for Xamarin's Android.Graphics.Canvas (android.graphics.Canvas): draws into a Bitmap through SkiaSharp's SKCanvas (a canvas
// without a bitmap draws nowhere); text is drawn with the paint's real font, alignment, underline and strike-through.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		internal SKCanvas SK = new SKNoDrawCanvas (0, 0);
		Bitmap bitmap;

		public Canvas ()
		{
		}

		public Canvas (Bitmap bitmap)
		{
			SetBitmap (bitmap);
		}

		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void SetBitmap (Bitmap bitmap)
		{
			this.bitmap = bitmap;
			SK = bitmap == null ? new SKNoDrawCanvas (0, 0) : new SKCanvas (bitmap.SK);
		}

		public int Width => bitmap?.Width ?? 0;
		public int Height => bitmap?.Height ?? 0;
		public int SaveCount => SK.SaveCount;

		public int Save () => SK.Save ();
		public int Save (SaveFlags flags) => SK.Save ();
		public int SaveLayerAlpha (RectF bounds, int alpha) => SaveLayerAlpha (bounds, alpha, SaveFlags.All);

		public int SaveLayerAlpha (RectF bounds, int alpha, SaveFlags flags)
		{
			using (var p = new SKPaint { Color = SKColors.Black.WithAlpha ((byte) alpha) })
				return bounds == null ? SK.SaveLayer (p) : SK.SaveLayer (bounds.ToSK (), p);
		}

		public void Restore () => SK.Restore ();
		public void RestoreToCount (int saveCount) => SK.RestoreToCount (saveCount);

		public void Translate (float dx, float dy) => SK.Translate (dx, dy);
		public void Scale (float sx, float sy) => SK.Scale (sx, sy);
		public void Scale (float sx, float sy, float px, float py) => SK.Scale (sx, sy, px, py);
		public void Rotate (float degrees) => SK.RotateDegrees (degrees);
		public void Rotate (float degrees, float px, float py) => SK.RotateDegrees (degrees, px, py);
		public void Concat (Matrix matrix) { if (matrix != null) SK.Concat (matrix.SK); }
		public void SetMatrix (Matrix matrix) => SK.SetMatrix (matrix?.SK ?? SKMatrix.Identity);

		public Matrix Matrix => new Matrix { SK = SK.TotalMatrix };

		public bool ClipRect (float left, float top, float right, float bottom) => Clip (new SKRect (left, top, right, bottom));
		public bool ClipRect (int left, int top, int right, int bottom) => Clip (new SKRect (left, top, right, bottom));
		public bool ClipRect (Rect rect) => Clip (rect.ToSK ());
		public bool ClipRect (RectF rect) => Clip (rect.ToSK ());

		bool Clip (SKRect r)
		{
			SK.ClipRect (r);
			return !SK.IsClipEmpty;
		}

		public bool ClipPath (Path path)
		{
			SK.ClipPath (path.SK, SKClipOperation.Intersect, true);
			return !SK.IsClipEmpty;
		}

		/// <summary>The clip in local coordinates, rounded out to whole pixels.</summary>
		public Rect ClipBounds {
			get {
				var r = new Rect ();
				GetClipBounds (r);
				return r;
			}
		}

		public bool GetClipBounds (Rect bounds)
		{
			var device = SK.DeviceClipBounds;
			if (device.IsEmpty || !SK.TotalMatrix.TryInvert (out SKMatrix inverse)) {
				bounds.SetEmpty ();
				return false;
			}
			var r = inverse.MapRect (new SKRect (device.Left, device.Top, device.Right, device.Bottom));
			bounds.Set ((int) Math.Floor (r.Left + 0.001f), (int) Math.Floor (r.Top + 0.001f), (int) Math.Ceiling (r.Right - 0.001f), (int) Math.Ceiling (r.Bottom - 0.001f));
			return true;
		}

		public void DrawColor (Color color) => SK.DrawColor (color.ToSK (), SKBlendMode.SrcOver);
		public void DrawColor (Color color, PorterDuff.Mode mode) => SK.DrawColor (color.ToSK (), PorterDuff.ToSK (mode));
		public void DrawARGB (int a, int r, int g, int b) => DrawColor (new Color (r, g, b, a));
		public void DrawPaint (Paint paint) => SK.DrawPaint (paint.SK);

		public void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) => SK.DrawLine (startX, startY, stopX, stopY, paint.SK);

		public void DrawLines (float[] pts, Paint paint)
		{
			for (int i = 0; i + 3 < pts.Length; i += 4)
				DrawLine (pts [i], pts [i + 1], pts [i + 2], pts [i + 3], paint);
		}

		public void DrawPoint (float x, float y, Paint paint) => SK.DrawPoint (x, y, paint.SK);
		public void DrawRect (float left, float top, float right, float bottom, Paint paint) => SK.DrawRect (new SKRect (left, top, right, bottom), paint.SK);
		public void DrawRect (Rect r, Paint paint) => SK.DrawRect (r.ToSK (), paint.SK);
		public void DrawRect (RectF r, Paint paint) => SK.DrawRect (r.ToSK (), paint.SK);
		public void DrawRoundRect (RectF r, float rx, float ry, Paint paint) => SK.DrawRoundRect (r.ToSK (), rx, ry, paint.SK);
		public void DrawRoundRect (float left, float top, float right, float bottom, float rx, float ry, Paint paint) => SK.DrawRoundRect (new SKRect (left, top, right, bottom), rx, ry, paint.SK);
		public void DrawOval (RectF oval, Paint paint) => SK.DrawOval (oval.ToSK (), paint.SK);
		public void DrawOval (float left, float top, float right, float bottom, Paint paint) => SK.DrawOval (new SKRect (left, top, right, bottom), paint.SK);
		public void DrawCircle (float cx, float cy, float radius, Paint paint) => SK.DrawCircle (cx, cy, radius, paint.SK);
		public void DrawArc (RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) => SK.DrawArc (oval.ToSK (), startAngle, sweepAngle, useCenter, paint.SK);
		public void DrawPath (Path path, Paint paint) => SK.DrawPath (path.SK, paint.SK);

		static SKSamplingOptions Sampling (Paint paint) => Bitmap.Sampling (paint != null && paint.FilterBitmap);

		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint)
		{
			// The bitmap is drawn at its pixel size whatever its Density; Android scales it when
			// its density differs from the canvas's.
			using (var image = SKImage.FromBitmap (bitmap.SK))
				SK.DrawImage (image, left, top, Sampling (paint), paint?.SK);
		}

		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) => DrawBitmap (bitmap, src?.ToSK (), dst.ToSK (), paint);
		public void DrawBitmap (Bitmap bitmap, Rect src, RectF dst, Paint paint) => DrawBitmap (bitmap, src?.ToSK (), dst.ToSK (), paint);

		void DrawBitmap (Bitmap bitmap, SKRect? src, SKRect dst, Paint paint)
		{
			using (var image = SKImage.FromBitmap (bitmap.SK))
				SK.DrawImage (image, src ?? new SKRect (0, 0, bitmap.Width, bitmap.Height), dst, Sampling (paint), paint?.SK);
		}

		public void DrawBitmap (Bitmap bitmap, Matrix matrix, Paint paint)
		{
			int count = SK.Save ();
			Concat (matrix);
			DrawBitmap (bitmap, 0, 0, paint);
			SK.RestoreToCount (count);
		}

		/// <summary>The host's record of the text drawn: while it is set, each text drawn is added with the point of its baseline on the canvas.</summary>
		public static System.Collections.Generic.List<(string Text, float X, float Y)> TextLog;

		/// <summary>Draws text with its baseline at y, aligned on x by the paint's TextAlign.</summary>
		public void DrawText (string text, float x, float y, Paint paint)
		{
			// Null text draws nothing here; Android throws NullPointerException for it.
			if (string.IsNullOrEmpty (text))
				return;
			if (TextLog != null) {
				var at = SK.TotalMatrix.MapPoint (x, y);
				TextLog.Add ((text, at.X, at.Y));
			}
			SK.DrawText (text, x, y, (SKTextAlign) (int) paint.TextAlign, paint.Font, paint.SK);
			if (!paint.UnderlineText && !paint.StrikeThruText)
				return;
			float width = paint.MeasureText (text);
			float left = paint.TextAlign == Paint.Align.Left ? x : paint.TextAlign == Paint.Align.Center ? x - width / 2 : x - width;
			paint.Font.GetFontMetrics (out SKFontMetrics m);
			float thickness = m.UnderlineThickness ?? paint.TextSize / 18;
			using (var line = paint.SK.Clone ()) {
				line.Style = SKPaintStyle.Fill;
				if (paint.UnderlineText) {
					float top = y + (m.UnderlinePosition ?? thickness);
					SK.DrawRect (new SKRect (left, top, left + width, top + thickness), line);
				}
				if (paint.StrikeThruText) {
					float top = y + (m.StrikeoutPosition ?? -paint.TextSize * 0.3f);
					SK.DrawRect (new SKRect (left, top, left + width, top + thickness), line);
				}
			}
		}

		public void DrawText (string text, int start, int end, float x, float y, Paint paint) => DrawText (text.Substring (start, end - start), x, y, paint);
		public void DrawText (char[] text, int index, int count, float x, float y, Paint paint) => DrawText (new string (text, index, count), x, y, paint);
		public void DrawText (Java.Lang.ICharSequence text, int start, int end, float x, float y, Paint paint) => DrawText (text.ToString (), start, end, x, y, paint);
	}
}
