// Stand-in for Xamarin's Android.Views.View (android.view.View): a view that holds its state (parent, layout params, padding, visibility,
// bounds, scroll, focus) and runs measure, layout, draw and touch dispatch through its On... overrides.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
	using Animation = Android.Views.Animations.Animation;

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object, KeyEvent.ICallback, Drawable.ICallback
	{
		internal const int LongPressTimeout = 500;

		static Handler mainHandler;
		/// <summary>The handler of the main looper; a new one when the host has prepared a new main looper (the app started again).</summary>
		static Handler MainHandler => mainHandler != null && mainHandler.Looper == Looper.MainLooper ? mainHandler : (mainHandler = new Handler (Looper.MainLooper));

		Context context;
		IViewParent parent;
		ViewGroup.LayoutParams layoutParams;
		ViewStates visibility = ViewStates.Visible;
		bool enabled = true, clickable, longClickable, focusable, focusableInTouchMode, pressed, selected;
		bool willNotDraw, attached, layoutRequested = true, dirty = true, hasPerformedLongPress, inLongPressWait;
		int left, top, right, bottom, measuredWidth, measuredHeight, oldWidthSpec = int.MinValue, oldHeightSpec = int.MinValue;
		int paddingLeft, paddingTop, paddingRight, paddingBottom, scrollX, scrollY, minWidth, minHeight;
		float translationX, translationY, scaleX = 1, scaleY = 1, rotation, alpha = 1;
		float? pivotX, pivotY;
		Action longPressCheck;

		public View (Context context)
		{
			this.context = context;
		}

		public View (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyleAttr)
			: this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
			: this (context)
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Context Context => context;

		public virtual int Id { get; set; } = -1;

		public virtual Java.Lang.Object Tag { get; set; }

		#region Tree

		public IViewParent Parent => parent;

		internal void AssignParent (IViewParent p)
		{
			parent = p;
		}

		public View RootView {
			get {
				View v = this;
				while (v.parent is View p)
					v = p;
				return v;
			}
		}

		public virtual ViewGroup.LayoutParams LayoutParameters {
			get => layoutParams;
			set {
				layoutParams = value ?? throw new ArgumentNullException (nameof (value));
				RequestLayout ();
			}
		}

		internal void SetLayoutParamsQuiet (ViewGroup.LayoutParams lp)
		{
			layoutParams = lp;
		}

		public virtual void BringToFront ()
		{
			parent?.BringChildToFront (this);
		}

		public bool IsAttachedToWindow => attached;

		internal virtual void DispatchAttachedToWindow ()
		{
			attached = true;
			OnAttachedToWindow ();
		}

		internal virtual void DispatchDetachedFromWindow ()
		{
			RemoveCallbacks (longPressCheck);
			OnDetachedFromWindow ();
			attached = false;
		}

		protected virtual void OnAttachedToWindow ()
		{
		}

		protected virtual void OnDetachedFromWindow ()
		{
		}

		#endregion

		#region Window

		sealed class WindowTokenBinder : Java.Lang.Object, IBinder
		{
		}

		IBinder windowToken;

		/// <summary>The token of the window the view is in (its root's), null while detached.</summary>
		public IBinder WindowToken => attached ? RootView.windowToken ?? (RootView.windowToken = new WindowTokenBinder ()) : null;

		public Android.Content.Res.Resources Resources => context?.Resources;

		StatusBarVisibility systemUiVisibility;

		/// <summary>Android hands the window's insets down again when a view's system UI flags change (its layout may now go under the bars).</summary>
		public StatusBarVisibility SystemUiVisibility {
			get => systemUiVisibility;
			set {
				if (systemUiVisibility == value)
					return;
				systemUiVisibility = value;
				if (attached)
					RequestApplyInsets ();
			}
		}

		/// <summary>
		/// Always false in this stub, so no view takes the system window insets as padding or
		/// consumes them. On Android, a view with fitsSystemWindows set applies them as padding and
		/// returns true.
		/// </summary>
		[Obsolete]
		protected virtual bool FitSystemWindows (Rect insets) => false;

		public virtual WindowInsets OnApplyWindowInsets (WindowInsets insets)
		{
			if (FitSystemWindows (new Rect (insets.SystemWindowInsetLeft, insets.SystemWindowInsetTop, insets.SystemWindowInsetRight, insets.SystemWindowInsetBottom)))
				return insets.ConsumeSystemWindowInsets ();
			return insets;
		}

		public virtual WindowInsets DispatchApplyWindowInsets (WindowInsets insets) => OnApplyWindowInsets (insets);

		/// <summary>Hands the window's insets (Window.Insets, which the host sets) down from the root again.</summary>
		public void RequestApplyInsets ()
		{
			// The insets are handed down at once, during the call. Android only schedules this,
			// and the dispatch happens on the next layout pass.
			RootView.DispatchApplyWindowInsets (Window.Insets);
		}

		#endregion

		#region State

		public virtual ViewStates Visibility {
			get => visibility;
			set {
				if (visibility == value)
					return;
				var old = visibility;
				visibility = value;
				if (value != ViewStates.Visible && IsFocused)
					ClearFocus ();
				if (value == ViewStates.Gone || old == ViewStates.Gone)
					RequestLayout ();
				Invalidate ();
				(parent as ViewGroup)?.OnChildVisibilityChanged (this, old, value);
				DispatchVisibilityChanged (this, value);
			}
		}

		internal virtual void DispatchVisibilityChanged (View changedView, ViewStates v)
		{
			OnVisibilityChanged (changedView, v);
		}

		protected virtual void OnVisibilityChanged (View changedView, ViewStates visibility)
		{
		}

		protected virtual void OnWindowVisibilityChanged (ViewStates visibility)
		{
		}

		public bool IsShown {
			get {
				View v = this;
				while (true) {
					if (v.visibility != ViewStates.Visible)
						return false;
					if (!(v.parent is View p))
						return v.attached;
					v = p;
				}
			}
		}

		public virtual bool Enabled {
			get => enabled;
			set {
				if (enabled == value)
					return;
				enabled = value;
				if (!value)
					Pressed = false;
				RefreshDrawableState ();
				Invalidate ();
			}
		}

		public bool Clickable {
			get => clickable;
			set => clickable = value;
		}

		public bool LongClickable {
			get => longClickable;
			set => longClickable = value;
		}

		public bool Focusable {
			get => focusable;
			set {
				focusable = value;
				if (!value) {
					focusableInTouchMode = false;
					if (IsFocused)
						ClearFocus ();
				}
			}
		}

		public bool FocusableInTouchMode {
			get => focusableInTouchMode;
			set {
				focusableInTouchMode = value;
				if (value)
					focusable = true;
			}
		}

		public virtual bool Pressed {
			get => pressed;
			set {
				if (pressed == value)
					return;
				pressed = value;
				RefreshDrawableState ();
				DispatchSetPressed (value);
			}
		}

		protected virtual void DispatchSetPressed (bool pressed)
		{
		}

		public virtual bool Selected {
			get => selected;
			set {
				if (selected == value)
					return;
				selected = value;
				RefreshDrawableState ();
				Invalidate ();
				DispatchSetSelected (value);
			}
		}

		internal virtual void DispatchSetSelected (bool selected)
		{
		}

		int[] drawableState;

		public void RefreshDrawableState ()
		{
			drawableState = null;
			DrawableStateChanged ();
			(parent as ViewGroup)?.ChildDrawableStateChanged (this);
		}

		/// <summary>The state set drawables are shown in: enabled, focused, pressed, selected (and what subclasses add).</summary>
		public int[] GetDrawableState () => drawableState ?? (drawableState = OnCreateDrawableState (0));

		protected virtual int[] OnCreateDrawableState (int extraSpace)
		{
			// Only these four states are set in this stub. Android's view also adds states such as
			// window-focused, activated and hovered.
			var list = new List<int> ();
			if (enabled)
				list.Add (Android.Resource.Attribute.StateEnabled);
			if (focused)
				list.Add (Android.Resource.Attribute.StateFocused);
			if (pressed)
				list.Add (Android.Resource.Attribute.StatePressed);
			if (selected)
				list.Add (Android.Resource.Attribute.StateSelected);
			var state = new int [list.Count + extraSpace];
			list.CopyTo (state);
			return state;
		}

		/// <summary>Puts additionalState into the free (zero) tail of baseState.</summary>
		protected static int[] MergeDrawableStates (int[] baseState, int[] additionalState)
		{
			int i = baseState.Length - 1;
			while (i >= 0 && baseState [i] == 0)
				i--;
			Array.Copy (additionalState, 0, baseState, i + 1, additionalState.Length);
			return baseState;
		}

		protected virtual void DrawableStateChanged ()
		{
			if (background != null && background.IsStateful && background.SetState (GetDrawableState ()))
				Invalidate ();
		}

		public bool DrawingCacheEnabled { get; set; }

		/// <summary>
		/// This stub only stores the value. On Android, a shown view with this set keeps the device
		/// screen on.
		/// </summary>
		public bool KeepScreenOn { get; set; }

		public bool HorizontalScrollBarEnabled { get; set; }

		public bool VerticalScrollBarEnabled { get; set; } = true;

		public bool VerticalFadingEdgeEnabled { get; set; }

		public int HorizontalFadingEdgeLength { get; private set; } = 12;

		public int VerticalFadingEdgeLength { get; private set; } = 12;

		public void SetFadingEdgeLength (int length) => HorizontalFadingEdgeLength = VerticalFadingEdgeLength = length;

		public bool IsScrollContainer { get; private set; }

		public void SetScrollContainer (bool isScrollContainer) => IsScrollContainer = isScrollContainer;

		public void SetWillNotDraw (bool willNotDraw)
		{
			this.willNotDraw = willNotDraw;
		}

		public virtual void SetLayerType (LayerType layerType, Paint paint)
		{
			// The paint is ignored and no layer is made here. Android draws the view through an
			// off-screen layer that uses the paint's alpha and colour filter.
			LayerType = layerType;
		}

		public LayerType LayerType { get; private set; }

		#endregion

		#region Geometry

		public int Left {
			get => left;
			set => SetFrame (value, top, right, bottom);
		}

		public int Top {
			get => top;
			set => SetFrame (left, value, right, bottom);
		}

		public int Right {
			get => right;
			set => SetFrame (left, top, value, bottom);
		}

		public int Bottom {
			get => bottom;
			set => SetFrame (left, top, right, value);
		}

		public int Width => right - left;

		public int Height => bottom - top;

		public float X {
			get => left + translationX;
			set => TranslationX = value - left;
		}

		public float Y {
			get => top + translationY;
			set => TranslationY = value - top;
		}

		public float TranslationX {
			get => translationX;
			set { translationX = value; InvalidateParent (); }
		}

		public float TranslationY {
			get => translationY;
			set { translationY = value; InvalidateParent (); }
		}

		public float ScaleX {
			get => scaleX;
			set { scaleX = value; InvalidateParent (); }
		}

		public float ScaleY {
			get => scaleY;
			set { scaleY = value; InvalidateParent (); }
		}

		public float Rotation {
			get => rotation;
			set { rotation = value; InvalidateParent (); }
		}

		public float PivotX {
			get => pivotX ?? Width / 2f;
			set { pivotX = value; InvalidateParent (); }
		}

		public float PivotY {
			get => pivotY ?? Height / 2f;
			set { pivotY = value; InvalidateParent (); }
		}

		public float Alpha {
			get => alpha;
			set { alpha = value; InvalidateParent (); }
		}

		public void SetAlpha (float alpha) => Alpha = alpha;

		public void SetScaleX (float scaleX) => ScaleX = scaleX;

		public void SetScaleY (float scaleY) => ScaleY = scaleY;

		/// <summary>The view's transform: translation, then rotation and scale about the pivot.</summary>
		public Android.Graphics.Matrix Matrix {
			get {
				var m = new Android.Graphics.Matrix ();
				m.PostScale (scaleX, scaleY, PivotX, PivotY);
				m.PostRotate (rotation, PivotX, PivotY);
				m.PostTranslate (translationX, translationY);
				return m;
			}
		}

		internal bool HasTransform => translationX != 0 || translationY != 0 || scaleX != 1 || scaleY != 1 || rotation != 0;

		void InvalidateParent ()
		{
			(parent as View)?.Invalidate ();
			Invalidate ();
		}

		public int PaddingLeft => paddingLeft;
		public int PaddingTop => paddingTop;
		public int PaddingRight => paddingRight;
		public int PaddingBottom => paddingBottom;

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			if (paddingLeft == left && paddingTop == top && paddingRight == right && paddingBottom == bottom)
				return;
			paddingLeft = left;
			paddingTop = top;
			paddingRight = right;
			paddingBottom = bottom;
			RequestLayout ();
			Invalidate ();
		}

		public int MinimumWidth => minWidth;

		public int MinimumHeight => minHeight;

		public void SetMinimumWidth (int minWidth)
		{
			this.minWidth = minWidth;
			RequestLayout ();
		}

		public void SetMinimumHeight (int minHeight)
		{
			this.minHeight = minHeight;
			RequestLayout ();
		}

		/// <summary>
		/// This stub uses only the minimum set on the view. Android's getSuggestedMinimumWidth and
		/// getSuggestedMinimumHeight also take the background drawable's minimum size when that is
		/// larger.
		/// </summary>
		protected virtual int SuggestedMinimumWidth => minWidth;

		protected virtual int SuggestedMinimumHeight => minHeight;

		public virtual void GetFocusedRect (Rect r) => GetDrawingRect (r);

		public void GetDrawingRect (Rect outRect)
		{
			outRect.Set (scrollX, scrollY, scrollX + Width, scrollY + Height);
		}

		/// <summary>The view's top-left in the root's coordinates (the root fills the screen here).</summary>
		public void GetLocationInWindow (int[] location)
		{
			// This adds up only each frame's position and translation, less each parent's scroll.
			// Rotation and scale are ignored, whereas Android maps the point through every view's
			// full transform matrix.
			float x = 0, y = 0;
			View v = this;
			while (v != null) {
				x += v.left + v.translationX;
				y += v.top + v.translationY;
				var p = v.parent as View;
				if (p != null) {
					x -= p.scrollX;
					y -= p.scrollY;
				}
				v = p;
			}
			location [0] = (int) (x + 0.5f);
			location [1] = (int) (y + 0.5f);
		}

		public void GetLocationOnScreen (int[] location) => GetLocationInWindow (location);

		public void OffsetTopAndBottom (int offset)
		{
			top += offset;
			bottom += offset;
			InvalidateParent ();
		}

		#endregion

		#region Scroll

		public int ScrollX {
			get => scrollX;
			set => ScrollTo (value, scrollY);
		}

		public int ScrollY {
			get => scrollY;
			set => ScrollTo (scrollX, value);
		}

		public virtual void ScrollTo (int x, int y)
		{
			if (scrollX == x && scrollY == y)
				return;
			int oldX = scrollX, oldY = scrollY;
			scrollX = x;
			scrollY = y;
			OnScrollChanged (x, y, oldX, oldY);
			Invalidate ();
		}

		public virtual void ScrollBy (int x, int y)
		{
			ScrollTo (scrollX + x, scrollY + y);
		}

		protected virtual void OnScrollChanged (int l, int t, int oldl, int oldt)
		{
		}

		public virtual void ComputeScroll ()
		{
		}

		protected virtual bool AwakenScrollBars ()
		{
			return false;
		}

		/// <summary>Android reads the scroll-bar styling from the attributes; the stand-in draws no scroll bars, so nothing is kept.</summary>
		protected void InitializeScrollbars (Android.Content.Res.TypedArray a)
		{
		}

		/// <summary>The opaque colour the view is drawn on, 0 when it has none (fading edges are then drawn as transparency).</summary>
		public virtual int SolidColor => 0;

		protected virtual float TopFadingEdgeStrength => ComputeVerticalScrollOffset () > 0 ? 1 : 0;
		protected virtual float BottomFadingEdgeStrength => ComputeVerticalScrollOffset () + ComputeVerticalScrollExtent () < ComputeVerticalScrollRange () ? 1 : 0;
		protected virtual float LeftFadingEdgeStrength => ComputeHorizontalScrollOffset () > 0 ? 1 : 0;
		protected virtual float RightFadingEdgeStrength => ComputeHorizontalScrollOffset () + ComputeHorizontalScrollExtent () < ComputeHorizontalScrollRange () ? 1 : 0;

		protected virtual int ComputeHorizontalScrollRange () => Width;
		protected virtual int ComputeHorizontalScrollOffset () => scrollX;
		protected virtual int ComputeHorizontalScrollExtent () => Width;
		protected virtual int ComputeVerticalScrollRange () => Height;
		protected virtual int ComputeVerticalScrollOffset () => scrollY;
		protected virtual int ComputeVerticalScrollExtent () => Height;

		public virtual OverScrollMode OverScrollMode { get; set; } = OverScrollMode.IfContentScrolls;

		/// <summary>Android's overScrollBy: the new scroll position clamped to the range plus the allowed overscroll; hands it to OnOverScrolled.</summary>
		protected virtual bool OverScrollBy (int deltaX, int deltaY, int scrollX, int scrollY, int scrollRangeX, int scrollRangeY, int maxOverScrollX, int maxOverScrollY, bool isTouchEvent)
		{
			// Only Never zeroes the allowed overscroll in this stub, so IfContentScrolls acts like
			// Always. Android also zeroes an axis under IfContentScrolls when that axis's scroll
			// range is not larger than its extent.
			if (OverScrollMode == OverScrollMode.Never) {
				maxOverScrollX = 0;
				maxOverScrollY = 0;
			}
			int newX = scrollX + deltaX, newY = scrollY + deltaY;
			int minX = -maxOverScrollX, maxX = maxOverScrollX + scrollRangeX;
			int minY = -maxOverScrollY, maxY = maxOverScrollY + scrollRangeY;
			bool clampedX = false, clampedY = false;
			if (newX > maxX) { newX = maxX; clampedX = true; } else if (newX < minX) { newX = minX; clampedX = true; }
			if (newY > maxY) { newY = maxY; clampedY = true; } else if (newY < minY) { newY = minY; clampedY = true; }
			OnOverScrolled (newX, newY, clampedX, clampedY);
			return clampedX || clampedY;
		}

		protected virtual void OnOverScrolled (int scrollX, int scrollY, bool clampedX, bool clampedY)
		{
		}

		#endregion

		#region Measure and layout

		public static class MeasureSpec
		{
			const int ModeMask = unchecked ((int) 0xC0000000);

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode)
			{
				return (size & ~ModeMask) | ((int) mode & ModeMask);
			}

			public static MeasureSpecMode GetMode (int measureSpec)
			{
				return (MeasureSpecMode) (measureSpec & ModeMask);
			}

			public static int GetSize (int measureSpec)
			{
				return measureSpec & ~ModeMask;
			}
		}

		public int MeasuredWidth => measuredWidth;

		public int MeasuredHeight => measuredHeight;

		public bool IsLayoutRequested => layoutRequested;

		/// <summary>Measures the view through OnMeasure, unless the specs are the last ones and no layout was asked for.</summary>
		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			if (!layoutRequested && widthMeasureSpec == oldWidthSpec && heightMeasureSpec == oldHeightSpec)
				return;
			OnMeasure (widthMeasureSpec, heightMeasureSpec);
			oldWidthSpec = widthMeasureSpec;
			oldHeightSpec = heightMeasureSpec;
			layoutRequested = true;
		}

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (GetDefaultSize (SuggestedMinimumWidth, widthMeasureSpec), GetDefaultSize (SuggestedMinimumHeight, heightMeasureSpec));
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			this.measuredWidth = measuredWidth;
			this.measuredHeight = measuredHeight;
		}

		public static int GetDefaultSize (int size, int measureSpec)
		{
			switch (MeasureSpec.GetMode (measureSpec)) {
			case MeasureSpecMode.AtMost:
			case MeasureSpecMode.Exactly:
				return MeasureSpec.GetSize (measureSpec);
			default:
				return size;
			}
		}

		public static int ResolveSize (int size, int measureSpec)
		{
			int specSize = MeasureSpec.GetSize (measureSpec);
			switch (MeasureSpec.GetMode (measureSpec)) {
			case MeasureSpecMode.AtMost:
				return Math.Min (size, specSize);
			case MeasureSpecMode.Exactly:
				return specSize;
			default:
				return size;
			}
		}

		/// <summary>Sets the frame; a new size calls OnSizeChanged; then OnLayout when the frame changed or a layout was asked for.</summary>
		public virtual void Layout (int l, int t, int r, int b)
		{
			bool changed = SetFrame (l, t, r, b);
			if (changed || layoutRequested) {
				OnLayout (changed, l, t, r, b);
				layoutRequested = false;
			}
		}

		bool SetFrame (int l, int t, int r, int b)
		{
			if (left == l && top == t && right == r && bottom == b)
				return false;
			int oldW = Width, oldH = Height;
			left = l;
			top = t;
			right = r;
			bottom = b;
			if (oldW != Width || oldH != Height)
				OnSizeChanged (Width, Height, oldW, oldH);
			dirty = true;
			InvalidateParent ();
			return true;
		}

		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		/// <summary>Asks for a new measure and layout of this view and its ancestors (the host lays out the root again).</summary>
		public virtual void RequestLayout ()
		{
			layoutRequested = true;
			if (parent != null && !parent.IsLayoutRequested)
				parent.RequestLayout ();
		}

		public virtual void ForceLayout ()
		{
			layoutRequested = true;
		}

		#endregion

		#region Draw

		/// <summary>True from an Invalidate until the next Draw: the host draws the window again when its root is dirty.</summary>
		public bool IsDirty => dirty;

		public virtual void Invalidate ()
		{
			dirty = true;
			if (parent is View p && !p.dirty)
				p.Invalidate ();
		}

		public void Invalidate (Rect dirty) => Invalidate ();

		public void Invalidate (int l, int t, int r, int b) => Invalidate ();

		public void PostInvalidate () => Post (Invalidate);

		/// <summary>
		/// This is posted as an ordinary message to the main handler. Android holds it until the
		/// next display frame.
		/// </summary>
		public void PostInvalidateOnAnimation () => Post (Invalidate);

		public void PostInvalidateOnAnimation (int left, int top, int right, int bottom) => Post (Invalidate);

		/// <summary>Draws the background, then OnDraw, then the children (DispatchDraw), in the view's scrolled coordinates.</summary>
		public virtual void Draw (Canvas canvas)
		{
			bool invalidated = dirty;
			dirty = false;
			if (background != null) {
				background.SetBounds (0, 0, Width, Height);
				if (scrollX != 0 || scrollY != 0) {
					canvas.Translate (scrollX, scrollY);
					background.Draw (canvas);
					canvas.Translate (-scrollX, -scrollY);
				} else {
					background.Draw (canvas);
				}
			}
			if (!willNotDraw && DrawingCacheEnabled) {
				// The drawing cache: what OnDraw drew is replayed until the view itself is invalidated.
				if (invalidated || drawingCache == null) {
					using (var recorder = new SkiaSharp.SKPictureRecorder ()) {
						var cacheCanvas = new Canvas { SK = recorder.BeginRecording (new SkiaSharp.SKRect (scrollX, scrollY, scrollX + Width, scrollY + Height)) };
						OnDraw (cacheCanvas);
						drawingCache?.Dispose ();
						drawingCache = recorder.EndRecording ();
					}
				}
				canvas.SK.DrawPicture (drawingCache);
			} else if (!willNotDraw)
				OnDraw (canvas);
			// Nothing is drawn after the children in this stub: there are no fading edges, scroll
			// bars or foreground, all of which Android's draw adds.
			DispatchDraw (canvas);
		}

		SkiaSharp.SKPicture drawingCache;

		protected virtual void OnDraw (Canvas canvas)
		{
		}

		protected virtual void DispatchDraw (Canvas canvas)
		{
		}

		/// <summary>Draws this view as a child of a parent: placed at its frame less its scroll, with its transform and alpha, clipped to its bounds when the parent clips.</summary>
		internal bool DrawAsChild (Canvas canvas, ViewGroup parent, long drawingTime)
		{
			ComputeScroll ();
			int save = canvas.Save ();
			canvas.Translate (left, top);
			float drawAlpha = alpha;
			bool more = false;
			if (animation != null) {
				more = StepAnimation (drawingTime, parent);
				if (animation != null) {
					canvas.Concat (transformation.Matrix);
					drawAlpha *= transformation.Alpha;
				}
			}
			if (HasTransform) {
				canvas.Translate (translationX, translationY);
				if (rotation != 0)
					canvas.Rotate (rotation, PivotX, PivotY);
				if (scaleX != 1 || scaleY != 1)
					canvas.Scale (scaleX, scaleY, PivotX, PivotY);
			}
			canvas.Translate (-scrollX, -scrollY);
			if (parent.ClipChildrenFlag)
				canvas.ClipRect (scrollX, scrollY, scrollX + Width, scrollY + Height);
			if (drawAlpha < 1)
				canvas.SaveLayerAlpha (new RectF (scrollX, scrollY, scrollX + Width, scrollY + Height), (int) (drawAlpha * 255));
			Draw (canvas);
			canvas.RestoreToCount (save);
			return more;
		}

		#endregion

		#region Background

		Drawable background;

		public Drawable Background {
			get => background;
			set => SetBackgroundDrawable (value);
		}

		public void SetBackground (Drawable background) => SetBackgroundDrawable (background);

		public virtual void SetBackgroundDrawable (Drawable d)
		{
			if (background == d)
				return;
			if (background != null)
				background.Callback = null;
			background = d;
			if (d != null) {
				d.Callback = this;
				if (d.IsStateful)
					d.SetState (GetDrawableState ());
			}
			if (d != null && d.GetPadding (tmpRect))
				SetPadding (tmpRect.Left, tmpRect.Top, tmpRect.Right, tmpRect.Bottom);
			RequestLayout ();
			Invalidate ();
		}

		readonly Rect tmpRect = new Rect ();

		protected virtual bool VerifyDrawable (Drawable who) => who == background;

		public virtual void InvalidateDrawable (Drawable who)
		{
			if (VerifyDrawable (who))
				Invalidate ();
		}

		/// <summary>Runs what at the uptime when, on the main looper (a drawable's animation frames).</summary>
		public virtual void ScheduleDrawable (Drawable who, Java.Lang.IRunnable what, long when)
		{
			if (VerifyDrawable (who) && what != null)
				MainHandler.PostDelayed (what, when - SystemClock.UptimeMillis ());
		}

		public virtual void UnscheduleDrawable (Drawable who, Java.Lang.IRunnable what)
		{
			if (VerifyDrawable (who) && what != null)
				MainHandler.RemoveCallbacks (what);
		}

		public virtual void SetBackgroundColor (Color color)
		{
			if (background is ColorDrawable cd) {
				cd.Color = color;
				Invalidate ();
			} else {
				SetBackgroundDrawable (new ColorDrawable (color));
			}
		}

		#endregion

		#region Animation

		Animation animation;
		readonly Transformation transformation = new Transformation ();
		static readonly List<View> animating = new List<View> ();
		static bool ticking;
		static Looper tickLooper;

		public Animation Animation {
			get => animation;
			set {
				animation = value;
				if (value != null) {
					if (!animating.Contains (this))
						animating.Add (this);
					if (!ticking || tickLooper != Looper.MainLooper) {
						ticking = true;
						tickLooper = Looper.MainLooper;
						MainHandler.PostDelayed (Tick, Android.Animation.ValueAnimator.FrameMillis);
					}
				}
				InvalidateParent ();
			}
		}

		/// <summary>Starts the animation at the next frame; frames run on the main looper (and at each draw) until it ends.</summary>
		public void StartAnimation (Animation animation)
		{
			animation.StartTime = Animation.StartOnFirstFrame;
			Animation = animation;
		}

		/// <summary>Stops the animation; a started one runs its end listeners.</summary>
		public void ClearAnimation ()
		{
			var a = animation;
			animation = null;
			animating.Remove (this);
			a?.Detach ();
			InvalidateParent ();
		}

		protected virtual void OnAnimationStart ()
		{
		}

		protected virtual void OnAnimationEnd ()
		{
		}

		/// <summary>Android's Choreographer frame for view animations: each running animation takes the frame's time.</summary>
		static void Tick ()
		{
			long now = SystemClock.UptimeMillis ();
			foreach (var v in animating.ToArray ())
				v.StepAnimation (now, v.parent as ViewGroup);
			ticking = animating.Count > 0;
			if (ticking)
				MainHandler.PostDelayed (Tick, Android.Animation.ValueAnimator.FrameMillis);
		}

		/// <summary>Brings the animation to time now (initialising it on its first frame); once over, a FillAfter one stays, others are cleared.</summary>
		bool StepAnimation (long now, ViewGroup parent)
		{
			var a = animation;
			if (!a.IsInitialized) {
				a.Initialize (Width, Height, parent?.Width ?? Width, parent?.Height ?? Height);
				OnAnimationStart ();
			}
			transformation.Clear ();
			bool more = a.GetTransformation (now, transformation);
			InvalidateParent ();
			if (!more && animation == a && animating.Remove (this)) {
				if (!a.FillAfter)
					animation = null;
				OnAnimationEnd ();
			}
			return more;
		}

		ViewPropertyAnimator animator;

		public ViewPropertyAnimator Animate () => animator ?? (animator = new ViewPropertyAnimator (this));

		#endregion

		#region Posting

		/// <summary>
		/// This stub always gives the main looper's handler. Android returns null while the view is
		/// not attached to a window.
		/// </summary>
		public Handler Handler => MainHandler;

		/// <summary>
		/// Runnables are posted to the main handler even while the view is detached. On Android,
		/// runnables posted then are held and run only once the view is attached.
		/// </summary>
		public bool Post (Action action) => MainHandler.Post (action);

		public bool Post (Java.Lang.IRunnable action) => MainHandler.Post (action);

		public bool PostDelayed (Action action, long delayMillis) => MainHandler.PostDelayed (action, delayMillis);

		public bool PostDelayed (Java.Lang.IRunnable action, long delayMillis) => MainHandler.PostDelayed (action, delayMillis);

		public bool RemoveCallbacks (Action action)
		{
			if (action != null)
				MainHandler.RemoveCallbacks (action);
			return true;
		}

		public bool RemoveCallbacks (Java.Lang.IRunnable action)
		{
			if (action != null)
				MainHandler.RemoveCallbacks (action);
			return true;
		}

		#endregion

		#region Touch and click

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }

			public MotionEvent Event { get; }
		}

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled)
			{
				Handled = handled;
			}

			public bool Handled { get; set; }
		}

		public class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool hasFocus)
			{
				HasFocus = hasFocus;
			}

			public bool HasFocus { get; }
		}

		EventHandler click;
		EventHandler<LongClickEventArgs> longClick;

		public event EventHandler Click {
			add { click += value; clickable = true; }
			remove { click -= value; }
		}

		public event EventHandler<LongClickEventArgs> LongClick {
			add { longClick += value; longClickable = true; }
			remove { longClick -= value; }
		}

		public event EventHandler<TouchEventArgs> Touch;

		public event EventHandler<FocusChangeEventArgs> FocusChange;

		/// <summary>Raises Click; true when a handler ran.</summary>
		public virtual bool PerformClick ()
		{
			if (click == null)
				return false;
			click (this, EventArgs.Empty);
			return true;
		}

		/// <summary>Raises LongClick; true when a handler took it.</summary>
		public virtual bool PerformLongClick ()
		{
			if (longClick == null)
				return false;
			var args = new LongClickEventArgs (true);
			longClick (this, args);
			return args.Handled;
		}

		public void CancelLongPress ()
		{
			RemoveCallbacks (longPressCheck);
			inLongPressWait = false;
		}

		/// <summary>Hands the event to the Touch handlers, then to OnTouchEvent.</summary>
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (enabled && Touch != null) {
				var args = new TouchEventArgs (true, e);
				Touch (this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent (e);
		}

		/// <summary>Android's default: a clickable view is pressed on down, long-clicks when held, clicks on up inside.</summary>
		public virtual bool OnTouchEvent (MotionEvent e)
		{
			bool canClick = clickable || longClickable;
			if (!enabled)
				return canClick;
			if (!canClick)
				return false;
			float x = e.GetX (), y = e.GetY ();
			switch (e.ActionMasked) {
			case MotionEventActions.Down:
				hasPerformedLongPress = false;
				Pressed = true;
				if (longClickable) {
					inLongPressWait = true;
					longPressCheck = longPressCheck ?? (() => {
						if (inLongPressWait && pressed && PerformLongClick ())
							hasPerformedLongPress = true;
						inLongPressWait = false;
					});
					PostDelayed (longPressCheck, LongPressTimeout);
				}
				break;
			case MotionEventActions.Move:
				// The press ends as soon as the finger leaves the exact bounds. Android allows a
				// touch-slop margin around the view before it unpresses.
				if (x < 0 || y < 0 || x >= Width || y >= Height) {
					CancelLongPress ();
					Pressed = false;
				}
				break;
			case MotionEventActions.Up:
				if (pressed) {
					if (!hasPerformedLongPress) {
						CancelLongPress ();
						// As on Android, a tap that gives a view the focus in touch mode does not click it.
						bool focusTaken = focusable && focusableInTouchMode && !IsFocused && RequestFocus ();
						if (!focusTaken)
							PerformClick ();
					}
					Pressed = false;
				}
				break;
			case MotionEventActions.Cancel:
				CancelLongPress ();
				Pressed = false;
				break;
			}
			return true;
		}

		#endregion

		#region Keys

		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			return e.Dispatch (this, KeyDispatcherState, this);
		}

		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			return false;
		}

		public virtual bool OnKeyLongPress (Keycode keyCode, KeyEvent e) => false;

		public virtual bool OnKeyMultiple (Keycode keyCode, int repeatCount, KeyEvent e) => false;

		KeyEvent.DispatcherState keyDispatcherState;

		/// <summary>The window's key tracking state (the root's), null while detached.</summary>
		public KeyEvent.DispatcherState KeyDispatcherState => attached ? RootView.keyDispatcherState ?? (RootView.keyDispatcherState = new KeyEvent.DispatcherState ()) : null;

		public virtual bool OnKeyUp (Keycode keyCode, KeyEvent e)
		{
			if ((keyCode == Keycode.DpadCenter || keyCode == Keycode.Enter) && enabled && clickable)
				return PerformClick ();
			return false;
		}

		#endregion

		#region Input method

		public virtual bool OnCheckIsTextEditor () => false;

		public virtual Android.Views.InputMethods.IInputConnection OnCreateInputConnection (Android.Views.InputMethods.EditorInfo outAttrs) => null;

		public virtual bool CheckInputConnectionProxy (View view) => false;

		public virtual void OnCancelPendingInputEvents ()
		{
			CancelLongPress ();
		}

		/// <summary>The offset of the text baseline from the top, -1 when the view has none.</summary>
		public virtual int Baseline => -1;

		#endregion

		#region Focus

		bool focused;

		public bool IsFocused => focused;

		public virtual bool HasFocus => focused;

		public virtual View FindFocus () => focused ? this : null;

		public bool RequestFocus () => RequestFocus (FocusSearchDirection.Down, null);

		public bool RequestFocus (FocusSearchDirection direction) => RequestFocus (direction, null);

		/// <summary>Takes the focus when the view is focusable, enabled and visible; the view that had it in the tree loses it.</summary>
		public virtual bool RequestFocus (FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
			if (!focusable || !enabled || visibility != ViewStates.Visible || (IsInTouchMode && !focusableInTouchMode))
				return false;
			if (focused)
				return true;
			var old = RootView.FindFocus ();
			old?.LoseFocus ();
			focused = true;
			OnFocusChanged (true, direction, previouslyFocusedRect);
			return true;
		}

		/// <summary>The device is a touch screen: views are in touch mode, where only views focusable in touch mode take the focus.</summary>
		public bool IsInTouchMode => true;

		/// <summary>The next focusable view in the window in that direction, in tree order (forward, down, right) or back.</summary>
		public virtual View FocusSearch (FocusSearchDirection direction)
		{
			// Every direction here follows the order of the view tree. Android's focus search
			// finds Up, Down, Left and Right by where the views are on screen.
			var all = new List<View> ();
			RootView.AddFocusables (all);
			int i = all.IndexOf (this);
			if (direction == FocusSearchDirection.Backward || direction == FocusSearchDirection.Up || direction == FocusSearchDirection.Left)
				return i > 0 ? all [i - 1] : i < 0 && all.Count > 0 ? all [all.Count - 1] : null;
			return i + 1 < all.Count ? all [i + 1] : null;
		}

		internal virtual void AddFocusables (List<View> views)
		{
			if (focusable && enabled && visibility == ViewStates.Visible && (!IsInTouchMode || focusableInTouchMode))
				views.Add (this);
		}

		public virtual void ClearFocus ()
		{
			if (focused)
				LoseFocus ();
		}

		void LoseFocus ()
		{
			focused = false;
			OnFocusChanged (false, FocusSearchDirection.Down, null);
		}

		protected virtual void OnFocusChanged (bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
			FocusChange?.Invoke (this, new FocusChangeEventArgs (gainFocus));
			RefreshDrawableState ();
			Invalidate ();
		}

		#endregion
	}
}
