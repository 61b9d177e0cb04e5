// Stand-in for Xamarin's Android.Graphics.Drawables.Shapes.RectShape (android.graphics.drawable.shapes.RectShape): a rectangle.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables.Shapes
{
	[Register ("android/graphics/drawable/shapes/RectShape", DoNotGenerateAcw = true)]
	public class RectShape : Shape
	{
		readonly RectF rect = new RectF ();

		public RectShape ()
		{
		}

		protected RectShape (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		protected RectF Rect () => rect;

		protected override void OnResize (float width, float height) => rect.Set (0, 0, width, height);

		public override void Draw (Canvas canvas, Paint paint) => canvas.DrawRect (rect, paint);
	}
}
