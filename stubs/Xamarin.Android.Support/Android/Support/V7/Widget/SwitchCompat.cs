// Stand-in for Xamarin's Android.Support.V7.Widget.SwitchCompat: a two-state switch (CompoundButton) that draws its track and its
// thumb, at the end when checked, right of any text.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Android.Support.V7.Widget
{
	[Register ("android/support/v7/widget/SwitchCompat", DoNotGenerateAcw = true)]
	public partial class SwitchCompat : CompoundButton
	{
		Drawable thumb, track;

		public SwitchCompat (Context context)
			: base (context)
		{
			// Fixed shapes stand in for the themed, state-tinted thumb and track the real switch
			// takes from its style.
			var thumbShape = new GradientDrawable ();
			thumbShape.SetColor (new Color (0xf1, 0xf1, 0xf1));
			thumbShape.SetCornerRadius (Dp (10));
			var trackShape = new GradientDrawable ();
			trackShape.SetColor (new Color (0, 0, 0, 0x61));
			trackShape.SetCornerRadius (Dp (7));
			ThumbDrawable = thumbShape;
			TrackDrawable = trackShape;
		}

		protected SwitchCompat (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		int Dp (float dp) => (int) (dp * (Context?.Resources?.DisplayMetrics?.Density ?? 1) + 0.5f);

		public Drawable ThumbDrawable {
			get { return thumb; }
			set { thumb = value; thumb?.SetState (GetDrawableState ()); RequestLayout (); Invalidate (); }
		}

		public Drawable TrackDrawable {
			get { return track; }
			set { track = value; track?.SetState (GetDrawableState ()); RequestLayout (); Invalidate (); }
		}

		int ThumbSize => thumb != null && thumb.IntrinsicWidth > 0 ? thumb.IntrinsicWidth : Dp (20);
		int SwitchWidth => Math.Max (track?.IntrinsicWidth ?? 0, 2 * ThumbSize);
		int TrackHeight => track != null && track.IntrinsicHeight > 0 ? track.IntrinsicHeight : Dp (14);

		protected override void DrawableStateChanged ()
		{
			base.DrawableStateChanged ();
			var state = GetDrawableState ();
			thumb?.SetState (state);
			track?.SetState (state);
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			int w = string.IsNullOrEmpty (Text) ? SwitchWidth + PaddingLeft + PaddingRight : MeasuredWidth + SwitchWidth;
			int h = Math.Max (MeasuredHeight, Math.Max (ThumbSize, TrackHeight) + PaddingTop + PaddingBottom);
			SetMeasuredDimension (ResolveSize (w, widthMeasureSpec), ResolveSize (h, heightMeasureSpec));
		}

		protected override void OnDraw (Canvas canvas)
		{
			base.OnDraw (canvas);
			int right = Width - PaddingRight, left = right - SwitchWidth, cy = (PaddingTop + Height - PaddingBottom) / 2;
			if (track != null) {
				track.SetBounds (left, cy - TrackHeight / 2, right, cy + TrackHeight / 2);
				track.Draw (canvas);
			}
			if (thumb != null) {
				// The thumb jumps from end to end, with no dragging or slide animation as the real
				// switch has.
				int x = Checked ? right - ThumbSize : left;
				thumb.SetBounds (x, cy - ThumbSize / 2, x + ThumbSize, cy + ThumbSize / 2);
				thumb.Draw (canvas);
			}
		}
	}
}
