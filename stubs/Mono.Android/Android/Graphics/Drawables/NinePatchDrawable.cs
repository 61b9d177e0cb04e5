// Stand-in for Xamarin's Android.Graphics.Drawables.NinePatchDrawable (android.graphics.drawable.NinePatchDrawable): a nine-patch
// stretched to its bounds, with the padding the nine-patch gives.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/NinePatchDrawable", DoNotGenerateAcw = true)]
	public class NinePatchDrawable : Drawable
	{
		readonly NinePatch ninePatch;
		readonly Rect padding;
		readonly Paint paint = new Paint (PaintFlags.FilterBitmap);

		public NinePatchDrawable (Bitmap bitmap, byte[] chunk, Rect padding, string srcName)
		{
			ninePatch = new NinePatch (bitmap, chunk, srcName);
			this.padding = padding ?? new Rect ();
		}

		protected NinePatchDrawable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public override int IntrinsicWidth => ninePatch.Bitmap.Width;
		public override int IntrinsicHeight => ninePatch.Bitmap.Height;

		public override bool GetPadding (Rect padding)
		{
			padding.Set (this.padding);
			return (padding.Left | padding.Top | padding.Right | padding.Bottom) != 0;
		}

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

		/// <summary>
		/// Always translucent here, whereas Android reports opaque when the nine-patch has no alpha
		/// and the paint alpha is 255.
		/// </summary>
		public override int Opacity => (int) Format.Translucent;

		public override ConstantState GetConstantState () => new State (() => new NinePatchDrawable (ninePatch, padding));

		NinePatchDrawable (NinePatch ninePatch, Rect padding)
		{
			this.ninePatch = ninePatch;
			this.padding = padding;
		}

		public override void Draw (Canvas canvas) => ninePatch.Draw (canvas, Bounds, paint);
	}
}
