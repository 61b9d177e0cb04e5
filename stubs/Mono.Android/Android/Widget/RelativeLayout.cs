// Stand-in for Xamarin's Android.Widget.RelativeLayout (android.widget.RelativeLayout): places each child by its rules, relative to
// the layout's edges and centre or to sibling views (by id), left to right; anchors are measured and placed before their dependants.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : ViewGroup
	{
		public const int True = -1;
		const int NotSet = int.MinValue;

		public new partial class LayoutParams : MarginLayoutParams
		{
			readonly int[] rules = new int [22];
			internal int left, top, right, bottom;

			public LayoutParams (int width, int height)
				: base (width, height)
			{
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

			public void AddRule (LayoutRules verb) => rules [(int) verb] = True;

			/// <summary>A rule relative to the sibling whose id is subject (True for a rule about the parent; 0 clears it).</summary>
			public void AddRule (LayoutRules verb, int subject) => rules [(int) verb] = subject;

			public void RemoveRule (LayoutRules verb) => rules [(int) verb] = 0;

			/// <summary>
			/// Returns a copy, so writing to it changes no rule, whereas Android's getRules returns
			/// the rule array itself.
			/// </summary>
			public int[] GetRules () => (int[]) rules.Clone ();

			/// <summary>The rule, or its start/end twin read left to right.</summary>
			internal int Rule (LayoutRules verb)
			{
				// Start and end rules always stand in for left and right here, whereas Android
				// mirrors them for a right-to-left layout direction.
				int twin = verb switch {
					LayoutRules.LeftOf => (int) LayoutRules.StartOf, LayoutRules.RightOf => (int) LayoutRules.EndOf,
					LayoutRules.AlignLeft => (int) LayoutRules.AlignStart, LayoutRules.AlignRight => (int) LayoutRules.AlignEnd,
					LayoutRules.AlignParentLeft => (int) LayoutRules.AlignParentStart, LayoutRules.AlignParentRight => (int) LayoutRules.AlignParentEnd,
					_ => -1,
				};
				return rules [(int) verb] != 0 || twin < 0 ? rules [(int) verb] : rules [twin];
			}
		}

		static readonly LayoutRules[] anchorRules = {
			LayoutRules.LeftOf, LayoutRules.RightOf, LayoutRules.Above, LayoutRules.Below, LayoutRules.AlignBaseline,
			LayoutRules.AlignLeft, LayoutRules.AlignTop, LayoutRules.AlignRight, LayoutRules.AlignBottom,
		};

		public RelativeLayout (Context context)
			: base (context)
		{
		}

		/// <summary>
		/// The attribute set is ignored, unlike Android's RelativeLayout, which reads attributes
		/// such as gravity and ignoreGravity from it.
		/// </summary>
		public RelativeLayout (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

		protected override bool CheckLayoutParams (ViewGroup.LayoutParams p) => p is LayoutParams;

		protected override ViewGroup.LayoutParams GenerateLayoutParams (ViewGroup.LayoutParams p) => p is MarginLayoutParams m ? new LayoutParams (m) : new LayoutParams (p);

		/// <summary>The visible sibling a rule points at; through a GONE sibling, that sibling's own anchor for the same rule.</summary>
		View Anchor (LayoutParams lp, LayoutRules verb)
		{
			for (int i = 0, id = lp.Rule (verb); id > 0 && i <= ChildCount; i++) {
				var v = Sibling (id);
				if (v == null || v.Visibility != ViewStates.Gone)
					return v;
				id = ((LayoutParams) v.LayoutParameters).Rule (verb);
			}
			return null;
		}

		View Sibling (int id)
		{
			for (int i = 0; i < ChildCount; i++)
				if (GetChildAt (i).Id == id)
					return GetChildAt (i);
			return null;
		}

		/// <summary>The children, each after the siblings its rules point at.</summary>
		List<View> SortedChildren ()
		{
			var sorted = new List<View> ();
			var visiting = new HashSet<View> ();
			// A cycle of anchor rules is cut without notice where the walk reaches a child already
			// on its path, whereas Android's RelativeLayout throws on circular dependencies.
			void Visit (View v)
			{
				if (sorted.Contains (v) || !visiting.Add (v))
					return;
				var lp = (LayoutParams) v.LayoutParameters;
				foreach (var verb in anchorRules) {
					var a = lp.Rule (verb) > 0 ? Sibling (lp.Rule (verb)) : null;
					if (a != null)
						Visit (a);
				}
				sorted.Add (v);
			}
			for (int i = 0; i < ChildCount; i++)
				Visit (GetChildAt (i));
			return sorted;
		}

		static int ChildSpec (int start, int end, int size, int startMargin, int endMargin, int startPadding, int endPadding, int mySize)
		{
			if (mySize < 0) {
				if (start != NotSet && end != NotSet)
					return MeasureSpec.MakeMeasureSpec (Math.Max (0, end - start), MeasureSpecMode.Exactly);
				return size >= 0 ? MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.Exactly) : MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
			}
			int available = (end != NotSet ? end : mySize - endPadding - endMargin) - (start != NotSet ? start : startPadding + startMargin);
			if (start != NotSet && end != NotSet)
				return MeasureSpec.MakeMeasureSpec (Math.Max (0, available), MeasureSpecMode.Exactly);
			if (size >= 0)
				return MeasureSpec.MakeMeasureSpec (available >= 0 ? Math.Min (available, size) : size, MeasureSpecMode.Exactly);
			if (size == ViewGroup.LayoutParams.MatchParent)
				return MeasureSpec.MakeMeasureSpec (Math.Max (0, available), MeasureSpecMode.Exactly);
			return available >= 0 ? MeasureSpec.MakeMeasureSpec (available, MeasureSpecMode.AtMost) : MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int myWidth = MeasureSpec.GetMode (widthMeasureSpec) == MeasureSpecMode.Unspecified ? -1 : MeasureSpec.GetSize (widthMeasureSpec);
			int myHeight = MeasureSpec.GetMode (heightMeasureSpec) == MeasureSpecMode.Unspecified ? -1 : MeasureSpec.GetSize (heightMeasureSpec);
			bool wrapWidth = MeasureSpec.GetMode (widthMeasureSpec) != MeasureSpecMode.Exactly;
			bool wrapHeight = MeasureSpec.GetMode (heightMeasureSpec) != MeasureSpecMode.Exactly;
			var children = SortedChildren ();
			children.RemoveAll (c => c.Visibility == ViewStates.Gone);
			int width = 0, height = 0;
			foreach (var child in children) {
				var lp = (LayoutParams) child.LayoutParameters;
				// across: the rules give left and right where they can
				lp.left = lp.right = NotSet;
				View a;
				if ((a = Anchor (lp, LayoutRules.LeftOf)) != null)
					lp.right = Lp (a).left - (Lp (a).LeftMargin + lp.RightMargin);
				if ((a = Anchor (lp, LayoutRules.RightOf)) != null)
					lp.left = Lp (a).right + (Lp (a).RightMargin + lp.LeftMargin);
				if ((a = Anchor (lp, LayoutRules.AlignLeft)) != null)
					lp.left = Lp (a).left + lp.LeftMargin;
				if ((a = Anchor (lp, LayoutRules.AlignRight)) != null)
					lp.right = Lp (a).right - lp.RightMargin;
				if (lp.Rule (LayoutRules.AlignParentLeft) != 0)
					lp.left = PaddingLeft + lp.LeftMargin;
				if (lp.Rule (LayoutRules.AlignParentRight) != 0 && myWidth >= 0)
					lp.right = myWidth - PaddingRight - lp.RightMargin;
				// down: the same for top and bottom
				lp.top = lp.bottom = NotSet;
				if ((a = Anchor (lp, LayoutRules.Above)) != null)
					lp.bottom = Lp (a).top - (Lp (a).TopMargin + lp.BottomMargin);
				if ((a = Anchor (lp, LayoutRules.Below)) != null)
					lp.top = Lp (a).bottom + (Lp (a).BottomMargin + lp.TopMargin);
				if ((a = Anchor (lp, LayoutRules.AlignTop)) != null)
					lp.top = Lp (a).top + lp.TopMargin;
				if ((a = Anchor (lp, LayoutRules.AlignBottom)) != null)
					lp.bottom = Lp (a).bottom - lp.BottomMargin;
				if (lp.Rule (LayoutRules.AlignParentTop) != 0)
					lp.top = PaddingTop + lp.TopMargin;
				if (lp.Rule (LayoutRules.AlignParentBottom) != 0 && myHeight >= 0)
					lp.bottom = myHeight - PaddingBottom - lp.BottomMargin;
				child.Measure (ChildSpec (lp.left, lp.right, lp.Width, lp.LeftMargin, lp.RightMargin, PaddingLeft, PaddingRight, myWidth),
					ChildSpec (lp.top, lp.bottom, lp.Height, lp.TopMargin, lp.BottomMargin, PaddingTop, PaddingBottom, myHeight));
				bool centerH = lp.Rule (LayoutRules.CenterInParent) != 0 || lp.Rule (LayoutRules.CenterHorizontal) != 0;
				bool centerV = lp.Rule (LayoutRules.CenterInParent) != 0 || lp.Rule (LayoutRules.CenterVertical) != 0;
				Place (ref lp.left, ref lp.right, child.MeasuredWidth, centerH && !wrapWidth, myWidth, PaddingLeft + lp.LeftMargin);
				Place (ref lp.top, ref lp.bottom, child.MeasuredHeight, centerV && !wrapHeight, myHeight, PaddingTop + lp.TopMargin);
				if ((a = Anchor (lp, LayoutRules.AlignBaseline)) != null && a.Baseline >= 0 && child.Baseline >= 0) {
					lp.top = Lp (a).top + a.Baseline - child.Baseline;
					lp.bottom = lp.top + child.MeasuredHeight;
				}
				width = Math.Max (width, lp.right + lp.RightMargin);
				height = Math.Max (height, lp.bottom + lp.BottomMargin);
			}
			width = wrapWidth ? ResolveSize (Math.Max (width + PaddingRight, SuggestedMinimumWidth), widthMeasureSpec) : myWidth;
			height = wrapHeight ? ResolveSize (Math.Max (height + PaddingBottom, SuggestedMinimumHeight), heightMeasureSpec) : myHeight;
			// once a wrapping size is known, children centred or at the right or bottom edge move there
			foreach (var child in children) {
				var lp = (LayoutParams) child.LayoutParameters;
				bool centerH = lp.Rule (LayoutRules.CenterInParent) != 0 || lp.Rule (LayoutRules.CenterHorizontal) != 0;
				bool centerV = lp.Rule (LayoutRules.CenterInParent) != 0 || lp.Rule (LayoutRules.CenterVertical) != 0;
				if (wrapWidth && centerH)
					lp.left = (width - child.MeasuredWidth) / 2;
				else if (wrapWidth && lp.Rule (LayoutRules.AlignParentRight) != 0)
					lp.left = width - PaddingRight - lp.RightMargin - child.MeasuredWidth;
				if (wrapHeight && centerV)
					lp.top = (height - child.MeasuredHeight) / 2;
				else if (wrapHeight && lp.Rule (LayoutRules.AlignParentBottom) != 0)
					lp.top = height - PaddingBottom - lp.BottomMargin - child.MeasuredHeight;
				lp.right = lp.left + child.MeasuredWidth;
				lp.bottom = lp.top + child.MeasuredHeight;
			}
			SetMeasuredDimension (width, height);
		}

		static LayoutParams Lp (View v) => (LayoutParams) v.LayoutParameters;

		/// <summary>Completes a start/end pair from the measured size: from the known edge, centred, or at the start.</summary>
		static void Place (ref int start, ref int end, int size, bool center, int mySize, int defaultStart)
		{
			if (start == NotSet && end != NotSet)
				start = end - size;
			else if (start != NotSet && end == NotSet)
				end = start + size;
			else if (start == NotSet && end == NotSet) {
				start = center ? (mySize - size) / 2 : defaultStart;
				end = start + size;
			}
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (child.Visibility != ViewStates.Gone) {
					var lp = (LayoutParams) child.LayoutParameters;
					child.Layout (lp.left, lp.top, lp.right, lp.bottom);
				}
			}
		}
	}
}
