// Stand-in for Xamarin's Android.Widget.FrameLayout (android.widget.FrameLayout): stacks its children, each placed by its layout
// params' gravity and margins; it is as large as its largest child.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : ViewGroup
	{
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height)
				: base (width, height)
			{
			}

			public LayoutParams (int width, int height, GravityFlags gravity)
				: base (width, height)
			{
				Gravity = gravity;
			}

			public LayoutParams (ViewGroup.LayoutParams source)
				: base (source)
			{
			}

			public LayoutParams (MarginLayoutParams source)
				: base (source)
			{
			}

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>Where the child sits; -1 (none given) is top left.</summary>
			public GravityFlags Gravity { get; set; } = (GravityFlags) (-1);
		}

		readonly Rect container = new Rect (), placed = new Rect ();

		public FrameLayout (Context context)
			: base (context)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr)
			: this (context)
		{
		}

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Whether GONE children are measured too (a ViewAnimator measures all).</summary>
		public bool MeasureAllChildren { get; set; }

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

		protected override bool CheckLayoutParams (ViewGroup.LayoutParams p) => p is LayoutParams;

		protected override ViewGroup.LayoutParams GenerateLayoutParams (ViewGroup.LayoutParams p) => p is MarginLayoutParams m ? new LayoutParams (m) : new LayoutParams (p);

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			bool exact = MeasureSpec.GetMode (widthMeasureSpec) == MeasureSpecMode.Exactly && MeasureSpec.GetMode (heightMeasureSpec) == MeasureSpecMode.Exactly;
			var matchParent = new List<View> ();
			int maxWidth = 0, maxHeight = 0;
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility == ViewStates.Gone && !MeasureAllChildren)
					continue;
				MeasureChildWithMargins (child, widthMeasureSpec, 0, heightMeasureSpec, 0);
				var lp = (MarginLayoutParams) child.LayoutParameters;
				maxWidth = Math.Max (maxWidth, child.MeasuredWidth + lp.LeftMargin + lp.RightMargin);
				maxHeight = Math.Max (maxHeight, child.MeasuredHeight + lp.TopMargin + lp.BottomMargin);
				if (!exact && (lp.Width == ViewGroup.LayoutParams.MatchParent || lp.Height == ViewGroup.LayoutParams.MatchParent))
					matchParent.Add (child);
			}
			maxWidth = Math.Max (maxWidth + PaddingLeft + PaddingRight, SuggestedMinimumWidth);
			maxHeight = Math.Max (maxHeight + PaddingTop + PaddingBottom, SuggestedMinimumHeight);
			// Android uses resolveSizeAndState here, which carries the children's
			// measured-too-small state bits up. ResolveSize drops those bits.
			SetMeasuredDimension (ResolveSize (maxWidth, widthMeasureSpec), ResolveSize (maxHeight, heightMeasureSpec));
			// children that match the parent now get its final size
			if (matchParent.Count > 1)
				foreach (var child in matchParent) {
					var lp = (MarginLayoutParams) child.LayoutParameters;
					int w = lp.Width == ViewGroup.LayoutParams.MatchParent
						? MeasureSpec.MakeMeasureSpec (Math.Max (0, MeasuredWidth - PaddingLeft - PaddingRight - lp.LeftMargin - lp.RightMargin), MeasureSpecMode.Exactly)
						: GetChildMeasureSpec (widthMeasureSpec, PaddingLeft + PaddingRight + lp.LeftMargin + lp.RightMargin, lp.Width);
					int h = lp.Height == ViewGroup.LayoutParams.MatchParent
						? MeasureSpec.MakeMeasureSpec (Math.Max (0, MeasuredHeight - PaddingTop - PaddingBottom - lp.TopMargin - lp.BottomMargin), MeasureSpecMode.Exactly)
						: GetChildMeasureSpec (heightMeasureSpec, PaddingTop + PaddingBottom + lp.TopMargin + lp.BottomMargin, lp.Height);
					child.Measure (w, h);
				}
		}

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility == ViewStates.Gone)
					continue;
				var lp = (MarginLayoutParams) child.LayoutParameters;
				var gravity = (lp as LayoutParams)?.Gravity ?? (GravityFlags) (-1);
				if ((int) gravity == -1)
					gravity = GravityFlags.Top | GravityFlags.Start;
				container.Set (PaddingLeft + lp.LeftMargin, PaddingTop + lp.TopMargin, right - left - PaddingRight - lp.RightMargin, bottom - top - PaddingBottom - lp.BottomMargin);
				Android.Views.Gravity.Apply (gravity, child.MeasuredWidth, child.MeasuredHeight, container, placed);
				if ((gravity & GravityFlags.HorizontalGravityMask) == 0)
					placed.Set (container.Left, placed.Top, container.Left + child.MeasuredWidth, placed.Bottom);
				if ((gravity & GravityFlags.VerticalGravityMask) == 0)
					placed.Set (placed.Left, container.Top, placed.Right, container.Top + child.MeasuredHeight);
				child.Layout (placed.Left, placed.Top, placed.Right, placed.Bottom);
			}
		}
	}
}
