// Stand-in for Xamarin's Android.Graphics.Drawables.ShapeDrawable (android.graphics.drawable.ShapeDrawable): draws its shape, sized to
// the bounds, with its paint (the bounds' rectangle when it has no shape).
using System;
using Android.Graphics.Drawables.Shapes;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw = true)]
	public class ShapeDrawable : Drawable
	{
		readonly Paint paint = new Paint (PaintFlags.AntiAlias);
		int intrinsicWidth = -1, intrinsicHeight = -1;

		public ShapeDrawable ()
		{
		}

		public ShapeDrawable (Shape s)
		{
			Shape = s;
		}

		protected ShapeDrawable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Paint Paint => paint;
		public Shape Shape { get; set; }

		readonly Rect padding = new Rect ();

		public void SetPadding (int left, int top, int right, int bottom) => padding.Set (left, top, right, bottom);

		public override bool GetPadding (Rect padding)
		{
			padding.Set (this.padding);
			return (padding.Left | padding.Top | padding.Right | padding.Bottom) != 0;
		}

		public void SetIntrinsicWidth (int width) => intrinsicWidth = width;
		public void SetIntrinsicHeight (int height) => intrinsicHeight = height;
		public override int IntrinsicWidth => intrinsicWidth;
		public override int IntrinsicHeight => intrinsicHeight;

		public override int Alpha {
			get => paint.Alpha;
			set => SetAlpha (value);
		}

		public override void SetAlpha (int alpha)
		{
			// This overwrites the paint's own alpha, whereas Android keeps the drawable alpha
			// apart and multiplies it into the paint's alpha at draw time.
			paint.Alpha = alpha;
			InvalidateSelf ();
		}

		public override void SetColorFilter (ColorFilter colorFilter) => paint.SetColorFilter (colorFilter);

		public override int Opacity => paint.Alpha == 255 && (Shape == null || !Shape.HasAlpha) ? (int) Format.Opaque : (int) Format.Translucent;

		protected override void OnBoundsChange (Rect bounds) => Shape?.Resize (bounds.Width (), bounds.Height ());

		public override void Draw (Canvas canvas)
		{
			var b = Bounds;
			if (Shape == null) {
				canvas.DrawRect (b, paint);
				return;
			}
			int count = canvas.Save ();
			canvas.Translate (b.Left, b.Top);
			Shape.Draw (canvas, paint);
			canvas.RestoreToCount (count);
		}
	}
}
