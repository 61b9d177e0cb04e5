// Stand-in for Xamarin's Android.Graphics.Drawables.InsetDrawable (android.graphics.drawable.InsetDrawable): draws a drawable inset
// from its bounds; the insets add to its padding and intrinsic size.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/InsetDrawable", DoNotGenerateAcw = true)]
	public class InsetDrawable : Drawable, Drawable.ICallback
	{
		readonly Drawable drawable;
		readonly Rect insets;

		public InsetDrawable (Drawable drawable, int inset)
			: this (drawable, inset, inset, inset, inset)
		{
		}

		public InsetDrawable (Drawable drawable, int insetLeft, int insetTop, int insetRight, int insetBottom)
		{
			this.drawable = drawable;
			insets = new Rect (insetLeft, insetTop, insetRight, insetBottom);
			if (drawable != null)
				drawable.Callback = this;
		}

		protected InsetDrawable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Drawable Drawable => drawable;

		protected override void OnBoundsChange (Rect bounds)
		{
			drawable?.SetBounds (bounds.Left + insets.Left, bounds.Top + insets.Top, bounds.Right - insets.Right, bounds.Bottom - insets.Bottom);
		}

		public override bool GetPadding (Rect padding)
		{
			bool has = drawable != null && drawable.GetPadding (padding);
			if (!has)
				padding.Set (0, 0, 0, 0);
			padding.Set (padding.Left + insets.Left, padding.Top + insets.Top, padding.Right + insets.Right, padding.Bottom + insets.Bottom);
			return has || (insets.Left | insets.Top | insets.Right | insets.Bottom) != 0;
		}

		public override int IntrinsicWidth => drawable == null || drawable.IntrinsicWidth < 0 ? -1 : drawable.IntrinsicWidth + insets.Left + insets.Right;
		public override int IntrinsicHeight => drawable == null || drawable.IntrinsicHeight < 0 ? -1 : drawable.IntrinsicHeight + insets.Top + insets.Bottom;
		public override bool IsStateful => drawable != null && drawable.IsStateful;
		protected override bool OnStateChange (int[] state) => drawable != null && drawable.SetState (state);
		/// <summary>
		/// Alpha is not overridden, so reading it gives 0xFF here, while Android reports the
		/// wrapped drawable's alpha.
		/// </summary>
		public override void SetAlpha (int alpha) => drawable?.SetAlpha (alpha);
		public override void SetColorFilter (ColorFilter colorFilter) => drawable?.SetColorFilter (colorFilter);
		/// <summary>
		/// Passed through unchanged here, whereas Android reports translucent when an opaque
		/// drawable has any positive inset.
		/// </summary>
		public override int Opacity => drawable?.Opacity ?? (int) Format.Transparent;
		public override void Draw (Canvas canvas) => drawable?.Draw (canvas);

		public void InvalidateDrawable (Drawable who) => InvalidateSelf ();
		public void ScheduleDrawable (Drawable who, IRunnable what, long when) => ScheduleSelf (what, when);
		public void UnscheduleDrawable (Drawable who, IRunnable what) => UnscheduleSelf (what);
	}
}
