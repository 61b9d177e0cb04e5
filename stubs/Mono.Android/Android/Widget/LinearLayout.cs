// Stand-in for Xamarin's Android.Widget.LinearLayout (android.widget.LinearLayout): lays its children out in a row or a column,
// sharing the space left over by weight, each child placed across the line by its own or the layout's gravity.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup
	{
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height)
				: base (width, height)
			{
			}

			public LayoutParams (int width, int height, float weight)
				: base (width, height)
			{
				Weight = weight;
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

			public float Weight { get; set; }

			/// <summary>Where the child sits across the line; -1 (none given) takes the layout's gravity.</summary>
			public GravityFlags Gravity { get; set; } = (GravityFlags) (-1);
		}

		Orientation orientation;
		GravityFlags gravity = GravityFlags.Start | GravityFlags.Top;
		int totalLength;

		public LinearLayout (Context context)
			: base (context)
		{
		}

		/// <summary>
		/// The attribute set is ignored, unlike Android's LinearLayout, which reads orientation,
		/// gravity, weightSum and other attributes from it, so a layout made this way starts
		/// horizontal with start and top gravity.
		/// </summary>
		public LinearLayout (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Orientation Orientation {
			get { return orientation; }
			set { orientation = value; RequestLayout (); }
		}

		/// <summary>The total weight the leftover space is shared by; 0 or less means the sum of the children's weights.</summary>
		public float WeightSum { get; set; } = -1;

		public void SetGravity (GravityFlags gravity)
		{
			if ((gravity & GravityFlags.HorizontalGravityMask) == 0)
				gravity |= GravityFlags.Start;
			if ((gravity & GravityFlags.VerticalGravityMask) == 0)
				gravity |= GravityFlags.Top;
			this.gravity = gravity;
			RequestLayout ();
		}

		public void SetHorizontalGravity (GravityFlags horizontalGravity) => SetGravity ((gravity & GravityFlags.VerticalGravityMask) | (horizontalGravity & GravityFlags.HorizontalGravityMask));

		public void SetVerticalGravity (GravityFlags verticalGravity) => SetGravity ((gravity & GravityFlags.HorizontalGravityMask) | (verticalGravity & GravityFlags.VerticalGravityMask));

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams ()
		{
			return orientation == Orientation.Horizontal
				? new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
				: new LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
		}

		protected override bool CheckLayoutParams (ViewGroup.LayoutParams p) => p is LayoutParams;

		protected override ViewGroup.LayoutParams GenerateLayoutParams (ViewGroup.LayoutParams p) => p is MarginLayoutParams m ? new LayoutParams (m) : new LayoutParams (p);

		// The measure and the layout run once for both orientations: "main" is the axis the children follow, "cross" the other.
		bool Vertical => orientation == Orientation.Vertical;
		static int MainSize (View v, bool vertical) => vertical ? v.MeasuredHeight : v.MeasuredWidth;
		static int CrossSize (View v, bool vertical) => vertical ? v.MeasuredWidth : v.MeasuredHeight;
		static int MainLp (LayoutParams lp, bool vertical) => vertical ? lp.Height : lp.Width;
		static int CrossLp (LayoutParams lp, bool vertical) => vertical ? lp.Width : lp.Height;
		static int MainMargins (LayoutParams lp, bool vertical) => vertical ? lp.TopMargin + lp.BottomMargin : lp.LeftMargin + lp.RightMargin;
		static int CrossMargins (LayoutParams lp, bool vertical) => vertical ? lp.LeftMargin + lp.RightMargin : lp.TopMargin + lp.BottomMargin;

		/// <summary>
		/// This measure has no baseline alignment, dividers or measureWithLargestChild, which
		/// Android's LinearLayout applies when they are set or on by default.
		/// </summary>
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			bool v = Vertical;
			int mainSpec = v ? heightMeasureSpec : widthMeasureSpec, crossSpec = v ? widthMeasureSpec : heightMeasureSpec;
			int mainPadding = v ? PaddingTop + PaddingBottom : PaddingLeft + PaddingRight, crossPadding = v ? PaddingLeft + PaddingRight : PaddingTop + PaddingBottom;
			bool mainExact = MeasureSpec.GetMode (mainSpec) == MeasureSpecMode.Exactly, crossExact = MeasureSpec.GetMode (crossSpec) == MeasureSpecMode.Exactly;
			float totalWeight = 0;
			int maxCross = 0;
			bool matchCross = false, skipped = false;
			totalLength = 0;
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility == ViewStates.Gone)
					continue;
				var lp = (LayoutParams) child.LayoutParameters;
				totalWeight += lp.Weight;
				if (mainExact && MainLp (lp, v) == 0 && lp.Weight > 0) {
					// measured once the leftover space is known
					totalLength += MainMargins (lp, v);
					skipped = true;
				} else {
					int used = totalWeight == 0 ? totalLength : 0;
					// a weighted child of no size is measured as wrapping its content
					int childMain = GetChildMeasureSpec (mainSpec, mainPadding + MainMargins (lp, v) + used,
						MainLp (lp, v) == 0 && lp.Weight > 0 ? ViewGroup.LayoutParams.WrapContent : MainLp (lp, v));
					int childCross = GetChildMeasureSpec (crossSpec, crossPadding + CrossMargins (lp, v), CrossLp (lp, v));
					if (v)
						child.Measure (childCross, childMain);
					else
						child.Measure (childMain, childCross);
					totalLength += MainSize (child, v) + MainMargins (lp, v);
				}
				if (!crossExact && CrossLp (lp, v) == ViewGroup.LayoutParams.MatchParent)
					matchCross = true;
				maxCross = Math.Max (maxCross, CrossSize (child, v) + CrossMargins (lp, v));
			}
			totalLength += mainPadding;
			int mainSize = ResolveSize (Math.Max (totalLength, v ? SuggestedMinimumHeight : SuggestedMinimumWidth), mainSpec);
			int delta = mainSize - totalLength;
			if (skipped || (delta != 0 && totalWeight > 0)) {
				float weightSum = WeightSum > 0 ? WeightSum : totalWeight;
				totalLength = mainPadding;
				maxCross = 0;
				for (int i = 0; i < ChildCount; i++) {
					var child = GetChildAt (i);
					if (child.Visibility == ViewStates.Gone)
						continue;
					var lp = (LayoutParams) child.LayoutParameters;
					if (lp.Weight > 0 && weightSum > 0) {
						int share = (int) (lp.Weight * delta / weightSum);
						weightSum -= lp.Weight;
						delta -= share;
						int size = Math.Max (0, MainLp (lp, v) != 0 || !mainExact ? MainSize (child, v) + share : share);
						int childMain = MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.Exactly);
						int childCross = GetChildMeasureSpec (crossSpec, crossPadding + CrossMargins (lp, v), CrossLp (lp, v));
						if (v)
							child.Measure (childCross, childMain);
						else
							child.Measure (childMain, childCross);
					}
					totalLength += MainSize (child, v) + MainMargins (lp, v);
					maxCross = Math.Max (maxCross, CrossSize (child, v) + CrossMargins (lp, v));
				}
			}
			maxCross = Math.Max (maxCross + crossPadding, v ? SuggestedMinimumWidth : SuggestedMinimumHeight);
			int crossSize = ResolveSize (maxCross, crossSpec);
			if (v)
				SetMeasuredDimension (crossSize, mainSize);
			else
				SetMeasuredDimension (mainSize, crossSize);
			if (!matchCross)
				return;
			// children that match the layout across the line now get its final size
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				var lp = (LayoutParams) child.LayoutParameters;
				if (child.Visibility == ViewStates.Gone || CrossLp (lp, v) != ViewGroup.LayoutParams.MatchParent)
					continue;
				int childCross = MeasureSpec.MakeMeasureSpec (Math.Max (0, crossSize - crossPadding - CrossMargins (lp, v)), MeasureSpecMode.Exactly);
				int childMain = MeasureSpec.MakeMeasureSpec (MainSize (child, v), MeasureSpecMode.Exactly);
				if (v)
					child.Measure (childCross, childMain);
				else
					child.Measure (childMain, childCross);
			}
		}

		/// <summary>
		/// Start and End gravity always act as left and right here, and children always run left to
		/// right or top to bottom, whereas Android mirrors a horizontal layout in a right-to-left
		/// direction and, by default, aligns a horizontal row by its children's baselines.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			bool v = Vertical;
			int width = r - l, height = b - t;
			var mainGravity = v ? (int) (gravity & GravityFlags.VerticalGravityMask) >> 4 : (int) (gravity & GravityFlags.HorizontalGravityMask);
			int main = (v ? PaddingTop : PaddingLeft) + ((mainGravity & 6) == 4 ? (v ? height : width) - totalLength : (mainGravity & 7) == 1 ? ((v ? height : width) - totalLength) / 2 : 0);
			int crossStart = v ? PaddingLeft : PaddingTop, crossEnd = v ? width - PaddingRight : height - PaddingBottom;
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility == ViewStates.Gone)
					continue;
				var lp = (LayoutParams) child.LayoutParameters;
				var g = (int) lp.Gravity == -1 ? gravity : lp.Gravity;
				int axis = v ? (int) g & 7 : ((int) g >> 4) & 7;
				int startMargin = v ? lp.LeftMargin : lp.TopMargin, endMargin = v ? lp.RightMargin : lp.BottomMargin;
				int size = CrossSize (child, v), cross;
				if ((axis & 6) == 4)
					cross = crossEnd - size - endMargin;
				else if ((axis & 7) == 1)
					cross = crossStart + (crossEnd - crossStart - size) / 2 + startMargin - endMargin;
				else
					cross = crossStart + startMargin;
				main += v ? lp.TopMargin : lp.LeftMargin;
				if (v)
					child.Layout (cross, main, cross + size, main + child.MeasuredHeight);
				else
					child.Layout (main, cross, main + child.MeasuredWidth, cross + size);
				main += MainSize (child, v) + (v ? lp.BottomMargin : lp.RightMargin);
			}
		}
	}
}
