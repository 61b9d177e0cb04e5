// Stand-in for Xamarin's Android.Graphics.Drawables.BitmapDrawable (android.graphics.drawable.BitmapDrawable): draws a bitmap stretched
// to its bounds; its intrinsic size is the bitmap's, scaled from the bitmap's density to the target density (the resources' display
// density; 0 leaves it unscaled).
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable
	{
		readonly Paint paint = new Paint (PaintFlags.FilterBitmap | PaintFlags.Dither);
		Bitmap bitmap;
		int targetDensity = Android.Util.DisplayMetrics.DensityDefault;

		public BitmapDrawable ()
		{
		}

		public BitmapDrawable (Bitmap bitmap)
		{
			this.bitmap = bitmap;
		}

		public BitmapDrawable (Android.Content.Res.Resources res, Bitmap bitmap)
		{
			this.bitmap = bitmap;
			targetDensity = res == null ? Android.Util.DisplayMetrics.DensityDefault : (int) res.DisplayMetrics.DensityDpi;
		}

		protected BitmapDrawable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Bitmap Bitmap => bitmap;
		public Paint Paint => paint;

		public void SetTargetDensity (int density) => targetDensity = density == 0 ? Android.Util.DisplayMetrics.DensityDefault : density;

		int Scaled (int size) => bitmap.Density == 0 || targetDensity == 0 || bitmap.Density == targetDensity ? size : (size * targetDensity + bitmap.Density / 2) / bitmap.Density;

		public override int IntrinsicWidth => bitmap == null ? -1 : Scaled (bitmap.Width);
		public override int IntrinsicHeight => bitmap == null ? -1 : Scaled (bitmap.Height);

		public override int Alpha {
			get => paint.Alpha;
			set => SetAlpha (value);
		}

		public override void SetAlpha (int alpha)
		{
			paint.Alpha = alpha;
			InvalidateSelf ();
		}

		public override void SetColorFilter (ColorFilter colorFilter) => paint.SetColorFilter (colorFilter);

		public override int Opacity => bitmap == null || bitmap.HasAlpha || paint.Alpha < 255 ? (int) Format.Translucent : (int) Format.Opaque;

		/// <summary>
		/// The copy gets a fresh paint, so alpha and colour filter are lost, unlike Android, whose
		/// copies share this drawable's state and paint.
		/// </summary>
		public override ConstantState GetConstantState () => new State (() => new BitmapDrawable (bitmap) { targetDensity = targetDensity });

		public override void Draw (Canvas canvas)
		{
			// A recycled bitmap is skipped without drawing here, whereas Android's canvas throws
			// when asked to draw one.
			if (bitmap != null && !bitmap.IsRecycled)
				canvas.DrawBitmap (bitmap, null, Bounds, paint);
		}
	}
}
