// Stand-in for the support library's Android.Support.V7.Graphics.Drawable.DrawableWrapper (appcompat): a drawable that hands every
// call on to the drawable it wraps.
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Lang;
using ADrawable = global::Android.Graphics.Drawables.Drawable;

namespace Android.Support.V7.Graphics.Drawable
{
	[Register ("android/support/v7/graphics/drawable/DrawableWrapper", DoNotGenerateAcw = true)]
	public class DrawableWrapper : ADrawable, ADrawable.ICallback
	{
		ADrawable wrapped;

		public DrawableWrapper (ADrawable drawable)
		{
			WrappedDrawable = drawable;
		}

		protected DrawableWrapper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public ADrawable WrappedDrawable {
			get => wrapped;
			set {
				if (wrapped != null)
					wrapped.Callback = null;
				wrapped = value;
				if (wrapped != null)
					wrapped.Callback = this;
			}
		}

		public override void Draw (Canvas canvas) => wrapped.Draw (canvas);
		protected override void OnBoundsChange (Rect bounds) => wrapped.Bounds = bounds;
		public override bool IsStateful => wrapped.IsStateful;
		public override bool SetState (int[] stateSet) => wrapped.SetState (stateSet);
		public override int[] GetState () => wrapped.GetState ();
		public override int IntrinsicWidth => wrapped.IntrinsicWidth;
		public override int IntrinsicHeight => wrapped.IntrinsicHeight;
		public override bool GetPadding (Rect padding) => wrapped.GetPadding (padding);
		public override ADrawable Current => wrapped.Current;
		public override int Alpha { get => wrapped.Alpha; set => wrapped.Alpha = value; }
		public override void SetAlpha (int alpha) => wrapped.SetAlpha (alpha);
		public override void SetColorFilter (ColorFilter colorFilter) => wrapped.SetColorFilter (colorFilter);
		/// <summary>
		/// Level, visibility, tint and other calls not listed stay on this drawable, unlike
		/// appcompat's wrapper, which forwards them.
		/// </summary>
		public override int Opacity => wrapped.Opacity;

		public void InvalidateDrawable (ADrawable who) => InvalidateSelf ();
		public void ScheduleDrawable (ADrawable who, IRunnable what, long when) => ScheduleSelf (what, when);
		public void UnscheduleDrawable (ADrawable who, IRunnable what) => UnscheduleSelf (what);
	}
}
