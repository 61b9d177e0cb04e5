// Stand-in for Xamarin's Android.Widget.ProgressBar (android.widget.ProgressBar): holds progress of a maximum; drawn as a bar
// (horizontal style) or, indeterminate, as a spinning arc that turns on the host's uptime clock.
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : View
	{
		readonly bool horizontal;
		readonly int size;
		readonly Paint paint = new Paint (PaintFlags.AntiAlias);
		int max = 100, progress;
		bool indeterminate;

		public ProgressBar (Context context)
			: this (context, null, 0)
		{
		}

		public ProgressBar (Context context, IAttributeSet attrs)
			: this (context, attrs, 0)
		{
		}

		/// <summary>The style attribute picks the look: horizontal bar, or a small, normal or large spinner (indeterminate).</summary>
		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
			// Only defStyleAttr chooses the look, and a style given through the attribute set is
			// ignored, whereas Android also reads the style from the attributes.
			horizontal = defStyleAttr == Android.Resource.Attribute.ProgressBarStyleHorizontal;
			indeterminate = !horizontal;
			float density = context?.Resources?.DisplayMetrics?.Density ?? 1;
			size = (int) ((defStyleAttr == Android.Resource.Attribute.ProgressBarStyleSmall ? 16 : defStyleAttr == Android.Resource.Attribute.ProgressBarStyleLarge ? 76 : horizontal ? 4 : 48) * density + 0.5f);
			// The colour is fixed, whereas Android draws the style's drawables, tinted by the
			// theme.
			paint.Color = new Color (0x33, 0xb5, 0xe5);
		}

		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual bool Indeterminate {
			get { return indeterminate; }
			// Any bar can be switched here, whereas Android keeps indeterminate-only styles such
			// as the spinners indeterminate.
			set { indeterminate = value; Invalidate (); }
		}

		public virtual int Max {
			get { return max; }
			set { max = Math.Max (0, value); progress = Math.Min (progress, max); Invalidate (); }
		}

		public virtual int Progress {
			get { return indeterminate ? 0 : progress; }
			set { progress = Math.Max (0, Math.Min (max, value)); Invalidate (); }
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int w = (horizontal ? 0 : size) + PaddingLeft + PaddingRight, h = size + PaddingTop + PaddingBottom;
			SetMeasuredDimension (ResolveSize (Math.Max (w, SuggestedMinimumWidth), widthMeasureSpec), ResolveSize (Math.Max (h, SuggestedMinimumHeight), heightMeasureSpec));
		}

		protected override void OnDraw (Canvas canvas)
		{
			base.OnDraw (canvas);
			int l = PaddingLeft, t = PaddingTop, r = Width - PaddingRight, b = Height - PaddingBottom;
			long now = SystemClock.UptimeMillis ();
			if (horizontal) {
				paint.SetStyle (Paint.Style.Fill);
				paint.Alpha = 0x40;
				canvas.DrawRect (l, t, r, b, paint);
				paint.Alpha = 0xff;
				if (indeterminate) {
					// a third of the bar sweeping across once a second
					float x = l + (r - l) * (now % 1000) / 1000f;
					canvas.DrawRect (x, t, Math.Min (r, x + (r - l) / 3f), b, paint);
				} else if (max > 0)
					canvas.DrawRect (l, t, l + (r - l) * progress / (float) max, b, paint);
			} else {
				float d = Math.Min (r - l, b - t), stroke = Math.Max (1, d / 10);
				paint.SetStyle (Paint.Style.Stroke);
				paint.StrokeWidth = stroke;
				float cx = (l + r) / 2f, cy = (t + b) / 2f, rad = d / 2 - stroke;
				var oval = new RectF (cx - rad, cy - rad, cx + rad, cy + rad);
				if (indeterminate)
					canvas.DrawArc (oval, (now % 1333) * 360 / 1333f, 270, false, paint);
				else if (max > 0)
					canvas.DrawArc (oval, -90, 360f * progress / max, false, paint);
			}
			if (indeterminate && Visibility == ViewStates.Visible)
				PostInvalidateOnAnimation ();
		}
	}
}
