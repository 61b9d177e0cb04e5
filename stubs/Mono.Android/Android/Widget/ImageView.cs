// Stand-in for Xamarin's Android.Widget.ImageView (android.widget.ImageView): shows a bitmap or drawable, measured by its intrinsic
// size and drawn placed by its scale type.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View
	{
		public enum ScaleType { Matrix, FitXy, FitStart, FitCenter, FitEnd, Center, CenterCrop, CenterInside }

		Drawable drawable;
		ScaleType scaleType = ScaleType.FitCenter;

		public ImageView (Context context)
			: base (context)
		{
		}

		public ImageView (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Drawable Drawable => drawable;

		public virtual void SetImageDrawable (Drawable drawable)
		{
			if (this.drawable == drawable)
				return;
			// Android also makes this view the drawable's callback and sets its visibility and
			// level; this stub only sets its state.
			this.drawable = drawable;
			drawable?.SetState (GetDrawableState ());
			RequestLayout ();
			Invalidate ();
		}

		public virtual void SetImageBitmap (Bitmap bm)
		{
			SetImageDrawable (bm == null ? null : new BitmapDrawable (Context?.Resources, bm));
		}

		/// <summary>The image of the resource id from the app's resource table (none there: no image).</summary>
		public virtual void SetImageResource (int resId)
		{
			SetImageBitmap (BitmapFactory.DecodeResource (Context?.Resources, resId));
		}

		public ScaleType GetScaleType () => scaleType;

		public void SetScaleType (ScaleType scaleType)
		{
			this.scaleType = scaleType;
			RequestLayout ();
			Invalidate ();
		}

		protected override void DrawableStateChanged ()
		{
			base.DrawableStateChanged ();
			if (drawable != null && drawable.IsStateful && drawable.SetState (GetDrawableState ()))
				Invalidate ();
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int w = drawable == null ? 0 : Math.Max (1, drawable.IntrinsicWidth), h = drawable == null ? 0 : Math.Max (1, drawable.IntrinsicHeight);
			w = Math.Max (w + PaddingLeft + PaddingRight, SuggestedMinimumWidth);
			h = Math.Max (h + PaddingTop + PaddingBottom, SuggestedMinimumHeight);
			// Android uses resolveSizeAndState here, which flags the measured-too-small state when
			// an at-most spec is smaller than the image; ResolveSize does not.
			SetMeasuredDimension (ResolveSize (w, widthMeasureSpec), ResolveSize (h, heightMeasureSpec));
		}

		protected override void OnDraw (Canvas canvas)
		{
			base.OnDraw (canvas);
			if (drawable == null)
				return;
			int vw = Width - PaddingLeft - PaddingRight, vh = Height - PaddingTop - PaddingBottom;
			int dw = drawable.IntrinsicWidth, dh = drawable.IntrinsicHeight;
			int save = canvas.Save ();
			canvas.Translate (PaddingLeft, PaddingTop);
			if (dw <= 0 || dh <= 0 || scaleType == ScaleType.FitXy)
				drawable.SetBounds (0, 0, vw, vh);
			else {
				drawable.SetBounds (0, 0, dw, dh);
				float sx = vw / (float) dw, sy = vh / (float) dh, scale;
				switch (scaleType) {
				case ScaleType.Matrix:
				case ScaleType.Center:
					scale = 1;
					break;
				case ScaleType.CenterCrop:
					scale = Math.Max (sx, sy);
					break;
				case ScaleType.CenterInside:
					scale = Math.Min (1, Math.Min (sx, sy));
					break;
				default:
					scale = Math.Min (sx, sy);
					break;
				}
				float fx = scaleType == ScaleType.Matrix || scaleType == ScaleType.FitStart ? 0 : scaleType == ScaleType.FitEnd ? 1 : 0.5f;
				canvas.Translate ((float) Math.Round ((vw - dw * scale) * fx), (float) Math.Round ((vh - dh * scale) * fx));
				canvas.Scale (scale, scale);
			}
			drawable.Draw (canvas);
			canvas.RestoreToCount (save);
		}
	}
}
