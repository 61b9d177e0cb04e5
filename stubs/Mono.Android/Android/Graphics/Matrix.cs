// Stand-in for Xamarin's Android.Graphics.Matrix (android.graphics.Matrix): a 3x3 transform, over SkiaSharp's SKMatrix.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object
	{
		internal SKMatrix SK = SKMatrix.Identity;

		public Matrix ()
		{
		}

		public Matrix (Matrix src)
		{
			if (src != null)
				SK = src.SK;
		}

		protected Matrix (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public bool IsIdentity => SK.IsIdentity;

		public void Reset () => SK = SKMatrix.Identity;
		public void Set (Matrix src) => SK = src?.SK ?? SKMatrix.Identity;
		public void SetTranslate (float dx, float dy) => SK = SKMatrix.CreateTranslation (dx, dy);
		public void SetScale (float sx, float sy) => SK = SKMatrix.CreateScale (sx, sy);
		public void SetScale (float sx, float sy, float px, float py) => SK = SKMatrix.CreateScale (sx, sy, px, py);
		public void SetRotate (float degrees) => SK = SKMatrix.CreateRotationDegrees (degrees);
		public void SetRotate (float degrees, float px, float py) => SK = SKMatrix.CreateRotationDegrees (degrees, px, py);

		bool Post (SKMatrix m) { SK = SK.PostConcat (m); return true; }
		bool Pre (SKMatrix m) { SK = SK.PreConcat (m); return true; }

		public bool PostTranslate (float dx, float dy) => Post (SKMatrix.CreateTranslation (dx, dy));
		public bool PostScale (float sx, float sy) => Post (SKMatrix.CreateScale (sx, sy));
		public bool PostScale (float sx, float sy, float px, float py) => Post (SKMatrix.CreateScale (sx, sy, px, py));
		public bool PostRotate (float degrees) => Post (SKMatrix.CreateRotationDegrees (degrees));
		public bool PostRotate (float degrees, float px, float py) => Post (SKMatrix.CreateRotationDegrees (degrees, px, py));
		public bool PostConcat (Matrix other) => Post (other.SK);
		public bool PreTranslate (float dx, float dy) => Pre (SKMatrix.CreateTranslation (dx, dy));
		public bool PreScale (float sx, float sy) => Pre (SKMatrix.CreateScale (sx, sy));
		public bool PreRotate (float degrees) => Pre (SKMatrix.CreateRotationDegrees (degrees));
		public bool PreConcat (Matrix other) => Pre (other.SK);

		/// <summary>
		/// A null inverse throws on Android; this stub skips it and still returns true when the
		/// matrix is invertible.
		/// </summary>
		public bool Invert (Matrix inverse)
		{
			if (!SK.TryInvert (out SKMatrix inv))
				return false;
			if (inverse != null)
				inverse.SK = inv;
			return true;
		}

		public void MapPoints (float[] pts)
		{
			for (int i = 0; i + 1 < pts.Length; i += 2) {
				var p = SK.MapPoint (pts [i], pts [i + 1]);
				pts [i] = p.X;
				pts [i + 1] = p.Y;
			}
		}

		/// <summary>The mean radius of a circle of the radius after it is mapped by the matrix.</summary>
		public float MapRadius (float radius) => SK.MapRadius (radius);

		/// <summary>
		/// Android returns whether rectangles stay rectangles: true for quarter-turn rotations,
		/// false under perspective. This stub returns true only when both skews are zero, so a 90°
		/// rotation gives false.
		/// </summary>
		public bool MapRect (RectF rect)
		{
			var r = SK.MapRect (rect.ToSK ());
			rect.Set (r.Left, r.Top, r.Right, r.Bottom);
			return SK.SkewX == 0 && SK.SkewY == 0;
		}

		public void GetValues (float[] values) => SK.Values.CopyTo (values, 0);
		public void SetValues (float[] values) => SK = new SKMatrix (values);
	}
}
