// Stand-in for Xamarin's Android.Graphics.Drawables.ColorDrawable (android.graphics.drawable.ColorDrawable): fills its bounds with a colour.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable
	{
		readonly Paint paint = new Paint ();
		Color color;
		int alpha = 0xFF;

		public ColorDrawable ()
		{
		}

		public ColorDrawable (Color color)
		{
			Color = color;
		}

		protected ColorDrawable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Color Color {
			get => new Color ((color.ToArgb () & 0xFFFFFF) | ((color.A * alpha / 255) << 24));
			set {
				color = value;
				InvalidateSelf ();
			}
		}

		public override int Alpha {
			// Gives the alpha last set, whereas Android returns the alpha of the modulated colour,
			// which can differ from it.
			get => alpha;
			set => SetAlpha (value);
		}

		public override void SetAlpha (int alpha)
		{
			this.alpha = alpha & 0xFF;
			InvalidateSelf ();
		}

		public override void SetColorFilter (ColorFilter colorFilter) => paint.SetColorFilter (colorFilter);

		public override int Opacity => Color.A == 0xFF ? (int) Format.Opaque : Color.A == 0 ? (int) Format.Transparent : (int) Format.Translucent;

		public override ConstantState GetConstantState () => new State (() => new ColorDrawable (color) { Alpha = alpha });

		public override void Draw (Canvas canvas)
		{
			if (Color.A == 0 && paint.ColorFilter == null)
				return;
			paint.Color = Color;
			canvas.DrawRect (Bounds, paint);
		}
	}
}
