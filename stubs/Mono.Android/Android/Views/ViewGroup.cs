// Stand-in for Xamarin's Android.Views.ViewGroup (android.view.ViewGroup): a view holding children with their layout params; it measures,
// draws and routes touch and keys to them (touch target, OnInterceptTouchEvent, RequestDisallowInterceptTouchEvent).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View, IViewParent, IViewManager
	{
		readonly List<View> children = new List<View> ();
		View touchTarget;
		bool disallowIntercept, clipChildren = true, clipToPadding = true, childrenDrawingOrderEnabled;

		public ViewGroup (Context context)
			: base (context)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		#region Layout params

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public LayoutParams (LayoutParams source)
			{
				Width = source.Width;
				Height = source.Height;
			}

			public LayoutParams (Context c, IAttributeSet attrs)
				: this (WrapContent, WrapContent)
			{
			}

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height)
				: base (width, height)
			{
			}

			public MarginLayoutParams (LayoutParams source)
				: base (source)
			{
			}

			public MarginLayoutParams (MarginLayoutParams source)
				: base (source)
			{
				SetMargins (source.LeftMargin, source.TopMargin, source.RightMargin, source.BottomMargin);
			}

			public MarginLayoutParams (Context c, IAttributeSet attrs)
				: base (c, attrs)
			{
			}

			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public int LeftMargin { get; set; }

			public int TopMargin { get; set; }

			public int RightMargin { get; set; }

			public int BottomMargin { get; set; }

			public int MarginStart {
				get => LeftMargin;
				set => LeftMargin = value;
			}

			public int MarginEnd {
				get => RightMargin;
				set => RightMargin = value;
			}

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams ()
		{
			return new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
		}

		public virtual LayoutParams GenerateLayoutParams (IAttributeSet attrs)
		{
			return new LayoutParams (Context, attrs);
		}

		protected virtual LayoutParams GenerateLayoutParams (LayoutParams p)
		{
			return p;
		}

		protected virtual bool CheckLayoutParams (LayoutParams p)
		{
			return p != null;
		}

		#endregion

		#region Children

		public int ChildCount => children.Count;

		public View GetChildAt (int index)
		{
			return index < 0 || index >= children.Count ? null : children [index];
		}

		public int IndexOfChild (View child)
		{
			return children.IndexOf (child);
		}

		public virtual void AddView (View child) => AddView (child, -1);

		public virtual void AddView (View child, int index)
		{
			var lp = child.LayoutParameters ?? GenerateDefaultLayoutParams ();
			AddView (child, index, lp);
		}

		public virtual void AddView (View child, int width, int height)
		{
			var lp = GenerateDefaultLayoutParams ();
			lp.Width = width;
			lp.Height = height;
			AddView (child, -1, lp);
		}

		public virtual void AddView (View child, LayoutParams @params) => AddView (child, -1, @params);

		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			RequestLayout ();
			Invalidate ();
			AddViewInner (child, index, @params);
		}

		void IViewManager.AddView (View view, LayoutParams @params) => AddView (view, @params);

		public virtual void UpdateViewLayout (View view, LayoutParams @params)
		{
			if (view.Parent != this)
				throw new ArgumentException ("Given view not a child of " + this);
			view.LayoutParameters = @params;
		}

		protected virtual bool AddViewInLayout (View child, int index, LayoutParams @params) => AddViewInLayout (child, index, @params, false);

		protected virtual bool AddViewInLayout (View child, int index, LayoutParams @params, bool preventRequestLayout)
		{
			AddViewInner (child, index, @params);
			return true;
		}

		void AddViewInner (View child, int index, LayoutParams @params)
		{
			if (child.Parent != null)
				throw new Java.Lang.RuntimeException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			if (!CheckLayoutParams (@params))
				@params = GenerateLayoutParams (@params);
			child.SetLayoutParamsQuiet (@params);
			if (index < 0 || index > children.Count)
				index = children.Count;
			children.Insert (index, child);
			child.AssignParent (this);
			child.ForceLayout ();
			if (IsAttachedToWindow)
				child.DispatchAttachedToWindow ();
			OnViewAdded (child);
		}

		public virtual void OnViewAdded (View child)
		{
		}

		public virtual void OnViewRemoved (View child)
		{
		}

		public virtual void RemoveView (View view)
		{
			int i = children.IndexOf (view);
			if (i >= 0)
				RemoveViewAt (i);
		}

		public virtual void RemoveViewAt (int index)
		{
			RemoveViewInternal (index);
			RequestLayout ();
			Invalidate ();
		}

		public virtual void RemoveViewInLayout (View view)
		{
			int i = children.IndexOf (view);
			if (i >= 0)
				RemoveViewInternal (i);
		}

		public virtual void RemoveViews (int start, int count)
		{
			for (int i = start + count - 1; i >= start; i--)
				RemoveViewInternal (i);
			RequestLayout ();
			Invalidate ();
		}

		public virtual void RemoveAllViews ()
		{
			RemoveAllViewsInLayout ();
			RequestLayout ();
			Invalidate ();
		}

		public virtual void RemoveAllViewsInLayout ()
		{
			for (int i = children.Count - 1; i >= 0; i--)
				RemoveViewInternal (i);
		}

		void RemoveViewInternal (int index)
		{
			var child = children [index];
			if (child == releasedFocus)
				releasedFocus = null;
			else if (child.HasFocus)
				child.FindFocus ()?.ClearFocus ();
			if (touchTarget == child)
				touchTarget = null;
			if (child.IsAttachedToWindow)
				child.DispatchDetachedFromWindow ();
			children.RemoveAt (index);
			child.AssignParent (null);
			OnViewRemoved (child);
		}

		public virtual void BringChildToFront (View child)
		{
			int i = children.IndexOf (child);
			if (i >= 0 && i != children.Count - 1) {
				children.RemoveAt (i);
				children.Add (child);
				RequestLayout ();
				Invalidate ();
			}
		}

		internal override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var c in children) {
				var v = c.FindViewTraversal (id);
				if (v != null)
					return v;
			}
			return null;
		}

		internal override void DispatchAttachedToWindow ()
		{
			base.DispatchAttachedToWindow ();
			foreach (var c in children.ToArray ())
				c.DispatchAttachedToWindow ();
		}

		internal override void DispatchDetachedFromWindow ()
		{
			foreach (var c in children.ToArray ())
				c.DispatchDetachedFromWindow ();
			base.DispatchDetachedFromWindow ();
		}

		internal override void DispatchVisibilityChanged (View changedView, ViewStates v)
		{
			base.DispatchVisibilityChanged (changedView, v);
			foreach (var c in children.ToArray ())
				c.DispatchVisibilityChanged (changedView, v);
		}

		/// <summary>Offers the insets to the group, then to each child until one consumes them.</summary>
		public override WindowInsets DispatchApplyWindowInsets (WindowInsets insets)
		{
			insets = base.DispatchApplyWindowInsets (insets);
			foreach (var c in children.ToArray ()) {
				if (insets.IsConsumed)
					break;
				insets = c.DispatchApplyWindowInsets (insets);
			}
			return insets;
		}

		public virtual void ChildDrawableStateChanged (View child)
		{
		}

		internal virtual void OnChildVisibilityChanged (View child, ViewStates oldVisibility, ViewStates newVisibility)
		{
		}

		protected override void DispatchSetPressed (bool pressed)
		{
			foreach (var c in children)
				if (!pressed || (!c.Clickable && !c.LongClickable))
					c.Pressed = pressed;
		}

		internal override void DispatchSetSelected (bool selected)
		{
			foreach (var c in children)
				c.Selected = selected;
		}

		#endregion

		#region Measure and layout

		public static int GetChildMeasureSpec (int spec, int padding, int childDimension)
		{
			var specMode = MeasureSpec.GetMode (spec);
			int size = Math.Max (0, MeasureSpec.GetSize (spec) - padding);
			if (childDimension >= 0)
				return MeasureSpec.MakeMeasureSpec (childDimension, MeasureSpecMode.Exactly);
			if (childDimension == LayoutParams.MatchParent) {
				if (specMode == MeasureSpecMode.Unspecified)
					return MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
				return MeasureSpec.MakeMeasureSpec (size, specMode);
			}
			// WrapContent
			if (specMode == MeasureSpecMode.Unspecified)
				return MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
			return MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.AtMost);
		}

		protected virtual void MeasureChildren (int widthMeasureSpec, int heightMeasureSpec)
		{
			foreach (var c in children)
				if (c.Visibility != ViewStates.Gone)
					MeasureChild (c, widthMeasureSpec, heightMeasureSpec);
		}

		protected virtual void MeasureChild (View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec)
		{
			var lp = child.LayoutParameters;
			child.Measure (GetChildMeasureSpec (parentWidthMeasureSpec, PaddingLeft + PaddingRight, lp.Width),
				GetChildMeasureSpec (parentHeightMeasureSpec, PaddingTop + PaddingBottom, lp.Height));
		}

		protected virtual void MeasureChildWithMargins (View child, int parentWidthMeasureSpec, int widthUsed, int parentHeightMeasureSpec, int heightUsed)
		{
			var lp = child.LayoutParameters;
			var m = lp as MarginLayoutParams;
			int h = m == null ? 0 : m.LeftMargin + m.RightMargin, v = m == null ? 0 : m.TopMargin + m.BottomMargin;
			child.Measure (GetChildMeasureSpec (parentWidthMeasureSpec, PaddingLeft + PaddingRight + h + widthUsed, lp.Width),
				GetChildMeasureSpec (parentHeightMeasureSpec, PaddingTop + PaddingBottom + v + heightUsed, lp.Height));
		}

		protected abstract override void OnLayout (bool changed, int l, int t, int r, int b);

		public override void ForceLayout ()
		{
			base.ForceLayout ();
		}

		/// <summary>Moves rect from the descendant's coordinates into this group's: each view on the way adds its frame's origin less its scroll.</summary>
		public void OffsetDescendantRectToMyCoords (View descendant, Rect rect)
		{
			View v = descendant;
			while (v != this) {
				if (v == null)
					throw new Java.Lang.IllegalArgumentException ("parameter must be a descendant of this view");
				rect.Offset (v.Left - v.ScrollX, v.Top - v.ScrollY);
				v = v.Parent as View;
			}
		}

		#endregion

		#region Draw

		public bool ClipChildren => clipChildren;

		internal bool ClipChildrenFlag => clipChildren;

		public virtual void SetClipChildren (bool clipChildren)
		{
			this.clipChildren = clipChildren;
			Invalidate ();
		}

		public virtual bool ClipToPadding => clipToPadding;

		public virtual void SetClipToPadding (bool clipToPadding)
		{
			this.clipToPadding = clipToPadding;
			Invalidate ();
		}

		/// <summary>Android's drawing-cache hint for the children; the stand-in draws them each time.</summary>
		public bool AlwaysDrawnWithCacheEnabled { get; set; } = true;

		protected bool ChildrenDrawingOrderEnabled {
			get => childrenDrawingOrderEnabled;
			set => childrenDrawingOrderEnabled = value;
		}

		protected void SetChildrenDrawingOrderEnabled (bool enabled) => childrenDrawingOrderEnabled = enabled;

		protected virtual int GetChildDrawingOrder (int childCount, int i) => i;

		View ChildInDrawingOrder (int i, int count)
		{
			return childrenDrawingOrderEnabled ? children [GetChildDrawingOrder (count, i)] : children [i];
		}

		/// <summary>Draws the visible children (or those running an animation) in drawing order, within the padding when ClipToPadding.</summary>
		protected override void DispatchDraw (Canvas canvas)
		{
			int save = canvas.Save ();
			if (ClipToPadding)
				canvas.ClipRect (ScrollX + PaddingLeft, ScrollY + PaddingTop, ScrollX + Width - PaddingRight, ScrollY + Height - PaddingBottom);
			long time = Android.OS.SystemClock.UptimeMillis ();
			var list = children.ToArray ();
			for (int i = 0; i < list.Length; i++) {
				var c = childrenDrawingOrderEnabled ? list [GetChildDrawingOrder (list.Length, i)] : list [i];
				if (c.Visibility == ViewStates.Visible || c.Animation != null)
					DrawChild (canvas, c, time);
			}
			canvas.RestoreToCount (save);
		}

		protected virtual bool DrawChild (Canvas canvas, View child, long drawingTime)
		{
			return child.DrawAsChild (canvas, this, drawingTime);
		}

		#endregion

		#region Touch

		public virtual bool OnInterceptTouchEvent (MotionEvent ev)
		{
			return false;
		}

		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept)
		{
			this.disallowIntercept = disallowIntercept;
			Parent?.RequestDisallowInterceptTouchEvent (disallowIntercept);
		}

		/// <summary>Android's dispatch: a down finds the topmost child under the point that takes it (the touch target), unless
		/// OnInterceptTouchEvent takes the gesture; later events go to the target, which gets Cancel when the group intercepts.</summary>
		public override bool DispatchTouchEvent (MotionEvent ev)
		{
			var action = ev.ActionMasked;
			if (action == MotionEventActions.Down) {
				touchTarget = null;
				disallowIntercept = false;
			}
			bool intercepted;
			if (action == MotionEventActions.Down || touchTarget != null)
				intercepted = !disallowIntercept && OnInterceptTouchEvent (ev);
			else
				intercepted = true;

			if (!intercepted && action == MotionEventActions.Down && touchTarget == null) {
				float x = ev.GetX () + ScrollX, y = ev.GetY () + ScrollY;
				var list = children.ToArray ();
				for (int i = list.Length - 1; i >= 0; i--) {
					var c = childrenDrawingOrderEnabled ? list [GetChildDrawingOrder (list.Length, i)] : list [i];
					if (c.Visibility != ViewStates.Visible)
						continue;
					float cx = x - c.Left - c.TranslationX, cy = y - c.Top - c.TranslationY;
					if (cx < 0 || cy < 0 || cx >= c.Width || cy >= c.Height)
						continue;
					if (DispatchToChild (ev, c, false)) {
						touchTarget = c;
						return true;
					}
				}
			}

			bool handled;
			if (touchTarget == null) {
				handled = base.DispatchTouchEvent (ev);
			} else if (intercepted) {
				DispatchToChild (ev, touchTarget, true);
				touchTarget = null;
				handled = true;
			} else {
				handled = DispatchToChild (ev, touchTarget, false);
			}
			if (action == MotionEventActions.Up || action == MotionEventActions.Cancel) {
				touchTarget = null;
				disallowIntercept = false;
			}
			return handled;
		}

		bool DispatchToChild (MotionEvent ev, View child, bool cancel)
		{
			var e = MotionEvent.Obtain (ev);
			if (cancel)
				e.Action = MotionEventActions.Cancel;
			e.OffsetLocation (ScrollX - child.Left - child.TranslationX, ScrollY - child.Top - child.TranslationY);
			return child.DispatchTouchEvent (e);
		}

		#endregion

		#region Keys and focus

		public DescendantFocusability DescendantFocusability { get; set; } = DescendantFocusability.BeforeDescendants;

		public View FocusedChild {
			get {
				foreach (var c in children)
					if (c.HasFocus)
						return c;
				return null;
			}
		}

		public override bool HasFocus => IsFocused || FocusedChild != null;

		public override View FindFocus ()
		{
			if (IsFocused)
				return this;
			foreach (var c in children) {
				var f = c.FindFocus ();
				if (f != null)
					return f;
			}
			return null;
		}

		/// <summary>Focus by DescendantFocusability: the group itself, or the first child that takes it.</summary>
		public override bool RequestFocus (FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
			switch (DescendantFocusability) {
			case DescendantFocusability.BlockDescendants:
				return base.RequestFocus (direction, previouslyFocusedRect);
			case DescendantFocusability.AfterDescendants:
				return ChildrenRequestFocus (direction, previouslyFocusedRect) || base.RequestFocus (direction, previouslyFocusedRect);
			default:
				return base.RequestFocus (direction, previouslyFocusedRect) || ChildrenRequestFocus (direction, previouslyFocusedRect);
			}
		}

		bool ChildrenRequestFocus (FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
			foreach (var c in children.ToArray ())
				if (c.Visibility == ViewStates.Visible && c.RequestFocus (direction, previouslyFocusedRect))
					return true;
			return false;
		}

		internal override void AddFocusables (List<View> views)
		{
			if (Visibility != ViewStates.Visible)
				return;
			if (DescendantFocusability != DescendantFocusability.AfterDescendants)
				base.AddFocusables (views);
			if (DescendantFocusability == DescendantFocusability.BlockDescendants)
				return;
			foreach (var c in children)
				c.AddFocusables (views);
			if (DescendantFocusability == DescendantFocusability.AfterDescendants)
				base.AddFocusables (views);
		}

		View releasedFocus;

		/// <summary>Android's notice that the child gave up focus: the group forgets it, so removing the child later leaves its views' focus as it is.</summary>
		public virtual void ClearChildFocus (View child)
		{
			releasedFocus = child;
			(Parent as ViewGroup)?.ClearChildFocus (this);
		}

		public override void ClearFocus ()
		{
			if (IsFocused)
				base.ClearFocus ();
			else
				FindFocus ()?.ClearFocus ();
		}

		/// <summary>Keys go to the focused child, else to the group itself.</summary>
		public override bool DispatchKeyEvent (KeyEvent e)
		{
			var f = FocusedChild;
			if (f != null && !IsFocused)
				return f.DispatchKeyEvent (e);
			return base.DispatchKeyEvent (e);
		}

		#endregion
	}
}
