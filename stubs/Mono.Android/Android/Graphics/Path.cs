// Stand-in for Xamarin's Android.Graphics.Path (android.graphics.Path): lines and curves, over SkiaSharp's SKPath.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Path", DoNotGenerateAcw = true)]
	public class Path : Java.Lang.Object
	{
		public enum Direction { Cw, Ccw }

		internal SKPath SK = new SKPath ();

		public Path ()
		{
		}

		public Path (Path src)
		{
			SK = new SKPath (src.SK);
		}

		protected Path (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static SKPathDirection Dir (Direction d) => d == Direction.Cw ? SKPathDirection.Clockwise : SKPathDirection.CounterClockwise;

		public bool IsEmpty => SK.IsEmpty;
		public void Reset () => SK.Reset ();
		public void Rewind () => SK.Rewind ();
		public void MoveTo (float x, float y) => SK.MoveTo (x, y);
		public void LineTo (float x, float y) => SK.LineTo (x, y);
		public void RMoveTo (float dx, float dy) => SK.RMoveTo (dx, dy);
		public void RLineTo (float dx, float dy) => SK.RLineTo (dx, dy);
		public void QuadTo (float x1, float y1, float x2, float y2) => SK.QuadTo (x1, y1, x2, y2);
		public void CubicTo (float x1, float y1, float x2, float y2, float x3, float y3) => SK.CubicTo (x1, y1, x2, y2, x3, y3);
		public void ArcTo (RectF oval, float startAngle, float sweepAngle) => ArcTo (oval, startAngle, sweepAngle, false);
		public void ArcTo (RectF oval, float startAngle, float sweepAngle, bool forceMoveTo) => SK.ArcTo (oval.ToSK (), startAngle, sweepAngle, forceMoveTo);
		public void Close () => SK.Close ();

		public void AddRect (RectF rect, Direction dir) => SK.AddRect (rect.ToSK (), Dir (dir));
		public void AddRect (float left, float top, float right, float bottom, Direction dir) => SK.AddRect (new SKRect (left, top, right, bottom), Dir (dir));
		public void AddRoundRect (RectF rect, float rx, float ry, Direction dir) => SK.AddRoundRect (rect.ToSK (), rx, ry, Dir (dir));
		public void AddCircle (float x, float y, float radius, Direction dir) => SK.AddCircle (x, y, radius, Dir (dir));
		public void AddOval (RectF oval, Direction dir) => SK.AddOval (oval.ToSK (), Dir (dir));
		public void AddArc (RectF oval, float startAngle, float sweepAngle) => SK.AddArc (oval.ToSK (), startAngle, sweepAngle);
		public void AddPath (Path src) => SK.AddPath (src.SK);
		public void AddPath (Path src, float dx, float dy) => SK.AddPath (src.SK, dx, dy);

		public void Offset (float dx, float dy) => SK.Offset (dx, dy);
		public void Transform (Matrix matrix) => SK.Transform (matrix.SK);

		public void ComputeBounds (RectF bounds, bool exact)
		{
			var r = SK.Bounds;
			bounds.Set (r.Left, r.Top, r.Right, r.Bottom);
		}
	}
}
