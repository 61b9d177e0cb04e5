// Stand-in for Xamarin's Android.Graphics.RectF (android.graphics.RectF): a float rectangle.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object
	{
		public float Left;
		public float Top;
		public float Right;
		public float Bottom;

		public RectF ()
		{
		}

		public RectF (float left, float top, float right, float bottom)
		{
			Set (left, top, right, bottom);
		}

		/// <summary>
		/// A null r throws here and below, while Android's RectF copies give an all-zero rect.
		/// </summary>
		public RectF (Rect r)
		{
			Set (r.Left, r.Top, r.Right, r.Bottom);
		}

		public RectF (RectF r)
		{
			Set (r);
		}

		protected RectF (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public float Width () => Right - Left;
		public float Height () => Bottom - Top;
		public float CenterX () => (Left + Right) * 0.5f;
		public float CenterY () => (Top + Bottom) * 0.5f;
		public bool IsEmpty => Left >= Right || Top >= Bottom;

		public void Set (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public void Set (RectF r) => Set (r.Left, r.Top, r.Right, r.Bottom);
		public void Set (Rect r) => Set (r.Left, r.Top, r.Right, r.Bottom);
		public void SetEmpty () => Set (0, 0, 0, 0);
		public void Offset (float dx, float dy) => Set (Left + dx, Top + dy, Right + dx, Bottom + dy);
		public void OffsetTo (float x, float y) => Set (x, y, x + Width (), y + Height ());
		public void Inset (float dx, float dy) => Set (Left + dx, Top + dy, Right - dx, Bottom - dy);
		public bool Contains (float x, float y) => Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;

		/// <summary>
		/// Math.Round takes halves to even, so 2.5 gives 2 here; Android rounds halves up, to 3.
		/// </summary>
		public void Round (Rect dst) => dst.Set ((int) Math.Round (Left), (int) Math.Round (Top), (int) Math.Round (Right), (int) Math.Round (Bottom));
		public void RoundOut (Rect dst) => dst.Set ((int) Math.Floor (Left), (int) Math.Floor (Top), (int) Math.Ceiling (Right), (int) Math.Ceiling (Bottom));

		public override string ToString () => "RectF(" + Left + ", " + Top + ", " + Right + ", " + Bottom + ")";

		internal SKRect ToSK () => new SKRect (Left, Top, Right, Bottom);
		internal static RectF From (SKRect r) => new RectF (r.Left, r.Top, r.Right, r.Bottom);
	}
}
