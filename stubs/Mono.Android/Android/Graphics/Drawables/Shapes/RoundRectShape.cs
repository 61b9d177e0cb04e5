// Stand-in for Xamarin's Android.Graphics.Drawables.Shapes.RoundRectShape (android.graphics.drawable.shapes.RoundRectShape): a rectangle
// with rounded corners (8 radii: x, y for top-left, top-right, bottom-right, bottom-left), less an optional inset inner round rectangle.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics.Drawables.Shapes
{
	[Register ("android/graphics/drawable/shapes/RoundRectShape", DoNotGenerateAcw = true)]
	public class RoundRectShape : RectShape
	{
		readonly float[] outerRadii, innerRadii;
		readonly RectF inset;
		readonly Path path = new Path ();

		public RoundRectShape (float[] outerRadii, RectF inset, float[] innerRadii)
		{
			this.outerRadii = outerRadii;
			this.inset = inset;
			this.innerRadii = innerRadii;
		}

		protected RoundRectShape (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static SKRoundRect RoundRect (SKRect r, float[] radii)
		{
			var rr = new SKRoundRect ();
			var corners = new SKPoint [4];
			// Fewer than 8 radii leave the missing corners square here, whereas Android's
			// constructor throws for radii arrays shorter than 8.
			for (int i = 0; i < 4 && radii != null && 2 * i + 1 < radii.Length; i++)
				corners [i] = new SKPoint (radii [2 * i], radii [2 * i + 1]);
			rr.SetRectRadii (r, corners);
			return rr;
		}

		protected override void OnResize (float width, float height)
		{
			base.OnResize (width, height);
			path.Reset ();
			var outer = new SKRect (0, 0, width, height);
			path.SK.AddRoundRect (RoundRect (outer, outerRadii));
			if (inset != null) {
				var inner = new SKRect (inset.Left, inset.Top, width - inset.Right, height - inset.Bottom);
				if (inner.Width > 0 && inner.Height > 0) {
					path.SK.FillType = SKPathFillType.EvenOdd;
					path.SK.AddRoundRect (RoundRect (inner, innerRadii), SKPathDirection.CounterClockwise);
				}
			}
		}

		public override void Draw (Canvas canvas, Paint paint) => canvas.DrawPath (path, paint);
	}
}
