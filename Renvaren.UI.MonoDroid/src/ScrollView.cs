/*
 * Implements a scrollable Android view group whose scroll bounds come from ContentSize plus
 * ContentInset, not from measuring children. Drags, flings and spring-backs are driven by an
 * OverScroller and a VelocityTracker, edge glows are drawn on overscroll, and an optional
 * pull-to-refresh spinner child can be shown. OnInterceptTouchEvent decides when a gesture becomes
 * a drag, OnTouchEvent moves the content or the spinner, and a release either flings, springs back
 * or finishes the spinner. ComputeScroll then advances the scroller each frame through
 * OverScrollBy and OnOverScrolled. Content, inset and size changes re-clamp the scroll position.
 * The spinner's animations share the _from, _currentTargetOffsetTop and _originalOffsetTop fields,
 * and subclasses hook in through OnBeginDragging, OnEndDragging, OnEndDecelerating, OnRefresh and
 * OnLongPress.
 */
using System;
using System.Drawing;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.OS;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Android.Runtime;
using JValue = Android.Runtime.JValue;
using Point = System.Drawing.Point;
using Color = Android.Graphics.Color;
using Renvaren.UI.MonoDroid.Controls;

namespace Renvaren.UI.MonoDroid {

	/// <summary>
	/// Scrolling moves this view's own ScrollX and ScrollY, and CanScroll compares ContentSize plus
	/// ContentInset against the padded view size, so nothing scrolls until a subclass sets a
	/// content size larger than that area.
	/// </summary>
	public abstract class ScrollView : ViewGroupEx {

		/// <summary>
		/// Runs both animated programmatic scrolls (StartScroll) and flings or spring-backs;
		/// ComputeScroll reads its current position every frame. It is null after Dispose.
		/// </summary>
		private OverScroller mScroller;
		/// <summary>
		/// Obtained lazily on touch and recycled by EndDrag, by intercepted Up or Cancel, by
		/// RequestDisallowInterceptTouchEvent and by Dispose, so it is null between gestures.
		/// </summary>
		private VelocityTracker mVelocityTracker;

		/// <summary>
		/// Backing field for ContentSize; its setter runs OnContentSizeChanged.
		/// </summary>
		Size _contentSize;
		/// <summary>
		/// Backing field for ContentInset; the insets widen the scroll range on each side.
		/// </summary>
		EdgeInsets _contentInset;

		/// <summary>
		/// Runtime wrapper constructor for an existing Java object; it runs none of the setup in
		/// the Context constructor, so mScroller, the touch slop and the velocity limits keep their
		/// default values.
		/// </summary>
		protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Releases the velocity tracker, the pending long-press callback, the scroller, the four
		/// edge effects and every spinner object (through EnableSwipeToRefresh(false)) before base
		/// disposal. Fields are nulled so later null checks elsewhere skip them.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				RecycleVelocityTracker();
				CancelLongPressCheck();
				if (mScroller != null) {
					mScroller.Dispose();
					mScroller = null;
				}
				if (_edgeGlowLeft != null) {
					_edgeGlowLeft.Dispose();
					_edgeGlowLeft = null;
				}
				if (_edgeGlowTop != null) {
					_edgeGlowTop.Dispose();
					_edgeGlowTop = null;
				}
				if (_edgeGlowRight != null) {
					_edgeGlowRight.Dispose();
					_edgeGlowRight = null;
				}
				if (_edgeGlowBottom != null) {
					_edgeGlowBottom.Dispose();
					_edgeGlowBottom = null;
				}
				EnableSwipeToRefresh(false);
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Attribute resource ids passed to ObtainStyledAttributes in the constructor; the
		/// resulting array goes unchanged to InitializeScrollbars.
		/// </summary>
		private static readonly int[] BothDirScrollViewAttrList = {
			16842851, 16842852, 16842853, 16842854, 16842855, 16842856, 16842857, 16842879,
			16842960, 16842961, 16842962, 16842963, 16842964, 16842965, 16842966, 16842967,
			16842968, 16842969, 16842970, 16842971, 16842972, 16842973, 16842974, 16842975,
			16842976, 16842977, 16842978, 16842979, 16842980, 16842981, 16842982, 16842983,
			16842984, 16842985, 16843071, 16843072, 16843285, 16843286, 16843342, 16843358,
			16843375, 16843379, 16843432, 16843433, 16843434
		};

		/// <summary>
		/// Shared by all instances: it starts true on Lollipop or later and is cleared for the rest
		/// of the process by the first exception from the JNI scroll bar styling, so later
		/// instances skip the attempt.
		/// </summary>
		static bool _canSetScrollBarDrawable = Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop;

		public ScrollView(Context context) : base(context) {
			// Goes through the override below, which records the value so ClipToPadding still
			// reports it before Lollipop.
			SetClipToPadding(true);
			// These flags only allow scroll bars; OnContentSizeChanged and OnSizeChanged enable
			// each bar only while the content overflows on that axis.
			HorizontalScrollBarVisible = true;
			VerticalScrollBarVisible = true;

			mScroller = new OverScroller(context);
			Focusable = true;
			DescendantFocusability = DescendantFocusability.AfterDescendants;
			SetScrollContainer(true);
			SetWillNotDraw(false);
			// Slop, fling velocities and overscroll or overfling distances come from the scaled
			// device configuration, so every threshold below is in pixels for this display.
			ViewConfiguration configuration = ViewConfiguration.Get(context);
			mTouchSlop = configuration.ScaledTouchSlop;
			mMinimumVelocity = configuration.ScaledMinimumFlingVelocity;
			mMaximumVelocity = configuration.ScaledMaximumFlingVelocity;
			_overscrollDistance = configuration.ScaledOverscrollDistance;
			_overflingDistance = configuration.ScaledOverflingDistance;
			// Used as the duration of the spinner's scale-up animation.
			_mediumAnimationDuration = Resources.GetInteger(global::Android.Resource.Integer.ConfigMediumAnimTime);
			ScrollEnabled = true;
			// InitializeScrollbars reads the scroll bar setup from the styled attributes; Recycle
			// returns the array to the platform pool before the using block disposes the wrapper.
			using (var a = Context.ObtainStyledAttributes(BothDirScrollViewAttrList)) {	//Resource ID for the array
				InitializeScrollbars(a);
				a.Recycle();
			}

			// Reaches into the base View's private scroll cache through JNI and replaces both
			// scroll bar thumbs with the drawable built by SetScrollbarDrawable. The field and
			// method IDs are looked up once and kept in static fields; any exception clears
			// _canSetScrollBarDrawable instead of failing construction.
			if (_canSetScrollBarDrawable && Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop) {
				try {
					if (_mScrollCachePtr == IntPtr.Zero) {
						_mScrollCachePtr = ViewExtension.GetFieldID(this.GetType(), "mScrollCache", "Landroid/view/View$ScrollabilityCache;");
					}
					var scrollCache = JNIEnv.GetObjectField(this.Handle, _mScrollCachePtr);
					if (_scrollBarPtr == IntPtr.Zero) {
						var scrolllCachePtr = JNIEnv.GetObjectClass(scrollCache);
						_scrollBarPtr = JNIEnv.GetFieldID(scrolllCachePtr, "scrollBar", "Landroid/widget/ScrollBarDrawable;");
					}
					var scrollBar = JNIEnv.GetObjectField(scrollCache, _scrollBarPtr);
					// Both method IDs are looked up again together if either one is still missing.
					if (_setVerticalThumbDrawablePtr == IntPtr.Zero || _setHorizontalThumbDrawablePtr == IntPtr.Zero) {
						var scrollBarPtr = JNIEnv.GetObjectClass(scrollBar);
						_setHorizontalThumbDrawablePtr = JNIEnv.GetMethodID(scrollBarPtr, "setHorizontalThumbDrawable", "(Landroid/graphics/drawable/Drawable;)V");
						_setVerticalThumbDrawablePtr = JNIEnv.GetMethodID(scrollBarPtr, "setVerticalThumbDrawable", "(Landroid/graphics/drawable/Drawable;)V");
					}
					SetScrollbarDrawable(scrollBar, _setHorizontalThumbDrawablePtr);
					SetScrollbarDrawable(scrollBar, _setVerticalThumbDrawablePtr);
				}
				catch {
					_canSetScrollBarDrawable = false;
				}
			}
		}

		/// <summary>
		/// Builds a filled rectangle ShapeDrawable in grey at alpha 128, with an intrinsic width
		/// and height of 4 passed through Platform.Scale, and calls the given void(Drawable) Java
		/// method on the scroll bar object. The single JValue argument is stack-allocated because
		/// CallVoidMethod takes a pointer, which is why the method is unsafe.
		/// </summary>
		private unsafe static void SetScrollbarDrawable(IntPtr jobject, IntPtr jmethod) {
			using (var rect = new RectShape()) {
				using (var drawable = new ShapeDrawable(rect)) {
					drawable.Paint.Color = new Color(128, 128, 128, 128);
					drawable.Paint.SetStyle(Paint.Style.Fill);
					var width = Platform.Scale(4);
					drawable.SetIntrinsicWidth(width);
					drawable.SetIntrinsicHeight(width);
					JValue* argsPtr = stackalloc JValue[1];
					argsPtr[0] = new JValue(drawable);
					JNIEnv.CallVoidMethod(jobject, jmethod, argsPtr);
				}
			}
		}

		/// <summary>
		/// Specifies a content area to display.
		/// </summary>
		/// <value>The content area.</value>
		public virtual Size ContentSize {
			// The getter returns the raw size without insets; ContentWidth and ContentHeight add
			// the insets.
			get { return _contentSize; }
			set {
				// Setting an equal size does nothing; only a real change re-clamps the scroll
				// position and updates the scroll bars.
				if (!_contentSize.Equals(value)) {
					_contentSize = value;
					OnContentSizeChanged();
				}
			}
		}

		public virtual EdgeInsets ContentInset {
			get { return _contentInset; }
			set {
				// Unlike ContentSize, assigning an equal inset still runs OnContentSizeChanged.
				_contentInset = value;
				OnContentSizeChanged();
			}
		}

		public bool ScrollEnabled { get; set; }

		public bool HorizontalScrollBarVisible { get; set; }

		public bool VerticalScrollBarVisible { get; set; }

		public bool ScrollToFocusedChildWhenSizeChanged { get; set; }

		/// <summary>
		/// Full horizontal extent including both insets; for example width 1000 with left inset 20
		/// and right inset 30 gives 1050.
		/// </summary>
		protected int ContentWidth {
			get { return ContentSize.Width + ContentInset.Left + ContentInset.Right; }
		}

		protected int ContentHeight {
			get { return ContentSize.Height + ContentInset.Top + ContentInset.Bottom; }
		}

		/// <summary>
		/// Negative left inset, so the inset area can be scrolled into view; a left inset of 20
		/// allows ScrollX down to -20.
		/// </summary>
		protected int MinScrollX {
			get { return -ContentInset.Left; }
		}

		/// <summary>
		/// Scroll coordinate of the far content edge plus the right inset, not the largest ScrollX.
		/// Fling and SpringBack subtract AvailableWidth: width 1000, right inset 30 and an
		/// available width of 400 give a maximum ScrollX of 630.
		/// </summary>
		protected int MaxScrollX {
			get { return ContentSize.Width + ContentInset.Right; }
		}

		protected int MinScrollY {
			get { return -ContentInset.Top; }
		}

		protected int MaxScrollY {
			get { return ContentSize.Height + ContentInset.Bottom; }
		}

		/// <summary>
		/// Viewport width inside the padding; CanScroll and the scroll bar checks compare
		/// ContentWidth against it.
		/// </summary>
		protected int AvailableWidth {
			get { return Width - this.PaddingLeft - this.PaddingRight; }
		}

		protected int AvailableHeight {
			get { return Height - this.PaddingTop - this.PaddingBottom; }
		}

		/// <summary>
		/// True if we are currently dragging the view.
		/// </summary>
		/// <value><c>true</c> if dragging; otherwise, <c>false</c>.</value>
		protected bool Dragging {
			// Set to true by the touch handlers once movement passes the slop, and back to false
			// on release or cancel.
			get { return _dragging; }
			private set {
				// OnBeginDragging is raised only on a false-to-true change; the matching
				// OnEndDragging comes from EndDrag, not from this setter.
				if (_dragging != value) {
					_dragging = value;
					if (_dragging) {
						OnBeginDragging();
					}
				}
			}
		}

		/// <summary>
		/// While true, OnScrollChanged neither clears a pending focused-child scroll nor re-runs
		/// OnLayout; only subclasses can set it.
		/// </summary>
		protected bool IsInMeasure { get; set; }

		/// <summary>
		/// Set by Fling and cleared by ComputeScroll when the scroller stops after a fling; while
		/// true, ComputeScroll allows the overfling distance instead of the overscroll distance.
		/// </summary>
		protected bool IsFlinging { get; private set; }

		/// <summary>
		/// Used for smooth scrolling.
		/// </summary>
		private int mActivePointerId = INVALID_POINTER;

		/// <summary>
		/// Indicates an invalid pointer.
		/// </summary>
		private const int INVALID_POINTER = -1;

		/// <summary>
		/// Used to save the current touch position.
		/// </summary>
		private Point m_LastMotionPos;

		/// <summary>
		/// Tell the description whether the view is being dragged.
		/// </summary>
		private bool _dragging;

		/// <summary>
		/// Animation-clock time of the last ScrollTo(x, y, animate) call; calls less than 250 ms
		/// apart jump instead of animating.
		/// </summary>
		private long _lastScroll;

		/// <summary>
		/// _lastScrollAnimation records whether the scroller was running at the previous
		/// ComputeScroll, so a running-to-stopped change can be detected. _checkScrollableChild
		/// stays true from Down until the first movement past the slop, so only that first drag
		/// decision looks for a scrollable child under the finger.
		/// </summary>
		bool _lastScrollAnimation, _checkScrollableChild;

		/// <summary>
		/// Cached so the same instance is passed to both PostDelayed and RemoveCallbacks.
		/// </summary>
		Action _longPressAction;

		/// <summary>
		/// Touch slop, minimum and maximum fling velocities, all in pixels from ViewConfiguration.
		/// </summary>
		private int mTouchSlop;
		private int mMinimumVelocity;
		private int mMaximumVelocity;

		int _overscrollDistance, _overflingDistance;
		/// <summary>
		/// Pending request consumed by OnSizeChanged; a real scroll, CancelScrollToFocusedChild and
		/// ScrollToFocusedChild itself all clear it.
		/// </summary>
		private bool _scrollToFocusedChild;

		/// <summary>
		/// JNI field and method IDs shared by all instances once looked up.
		/// </summary>
		private static IntPtr _mScrollCachePtr;
		private static IntPtr _scrollBarPtr;
		private static IntPtr _setVerticalThumbDrawablePtr;
		private static IntPtr _setHorizontalThumbDrawablePtr;

		//override semantics from ScrollView
		public void ScrollTo(int x, int y, bool animate) {

			// we rely on the fact the View.scrollBy calls scrollTo.
			long duration = AnimationUtils.CurrentAnimationTimeMillis() - _lastScroll;
			// The scroller is used only when animation is requested and the previous call was more
			// than 250 ms ago. The target is first clamped between the Min and Max scroll
			// properties on each axis, and the scroller receives the resulting delta from the
			// current position.
			if (animate && duration > 250) {
				int sx = ScrollX;
				int sy = ScrollY;
				int dx = System.Math.Max(MinScrollX, System.Math.Min(x, MaxScrollX)) - sx;
				int dy = System.Math.Max(MinScrollY, System.Math.Min(y, MaxScrollY)) - sy;
				mScroller.StartScroll(sx, sy, dx, dy);
				// The scroller only computes positions; this redraw request is what makes
				// ComputeScroll apply them frame by frame.
				PostInvalidateOnAnimation();
			} else {
				// A running animation is aborted first, otherwise the next ComputeScroll would
				// move the view back toward the old target.
				if (!mScroller.IsFinished) {
					mScroller.AbortAnimation();
				}
				ScrollTo(x, y);
			}
			// Recorded on both paths, so any call restarts the 250 ms window.
			_lastScroll = AnimationUtils.CurrentAnimationTimeMillis();
		}

		public void RequestScrollToFocusedChild() {
			// The flag goes to the outermost ancestor ScrollView that can scroll in either
			// direction, or to this view when none can, and takes effect at that view's next
			// OnSizeChanged.
			ScrollView scrollView = FindTopScrollableScrolViewAncestor(ScrollDirection.Any);

			if (scrollView != null) {
				scrollView._scrollToFocusedChild = true;
			}
		}

		/// <summary>
		/// The flag may have been set on any ancestor by RequestScrollToFocusedChild, so it is
		/// cleared on this view and on every ScrollView up the parent chain.
		/// </summary>
		public void CancelScrollToFocusedChild() {
			_scrollToFocusedChild = false;
			// We check it all up the parent
			for (IViewParent parent = Parent; parent is View; parent = parent.Parent) {
				var scrollView = parent as ScrollView;
				if (scrollView != null) {
					scrollView._scrollToFocusedChild = false;
				}
			}
		}

		public void ScrollChildToVisible(View child, bool animated) {
			// The child's frame is converted into this view's content coordinates, which
			// ScrollRectToVisible compares against the scrolled viewport.
			Rectangle rect = ConvertChildCoordinates(child);
			ScrollRectToVisible(rect, animated);
		}

		/// <summary>
		/// Scrolls the minimum distance needed. If the rect starts before the visible area its
		/// leading edge is aligned with the viewport start, otherwise an overflowing trailing edge
		/// is aligned with the viewport end. For example, a 400-wide view at ScrollX 0 with a rect
		/// spanning 500 to 600 gets dx 600 - 400 = 200. When a rect overflows both sides, the
		/// leading edge wins.
		/// </summary>
		public virtual void ScrollRectToVisible(Rectangle rect, bool animated) {
			int scrollX = ScrollX;
			int scrollY = ScrollY;
			int left = this.PaddingLeft;
			int top = this.PaddingTop;
			var visible = new Rectangle(scrollX + left,
										scrollY + top,
										Width - left - this.PaddingRight,
										Height - top - this.PaddingBottom);

			int dx = scrollX, dy = scrollY;
			if (rect.Left < visible.Left) {
				dx = rect.Left;
			} else if (rect.Right > visible.Right) {
				dx = rect.Right - visible.Width;
			}
			if (rect.Top < visible.Top) {
				dy = rect.Top;
			} else if (rect.Bottom > visible.Bottom) {
				dy = rect.Bottom - visible.Height;
			}
			// Nothing is scrolled, and the animation timestamp is left alone, when the rect is
			// already fully visible.
			if (dx != scrollX || dy != scrollY) {
				ScrollTo(dx, dy, animated);
			}
		}

		/// <summary>
		/// Flags, so Any asks whether either axis can scroll.
		/// </summary>
		[Flags]
		protected internal enum ScrollDirection {
			Horizontal = 0x1,
			Vertical = 0x2,
			Any = Horizontal | Vertical
		}

		/// <summary>
		/// Returns true when scrolling is enabled and the content, including insets, exceeds the
		/// padded viewport on any requested axis; with ContentHeight 800 and AvailableHeight 600,
		/// Vertical and Any both give true. The horizontal test runs only if the vertical one has
		/// not already answered true.
		/// </summary>
		protected internal bool CanScroll(ScrollDirection direction) {
			bool canScroll = false;
			if (ScrollEnabled) {
				if ((direction & ScrollDirection.Vertical) == ScrollDirection.Vertical) {
					canScroll = ContentHeight > AvailableHeight;
				}
				if (!canScroll && (direction & ScrollDirection.Horizontal) == ScrollDirection.Horizontal) {
					canScroll = ContentWidth > AvailableWidth;
				}
			}
			return canScroll;
		}

		protected void PostInvalidateOnAnimation() {
			// Schedules a redraw on the next animation frame; that redraw runs ComputeScroll and
			// Draw, which keep the scroller, the edge glows and the spinner moving.
			ViewCompat.PostInvalidateOnAnimation(this);
		}

		/// <summary>
		/// First enables each scroll bar only if the content now overflows on that axis. A running
		/// scroller is restarted against the new bounds, and an idle view has its scroll position
		/// recomputed when less than a viewport of content remains past it.
		/// </summary>
		private void OnContentSizeChanged() {
			int w = AvailableWidth;
			int h = AvailableHeight;

			HorizontalScrollBarEnabled = HorizontalScrollBarVisible && ContentWidth > w;
			VerticalScrollBarEnabled = VerticalScrollBarVisible && ContentHeight > h;

			if (!mScroller.IsFinished) {
				// We're being fling/scrolled
				int minX = MinScrollX, minY = MinScrollY;
				// The restarted fling starts at the current position and receives only the sign
				// (-1, 0 or 1) of the remaining distance on each axis as its velocity, with the
				// new limits and the overfling allowance.
				if (IsFlinging) {
					mScroller.Fling(
						mScroller.CurrX, mScroller.CurrY,
						Math.Sign(mScroller.FinalX - mScroller.CurrX), Math.Sign(mScroller.FinalY - mScroller.CurrY),
						minX, Math.Max(minX, MaxScrollX - w), minY, Math.Max(minY, MaxScrollY - h),
						_overflingDistance, _overflingDistance);
				} else {
					// A plain animated scroll keeps its original final point and continues from
					// where it is now.
					mScroller.StartScroll(mScroller.CurrX, mScroller.CurrY, mScroller.FinalX - mScroller.CurrX, mScroller.FinalY - mScroller.CurrY);
				}
			} else {
				int oldX = ScrollX, oldY = ScrollY;
				int x = oldX, y = oldY;
				if (MaxScrollX - oldX < w) {
					x = Math.Max(0, MaxScrollX - Width - this.PaddingRight);
				}
				if (MaxScrollY - oldY < h) {
					y = Math.Max(MinScrollY, MaxScrollY - Height - this.PaddingBottom);
				}
				// ScrollTo is called only when the position actually changed, which avoids a
				// redundant OnScrollChanged.
				if (x != oldX || y != oldY) {
					ScrollTo(x, y);
				}
			}
		}

		/// <summary>
		/// <para>Fling the scroll view</para>
		/// </summary>
		void Fling(int velocityX, int velocityY) {
			// Flings from the current position within MinScroll up to MaxScroll minus the viewport
			// on each axis, allowing _overflingDistance past either end. For example, MaxScrollY
			// 2000, AvailableHeight 600 and no top inset give a vertical range of 0 to 1400. The
			// Math.Max keeps the range non-empty when the content is smaller than the viewport.
			var w = AvailableWidth;
			var h = AvailableHeight;
			int minX = MinScrollX, minY = MinScrollY;
			mScroller.Fling(ScrollX, ScrollY, velocityX, velocityY, minX, Math.Max(minX, MaxScrollX - w), minY, Math.Max(minY, MaxScrollY - h), _overflingDistance, _overflingDistance);
			// Set after starting the fling; ComputeScroll clears it and raises OnEndDecelerating
			// once the scroller stops.
			IsFlinging = true;
			PostInvalidateOnAnimation();
		}

		private bool SpringBack() {
			int minX = MinScrollX, minY = MinScrollY;
			// Returns true when the position lies outside the same range Fling uses and a return
			// animation was started; callers must then invalidate so ComputeScroll runs it.
			return mScroller.SpringBack(ScrollX, ScrollY, minX, Math.Max(minX, MaxScrollX - AvailableWidth), minY, Math.Max(minY, MaxScrollY - AvailableHeight));
		}

		private void EndDrag(bool willDecelerate) {
			// Order matters: the drag state and velocity history are cleared and the glows
			// released before the subclass hook sees the end of the drag.
			Dragging = false;
			RecycleVelocityTracker();

			// The four glows are always created and disposed together by the OverScrollMode
			// setter, so checking one of them covers all four.
			if (_edgeGlowLeft != null) {
				_edgeGlowLeft.OnRelease();
				_edgeGlowTop.OnRelease();
				_edgeGlowRight.OnRelease();
				_edgeGlowBottom.OnRelease();
			}
			OnEndDragging(willDecelerate);
		}

		private void ScrollToFocusedChild() {
			View currentFocused = FindFocus();
			// Nothing is scrolled when no view has focus or when the focus is this view itself,
			// but the request flag is cleared either way.
			if (currentFocused != null && currentFocused != this) {
				ScrollChildToVisible(currentFocused, true);
			}
			_scrollToFocusedChild = false;
		}

		/// <summary>
		/// Starts from the child's frame in its parent's coordinates, or from a visible rect
		/// reported through IViewVisibleRect. When the parent implements that interface, the
		/// parent's rect is used and the walk starts one level higher. Each ancestor below this
		/// view then removes its own scroll and adds its position; a child at (10, 20) inside a
		/// group at (0, 300) scrolled down by 50 ends at (10, 270).
		/// </summary>
		private Rectangle ConvertChildCoordinates(View child) {
			Rectangle result;
			IViewParent child_parent = child.Parent;

			if (child_parent is IViewVisibleRect) {
				child = (View)child_parent;
				child_parent = child.Parent;
				result = ((IViewVisibleRect)child).GetVisibleRect();
			} else if (child is IViewVisibleRect) {
				result = ((IViewVisibleRect)child).GetVisibleRect();
			} else {
				result = new Rectangle(child.Left, child.Top, child.Width, child.Height);
			}

			// This view's own scroll is not applied, so the result stays in content coordinates,
			// matching the ScrollX-based visible rect in ScrollRectToVisible.
			while (child_parent is View && child_parent != this) {
				View p = (View)child_parent;
				result.Offset(-p.ScrollX, -p.ScrollY);

				result.Offset(p.Left, p.Top);
				child_parent = p.Parent;
			}

			return result;
		}

		/// <summary>
		/// Hit-tests the children in index order, with x and y in the parent's content coordinates.
		/// A child counts as hit by its frame, or by IPointOutsideView.PointInView using
		/// child-local coordinates. A hit scroll container returns true; a hit view group is
		/// searched recursively with the point moved into its content space. A hit leaf that is
		/// neither does not stop the loop.
		/// </summary>
		internal static bool FindScrollableChild(ViewGroup parent, int x, int y) {
			var isFound = false;
			int count = parent.ChildCount;
			for (int i = 0; i < count; i++) {
				View child = parent.GetChildAt(i);
				int left = child.Left;
				int top = child.Top;
				var pointOutsideView = child as IPointOutsideView;
				if ((x >= left && x < child.Right && y >= top && y < child.Bottom) || (pointOutsideView != null && pointOutsideView.PointInView(x - left + child.ScrollX, y - top + child.ScrollY, 0))) {
					if (ViewExtension.IsScrollContainer(child)) {
						isFound = true;
					} else if (child is ViewGroup) {
						isFound = FindScrollableChild((ViewGroup)child, x - left + child.ScrollX, y - top + child.ScrollY);
					}
				}
				if (isFound) {
					break;
				}
			}
			return isFound;
		}

		protected ScrollView FindTopScrollableScrolViewAncestor(ScrollDirection direction) {
			// Returns this view when no ancestor qualifies, even if this view itself cannot
			// scroll.
			var topScrollParent = this;

			for (IViewParent parent = Parent; parent is View; parent = parent.Parent) {
				var scrollParent = parent as ScrollView;

				// Later matches overwrite earlier ones, so the outermost qualifying ScrollView is
				// kept.
				if (scrollParent != null && scrollParent.CanScroll(direction)) {
					topScrollParent = scrollParent;
				}
			}
			return topScrollParent;
		}

		//Refresh logic
		protected void EnableSwipeToRefresh(bool enable) {
			// Enabling creates the spinner child only once, starts it Gone, and clears
			// _originalOffsetCalculated so the next OnMeasure computes its rest position above the
			// top edge.
			if (enable) {
				if (_circleView == null) {
					_circleView = new CircleImageView(Context, CIRCLE_BG_LIGHT, CIRCLE_DIAMETER / 2);

					if (_progressDrawable == null) {
						_progressDrawable = new MaterialProgressDrawable(Context, this);
					}
					_progressDrawable.SetBackgroundColor(CIRCLE_BG_LIGHT);
					_circleView.SetImageDrawable(_progressDrawable);
					_circleView.Visibility = ViewStates.Gone;
					AddView(_circleView);

					var size = Platform.Scale(CIRCLE_DIAMETER);
					_circleSize = new Size(size, size);
					_spinnerFinalOffset = Platform.Scale(DEFAULT_CIRCLE_TARGET);
					// The pull needed to trigger a refresh equals the distance the spinner travels
					// to its final offset.
					_totalDragDistance = _spinnerFinalOffset;

					_originalOffsetCalculated = false;
				}

				if (_decelerateInterpolator == null) {
					_decelerateInterpolator = new DecelerateInterpolator(DECELERATE_INTERPOLATION_FACTOR);
				}

				if (_refreshListener == null) {
					// Runs when a scale-up or move-to-trigger animation ends while refreshing: it
					// shows the spinning arc at full alpha and calls OnRefresh only for
					// user-started refreshes. When not refreshing, the end of a scale-down resets
					// and hides the circle.
					_refreshListener = new AnimationListener {
						AnimationEnd = () => {
							if (_refreshing) {
								_progressDrawable.Alpha = MAX_ALPHA;
								_progressDrawable.Start();
								if (_notify) {
									OnRefresh();
								}
								_currentTargetOffsetTop = _circleView.Top;
							} else {
								ResetRefresh();
							}
						},
					};
				}
			} else {

				// Disabling disposes every spinner object and animation, so a later enable
				// rebuilds them from scratch.
				if (_circleView != null) {
					_circleView.ClearAnimation();
					RemoveView(_circleView);
					_circleView.Dispose();
					_circleView = null;
				}
				if (_progressDrawable != null) {
					_progressDrawable.Dispose();
					_progressDrawable = null;
				}

				if (_scaleAnimation != null) {
					_scaleAnimation.Dispose();
					_scaleAnimation = null;
				}

				if (_alphaMaxAnimation != null) {
					_alphaMaxAnimation.Dispose();
					_alphaMaxAnimation = null;
				}

				if (_alphaStartAnimation != null) {
					_alphaStartAnimation.Dispose();
					_alphaStartAnimation = null;
				}

				if (_animateToCorrectPosition != null) {
					_animateToCorrectPosition.Dispose();
					_animateToCorrectPosition = null;
				}

				if (_animateToStartPosition != null) {
					_animateToStartPosition.Dispose();
					_animateToStartPosition = null;
				}

				if (_scaleDownAnimation != null) {
					_scaleDownAnimation.Dispose();
					_scaleDownAnimation = null;
				}

				if (_animateToStartListener != null) {
					_animateToStartListener.Dispose();
					_animateToStartListener = null;
				}
				if (_refreshListener != null) {
					_refreshListener.Dispose();
					_refreshListener = null;
				}

				if (_decelerateInterpolator != null) {
					_decelerateInterpolator.Dispose();
					_decelerateInterpolator = null;
				}
			}
			// The custom drawing order is needed only while the spinner exists; the index is reset
			// here and found again by OnMeasure.
			ChildrenDrawingOrderEnabled = enable;
			_circleViewIndex = -1;
		}

		/// <summary>
		/// Called once the pull-triggered animation finishes; it is not called when
		/// SetRefreshing(true) starts a refresh from code.
		/// </summary>
		protected virtual void OnRefresh() {
		}

		//tracking refreshing state
		protected bool Refreshing {
			get { return _refreshing; }
		}

		/// <summary>
		/// Does nothing while refresh is disabled. Turning it on from code jumps the circle
		/// straight to its final offset, scales it up and sets _notify to false. Turning it off, or
		/// repeating true, goes through the private overload without notification.
		/// </summary>
		protected void SetRefreshing(bool refreshing) {
			if (_circleView != null) {
				if (refreshing && _refreshing != refreshing) {
					// scale and show
					_refreshing = refreshing;
					// For example, an _originalOffsetTop of -120 and a _spinnerFinalOffset of 192
					// put the circle's top at 72.
					int endTarget = (int)(_spinnerFinalOffset + _originalOffsetTop);
					SetTargetOffsetTopAndBottom(endTarget - _currentTargetOffsetTop);
					_notify = false;
					StartScaleUpAnimation(_refreshListener);
				} else {
					SetRefreshing(refreshing, false);
				}
			}
		}

		/// <summary>
		/// Linear search; the index stays -1 when the spinner is not a child.
		/// </summary>
		private void UpdateCircleViewIndex() {
			_circleViewIndex = -1;
			for (int i = 0; i < ChildCount; i++) {
				if (GetChildAt(i) == _circleView) {
					_circleViewIndex = i;
					break;
				}
			}
		}

		/// <summary>
		/// Moves the circle relative to where it is, so callers pass target minus current top.
		/// _currentTargetOffsetTop follows the result, which lets OnLayout place the circle at the
		/// same spot on the next layout.
		/// </summary>
		private void SetTargetOffsetTopAndBottom(int offset) {
			// The view group will invalidate but not re-layout when the circle changes size, so bring
			// it to the top to make sure it is not hidden by a child that overlaps its bounds.
			_circleView.BringToFront();
			_circleView.OffsetTopAndBottom(offset);
			_currentTargetOffsetTop = _circleView.Top;
		}

		private void MoveSpinner(float overscrollTop) {
			_progressDrawable.ShowArrow(true);
			// overscrollTop is half the finger's travel since dragging began, and
			// _totalDragDistance is the trigger distance.
			float originalDragPercent = overscrollTop / _totalDragDistance;

			float dragPercent = Math.Min(1f, Math.Abs(originalDragPercent));
			// Maps pulls from 40% to 100% of the trigger onto 0 to 1: at 70% it gives (0.7 - 0.4)
			// * 5 / 3 = 0.5.
			float adjustedPercent = (float)Math.Max(dragPercent - .4, 0) * 5 / 3;
			// Travel beyond the trigger is capped at twice the slingshot distance, giving a
			// tension input between 0 and 2. The tension curve (p/4 - (p/4)^2) * 2 then rises to
			// 0.5 at p = 2.
			float extraOS = Math.Abs(overscrollTop) - _totalDragDistance;
			float slingshotDist = _spinnerFinalOffset;
			float tensionSlingshotPercent = Math.Max(0, Math.Min(extraOS, slingshotDist * 2)
				/ slingshotDist);
			float tensionPercent = (float)((tensionSlingshotPercent / 4) - Math.Pow(
				(tensionSlingshotPercent / 4), 2)) * 2f;
			float extraMove = (slingshotDist) * tensionPercent * 2;

			// For example, with a trigger of 192 and a pull of 288: extra 96, p 0.5, tension
			// 0.21875, extraMove 84, so the circle's top is the original top plus 276.
			int targetY = _originalOffsetTop + (int)((slingshotDist * dragPercent) + extraMove);
			if (_circleView.Visibility != ViewStates.Visible) {
				SetupSpinnerColor();
				_circleView.Visibility = ViewStates.Visible;
			}
			if (!_scale) {
				ViewCompat.SetScaleX(_circleView, 1f);
				ViewCompat.SetScaleY(_circleView, 1f);
			}

			if (_scale) {
				SetAnimationProgress(System.Math.Min(1f, overscrollTop / _totalDragDistance));
			}
			// Below the trigger the arc fades toward STARTING_PROGRESS_ALPHA; at or past it, the
			// arc animates to full alpha. Neither animation restarts while the same one is still
			// running.
			if (overscrollTop < _totalDragDistance) {
				if (_progressDrawable.Alpha > STARTING_PROGRESS_ALPHA && !IsAnimationRunning(_alphaStartAnimation)) {
					// Animate the alpha
					StartProgressAlphaStartAnimation();
				}
			} else if (_progressDrawable.Alpha < MAX_ALPHA && !IsAnimationRunning(_alphaMaxAnimation)) {
				// Animate the alpha
				StartProgressAlphaMaxAnimation();
			}

			// The arc length grows with adjustedPercent but never past MAX_PROGRESS_ANGLE; the
			// arrow reaches full size at adjustedPercent 1.
			float strokeStart = adjustedPercent * .8f;
			_progressDrawable.SetStartEndTrim(0f, Math.Min(MAX_PROGRESS_ANGLE, strokeStart));
			_progressDrawable.SetArrowScale(Math.Min(1f, adjustedPercent));

			// Rotation starts at -0.125 and grows with both the pull and the tension, so the arrow
			// keeps turning as the circle stretches past the trigger.
			float rotation = (-0.25f + .4f * adjustedPercent + tensionPercent * 2) * .5f;
			_progressDrawable.SetProgressRotation(rotation);

			SetTargetOffsetTopAndBottom(targetY - _currentTargetOffsetTop);
		}

		private void FinishSpinner(float overscrollTop) {
			// A pull exactly equal to the trigger distance cancels; only a larger one starts a
			// notified refresh.
			if (overscrollTop > _totalDragDistance) {
				SetRefreshing(true, true /* notify */);
			} else {
				// cancel refresh
				_refreshing = false;
				// Cancelling clears the arc and animates the circle back to its rest top; in the
				// non-scaling mode it then scales the circle down, and the refresh listener resets
				// and hides it.
				_progressDrawable.SetStartEndTrim(0f, 0f);
				Animation.IAnimationListener listener = null;
				if (!_scale) {
					if (_animateToStartListener == null) {
						_animateToStartListener = new AnimationListener {
							AnimationEnd = () => {
								if (!_scale) {
									StartScaleDownAnimation(_refreshListener);
								}
							},
						};
					}
					listener = _animateToStartListener;
				}
				AnimateOffsetToStartPosition(_currentTargetOffsetTop, listener);
				_progressDrawable.ShowArrow(false);
			}
		}

		private void SetRefreshing(bool refreshing, bool notify) {
			// Repeating the current state does nothing. Turning on animates from the current top
			// to the final offset, and the refresh listener then starts the spinner; turning off
			// scales the circle down, and the same listener resets it.
			if (_refreshing != refreshing) {
				_notify = notify;
				_refreshing = refreshing;
				if (_refreshing) {
					AnimateOffsetToCorrectPosition(_currentTargetOffsetTop, _refreshListener);
				} else {
					StartScaleDownAnimation(_refreshListener);
				}
			}
		}

		/// <summary>
		/// Also runs on detach, and does nothing while refresh is disabled.
		/// </summary>
		private void ResetRefresh() {
			if (_circleView != null) {
				_circleView.ClearAnimation();
				_progressDrawable.Stop();
				_circleView.Visibility = ViewStates.Gone;
				// Return the circle to its start position
				if (_scale) {
					SetAnimationProgress(0 /* animation complete and view is hidden */);
				} else {
					// Moves the circle back to _originalOffsetTop and updates the recorded top so
					// the next layout keeps it hidden above the edge.
					SetTargetOffsetTopAndBottom(_originalOffsetTop - _currentTargetOffsetTop);
				}
				_currentTargetOffsetTop = _circleView.Top;
			}
		}

		/// <summary>
		/// Colors the arc from Design.AppColors.TitleBackground, with HSL lightness capped at 0.5;
		/// a background at lightness 0.8 becomes the same hue and saturation at 0.5.
		/// </summary>
		private void SetupSpinnerColor() {
			if (_progressDrawable != null) {
				var backgroundColor = Design.AppColors.TitleBackground;
				var brightness = backgroundColor.GetBrightness();
				if (brightness > 0.5f) {
					brightness = 0.5f;	//If too bright, limit the lightness to 0.5
					var hue = backgroundColor.GetHue();
					var saturation = backgroundColor.GetSaturation();
					backgroundColor = ColorConversion.HSLToColor(backgroundColor.A, hue, saturation, brightness);
				}
				_progressDrawable.SetColorSchemeColors(new int[] { (int)backgroundColor });

			}
		}

		/// <summary>
		/// Scales the circle uniformly: 0 is invisible and 1 is full size.
		/// </summary>
		private void SetAnimationProgress(float progress) {
			ViewCompat.SetScaleX(_circleView, progress);
			ViewCompat.SetScaleY(_circleView, progress);
		}

		private bool IsAnimationRunning(Animation animation) {
			// A null or not-yet-started animation counts as not running.
			return animation != null && animation.HasStarted && !animation.HasEnded;
		}

		private void StartProgressAlphaStartAnimation() {
			_alphaStartAnimation = StartAlphaAnimation(_progressDrawable.Alpha, STARTING_PROGRESS_ALPHA, _alphaStartAnimation);
		}

		private void StartProgressAlphaMaxAnimation() {
			_alphaMaxAnimation = StartAlphaAnimation(_progressDrawable.Alpha, MAX_ALPHA, _alphaMaxAnimation);
		}

		/// <summary>
		/// Reuses the earlier instance when it is an ApplyTransformationAnimation, resetting it and
		/// giving it a new lambda that captures these start and end values. Alpha is linear in
		/// interpolated time: fading from 255 to 76 gives 165 at the halfway point.
		/// </summary>
		private Animation StartAlphaAnimation(int startingAlpha, int endingAlpha, Animation reuseAnimation) {
			ApplyTransformationAnimation animation = reuseAnimation as ApplyTransformationAnimation ?? new ApplyTransformationAnimation();
			animation.Reset();
			animation.ApplyTransformationMethod = (interpolatedTime, t) => {
				_progressDrawable.Alpha = (int)(startingAlpha + ((endingAlpha - startingAlpha) * interpolatedTime));
			};
			animation.Duration = ALPHA_ANIMATION_DURATION;
			// Clear out the previous listener before starting the animation
			_circleView.SetAnimationListener(null);
			_circleView.ClearAnimation();
			_circleView.StartAnimation(animation);
			return animation;
		}

		/**
		 * @param from Starting offset
		 * @param listener The listener for the animation events.
		 */
		private void AnimateOffsetToCorrectPosition(int from, Animation.IAnimationListener listener) {
			// Kept in a field because the transformation callback is a shared method, not a lambda
			// that could capture the start value.
			_from = from;

			if (_animateToCorrectPosition == null) {
				var animation = new ApplyTransformationAnimation();
				animation.ApplyTransformationMethod = MoveToCorrectPositionTransformation;
				_animateToCorrectPosition = animation;
			}

			// The same animation object is reset and restarted on every call; ClearAnimation below
			// cancels any animation already on the circle.
			_animateToCorrectPosition.Reset();
			_animateToCorrectPosition.Duration = ANIMATE_TO_TRIGGER_DURATION;
			_animateToCorrectPosition.Interpolator = _decelerateInterpolator;
			if (listener != null) {
				_circleView.SetAnimationListener(listener);
			}
			_circleView.ClearAnimation();
			_circleView.StartAnimation(_animateToCorrectPosition);
		}

		private void MoveToCorrectPositionTransformation(float interpolatedTime, Transformation t) {
			// The target top is the final offset minus the magnitude of the rest offset; 192 and
			// -120 give 72. Starting from -30, the halfway point is -30 + 51 = 21. Each frame
			// moves by the difference from the circle's actual Top, so the steps do not accumulate
			// error.
			int finalOffsetTop = (int)(_spinnerFinalOffset - Math.Abs(_originalOffsetTop));
			int targetTop = _from + (int)((finalOffsetTop - _from) * interpolatedTime);
			int offset = targetTop - _circleView.Top;
			SetTargetOffsetTopAndBottom(offset);
			// The arrow shrinks to nothing as the circle reaches its refreshing position.
			_progressDrawable.SetArrowScale(1 - interpolatedTime);
		}

		/**
		 * @param from Starting offset
		 * @param listener The listener for the animation events.
		 */
		private void AnimateOffsetToStartPosition(int from, Animation.IAnimationListener listener) {
			_from = from;

			if (_animateToStartPosition == null) {
				var animation = new ApplyTransformationAnimation();
				animation.ApplyTransformationMethod = MoveToStartTransformation;
				_animateToStartPosition = animation;
			}

			_animateToStartPosition.Reset();
			_animateToStartPosition.Duration = ANIMATE_TO_START_DURATION;
			_animateToStartPosition.Interpolator = _decelerateInterpolator;
			if (listener != null) {
				_circleView.SetAnimationListener(listener);
			}
			_circleView.ClearAnimation();
			_circleView.StartAnimation(_animateToStartPosition);
		}

		private void MoveToStartTransformation(float interpolatedTime, Transformation t) {
			// Interpolates from _from back to the rest position above the top edge.
			int targetTop = _from + (int)((_originalOffsetTop - _from) * interpolatedTime);
			int offset = targetTop - _circleView.Top;
			SetTargetOffsetTopAndBottom(offset);
		}

		private void StartScaleDownAnimation(Animation.IAnimationListener listener) {
			if (_scaleDownAnimation == null) {
				var animation = new ApplyTransformationAnimation();
				animation.ApplyTransformationMethod = ScaleDownTransformation;
				_scaleDownAnimation = animation;
			}
			_scaleDownAnimation.Reset();
			_scaleDownAnimation.Duration = SCALE_DOWN_DURATION;
			// The listener is set even when null, which replaces whatever listener the circle had.
			_circleView.SetAnimationListener(listener);
			_circleView.ClearAnimation();
			_circleView.StartAnimation(_scaleDownAnimation);
		}

		private void ScaleDownTransformation(float interpolatedTime, Transformation t) {
			SetAnimationProgress(1 - interpolatedTime);
		}

		private void StartScaleUpAnimation(Animation.IAnimationListener listener) {
			// Pre API 11, alpha is used in place of scale up to show the
			// progress circle appearing.
			// Don't adjust the alpha during appearance otherwise.
			SetupSpinnerColor();
			_circleView.Visibility = ViewStates.Visible;
			_progressDrawable.Alpha = MAX_ALPHA;

			if (_scaleAnimation == null) {
				var animation = new ApplyTransformationAnimation();
				animation.ApplyTransformationMethod = ScaleUpTransformation;
				_scaleAnimation = animation;
			}
			_scaleAnimation.Reset();
			_scaleAnimation.Duration = _mediumAnimationDuration;

			if (listener != null) {
				_circleView.SetAnimationListener(listener);
			}
			_circleView.ClearAnimation();
			_circleView.StartAnimation(_scaleAnimation);
		}

		private void ScaleUpTransformation(float interpolatedTime, Transformation t) {
			SetAnimationProgress(interpolatedTime);
		}

		/**
		 * Obtains a velocity tracker.
		 */
		private void InitOrResetVelocityTracker() {
			// Used on Down so each gesture starts with an empty velocity history.
			if (mVelocityTracker == null) {
				mVelocityTracker = VelocityTracker.Obtain();
			} else {
				mVelocityTracker.Clear();
			}
		}

		/// <summary>
		/// Used mid-gesture to keep the existing history.
		/// </summary>
		private void InitVelocityTrackerIfNotExists() {
			if (mVelocityTracker == null) {
				mVelocityTracker = VelocityTracker.Obtain();
			}
		}

		/// <summary>
		/// Returns the tracker to the platform pool; nulling it makes the next touch obtain a fresh
		/// one.
		/// </summary>
		private void RecycleVelocityTracker() {
			if (mVelocityTracker != null) {
				mVelocityTracker.Recycle();
				mVelocityTracker = null;
			}
		}

		/// <summary>
		/// Copy of the last SetClipToPadding value, needed because the base getter is used only
		/// from Lollipop on.
		/// </summary>
		bool _clipToPadding;

		public override void SetClipToPadding(bool clipToPadding) {
			_clipToPadding = clipToPadding;
			base.SetClipToPadding(clipToPadding);
		}

		/// <summary>
		/// OnMeasure reads this to decide whether the top padding counts in the spinner's rest
		/// position.
		/// </summary>
		public override bool ClipToPadding {
			get {
				if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop) {
					return _clipToPadding;
				} else {
					return base.ClipToPadding;
				}
			}
		}

		#region Refresh

		/// <summary>
		/// CIRCLE_DIAMETER and DEFAULT_CIRCLE_TARGET pass through Platform.Scale before being used
		/// as pixel sizes; durations are in milliseconds and alphas run from 0 to 255.
		/// </summary>
		private const int CIRCLE_DIAMETER = 40;
		private const int CIRCLE_BG_LIGHT = unchecked((int)0xFFFAFAFA);
		private const int DEFAULT_CIRCLE_TARGET = 64;
		private const int MAX_ALPHA = 255;
		private const int STARTING_PROGRESS_ALPHA = 76;
		/// <summary>
		/// Only half of the finger's travel counts toward the pull distance.
		/// </summary>
		private const float DRAG_RATE = 0.5f;
		/// <summary>
		/// Upper bound for the end trim of the arc while pulling.
		/// </summary>
		private const float MAX_PROGRESS_ANGLE = 0.8f;
		private const int ALPHA_ANIMATION_DURATION = 300;
		private const int ANIMATE_TO_TRIGGER_DURATION = 200;
		private const int ANIMATE_TO_START_DURATION = 200;
		private const int SCALE_DOWN_DURATION = 150;
		private const float DECELERATE_INTERPOLATION_FACTOR = 2f;

		/// <summary>
		/// Position of the spinner among the children, or -1; GetChildDrawingOrder uses it to draw
		/// the spinner last.
		/// </summary>
		int _circleViewIndex;
		private CircleImageView _circleView;
		private MaterialProgressDrawable _progressDrawable;

		/// <summary>
		/// _totalDragDistance is the pull needed to trigger a refresh; _spinnerFinalOffset is how
		/// far below its rest top the circle sits while refreshing.
		/// </summary>
		private float _totalDragDistance;
		private float _spinnerFinalOffset;
		private Size _circleSize;
		/// <summary>
		/// _originalOffsetTop is computed once per spinner creation in OnMeasure;
		/// _currentTargetOffsetTop follows every move of the circle.
		/// </summary>
		private bool _originalOffsetCalculated;
		private int _originalOffsetTop;
		private int _currentTargetOffsetTop;
		private bool _refreshing;
		/// <summary>
		/// _initialDownY is recorded on Down; _initialMotionY is set to that value plus the slop
		/// when dragging starts, so the pull is measured from where the drag began.
		/// </summary>
		private float _initialMotionY;
		private float _initialDownY;
		private bool _scale;
		/// <summary>
		/// Start top for the move animations, read by their transformation callbacks.
		/// </summary>
		private int _from;
		/// <summary>
		/// Decides whether the end of the refresh animation calls OnRefresh: true for pulls, false
		/// for SetRefreshing from code.
		/// </summary>
		private bool _notify;
		private int _mediumAnimationDuration;
		/// <summary>
		/// Set on a Down that is neither a drag nor during a refresh. It is cleared when a drag
		/// scrolls the content without reaching an edge, so a gesture that scrolled first cannot
		/// then pull the spinner.
		/// </summary>
		private bool _canShowSpiner;

		private DecelerateInterpolator _decelerateInterpolator;
		private Animation _scaleAnimation;
		private Animation _alphaStartAnimation;
		private Animation _alphaMaxAnimation;
		private Animation _animateToCorrectPosition;
		private Animation _animateToStartPosition;
		private Animation _scaleDownAnimation;
		private AnimationListener _animateToStartListener;
		private AnimationListener _refreshListener;

		protected override bool AddViewInLayout(View child, int index, ViewGroup.LayoutParams @params) {
			// ensure that the progress bar is always on top of the child to enable z ordering
			if (index <= _circleViewIndex) {
				_circleViewIndex++;
			}
			return base.AddViewInLayout(child, index, @params);
		}

		protected override bool AddViewInLayout(View child, int index, ViewGroup.LayoutParams @params, bool preventRequestLayout) {
			// ensure that the progress bar is always on top of the child to enable z ordering
			if (index <= _circleViewIndex) {
				_circleViewIndex++;
			}
			return base.AddViewInLayout(child, index, @params, preventRequestLayout);
		}

		public override void RemoveAllViewsInLayout() {
			// The spinner is removed along with everything else, so no index remains.
			base.RemoveAllViewsInLayout();
			_circleViewIndex = -1;
		}

		public override void RemoveViewInLayout(View view) {
			base.RemoveViewInLayout(view);
			// The removed index is unknown here, so the spinner's position is found again by
			// search.
			UpdateCircleViewIndex();
		}

		/// <summary>
		/// Ensure that the progress bar is always on top of the child to enable z ordering.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
			// The spinner is measured at exactly the scaled circle size, independent of the
			// parent's measure spec.
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

			if (_circleView != null) {
				_circleView.Measure(View.MeasureSpec.MakeMeasureSpec(_circleSize.Width, MeasureSpecMode.Exactly),
									View.MeasureSpec.MakeMeasureSpec(_circleSize.Height, MeasureSpecMode.Exactly));
				// The rest position hides the circle just above the content: padding top when
				// clipping, minus the circle height and top inset. A padding of 16, a circle
				// height of 120 and no inset give -104.
				if (!_originalOffsetCalculated) {
					_originalOffsetCalculated = true;
					_currentTargetOffsetTop = _originalOffsetTop = (ClipToPadding ? this.PaddingTop : 0) - (_circleView.MeasuredHeight + ContentInset.Top);
				}
				UpdateCircleViewIndex();
			}
		}

		/// <summary>
		/// Ensure that the progress bar is always on top of the child to enable z ordering.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b) {
			// This override only positions the spinner, centered horizontally at
			// _currentTargetOffsetTop; while it is Gone it keeps its earlier bounds.
			if (_circleView != null && _circleView.Visibility != ViewStates.Gone) {
				int width = r - l;
				int measuredWidth = _circleView.MeasuredWidth;
				int measuredHeight = _circleView.MeasuredHeight;
				_circleView.Layout((width - measuredWidth) / 2,
								  _currentTargetOffsetTop,
								  (width + measuredWidth) / 2,
								  _currentTargetOffsetTop + measuredHeight);
			}
		}

		/// <summary>
		/// Draws the spinner last and shifts the children after it one place earlier; with four
		/// children and the spinner at 1, the order is 0, 2, 3, 1.
		/// </summary>
		protected override int GetChildDrawingOrder(int childCount, int i) {
			if (_circleViewIndex < 0) {
				return i;
			} else if (i == childCount - 1) {
				// Draw the selected child last
				return _circleViewIndex;
			} else if (i >= _circleViewIndex) {
				// Move the children after the selected child earlier one
				return i + 1;
			} else {
				// Keep the children before the selected child the same
				return i;
			}
		}
		#endregion Refresh

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh) {
			// The width and height are reduced by the padding before the scroll bars are enabled
			// against the content size.
			base.OnSizeChanged(w, h, oldw, oldh);
			int sRight = this.PaddingRight;
			int sBottom = this.PaddingBottom;
			w -= this.PaddingLeft + sRight;
			h -= this.PaddingTop + sBottom;
			int contentWidth = ContentWidth;
			int contentHeight = ContentHeight;

			HorizontalScrollBarEnabled = HorizontalScrollBarVisible && contentWidth > w;
			VerticalScrollBarEnabled = VerticalScrollBarVisible && contentHeight > h;

			int scrollX = ScrollX;
			int scrollY = ScrollY;
			int oldScrollX = scrollX;
			int oldScrollY = scrollY;

			if (MaxScrollX - scrollX < (w - sBottom)) {
				scrollX = Math.Max(0, MaxScrollX - w - sRight);
			}
			if (MaxScrollY - scrollY < h - sBottom) {
				scrollY = Math.Max(MinScrollY, MaxScrollY - h - sBottom);
			}

			// The scroller is force-finished before jumping, so a running animation cannot pull
			// the view back out of the new range.
			if (scrollX != oldScrollX || scrollY != oldScrollY) {
				mScroller.ForceFinished(true);
				ScrollTo(scrollX, scrollY);
			}
			// The focused child is scrolled into view either on request or on every size change
			// when ScrollToFocusedChildWhenSizeChanged is set.
			if (_scrollToFocusedChild || ScrollToFocusedChildWhenSizeChanged) {
				ScrollToFocusedChild();
			}
		}

		protected override void OnScrollChanged(int l, int t, int oldl, int oldt) {
			base.OnScrollChanged(l, t, oldl, oldt);
			// A real scroll overrides any pending focused-child request. When no layout is already
			// pending, this view's OnLayout, including subclass overrides, re-runs with its
			// current bounds so positioned children follow the new scroll.
			if (!IsInMeasure) {
				_scrollToFocusedChild = false;

				if (!IsLayoutRequested) {
					OnLayout(false, this.Left, this.Top, this.Right, this.Bottom);
				}
			}
		}

		protected override void OnOverScrolled(int scrollX, int scrollY, bool clampedX, bool clampedY) {
			// Takes the clamped position from OverScrollBy. When the scroller is running and hit a
			// limit, a spring-back starts so a fling that reaches its overfling bound bounces
			// back.
			ScrollTo(scrollX, scrollY);
			if (!mScroller.IsFinished && (clampedX | clampedY)) {
				SpringBack();
			}
		}

		public override void RequestDisallowInterceptTouchEvent(bool disallowIntercept) {
			// A child has taken over the gesture, so the velocity history and the pending long
			// press no longer apply to this view.
			if (disallowIntercept) {
				// We're already giving this event to a child, let's clear ours.
				RecycleVelocityTracker();
				CancelLongPressCheck();
			}
			base.RequestDisallowInterceptTouchEvent(disallowIntercept);
		}

		public override void ComputeScroll() {
			// Holds whether the scroller was running at the previous frame, whatever kind of
			// animation it was.
			bool wasFlinging = _lastScrollAnimation;
			_lastScrollAnimation = mScroller.ComputeScrollOffset();
			if (_lastScrollAnimation) {
				int oldX = ScrollX;
				int oldY = ScrollY;
				int x = mScroller.CurrX;
				int y = mScroller.CurrY;

				if (oldX != x || oldY != y) {
					int w = AvailableWidth;
					int h = AvailableHeight;
					// Ranges use ContentSize without insets because OverScrollBy adds the insets
					// to both ends itself.
					int rangeX = Math.Max(0, ContentSize.Width - w);
					int rangeY = Math.Max(0, ContentSize.Height - h);
					var overscrollMode = OverScrollMode;

					// Prevent Over Scrolling by Dragging
					int overScrollDistance = IsFlinging ? _overflingDistance : _overscrollDistance;
					// Goes through OverScrollBy as a non-touch move, so clamping and
					// OnOverScrolled apply; OnScrollChanged is then raised explicitly with the old
					// position.
					OverScrollBy(x - oldX, y - oldY, oldX, oldY, rangeX, rangeY, overScrollDistance, overScrollDistance, false);
					OnScrollChanged(ScrollX, ScrollY, oldX, oldY);

					// While refreshing, no glow absorbs the fling. Otherwise a glow absorbs the
					// scroller's current velocity only on the frame where the position first
					// crosses that edge.
					if (_edgeGlowLeft != null && !_refreshing) {
						if (overscrollMode == OverScrollMode.Always || (overscrollMode == OverScrollMode.IfContentScrolls && (rangeX > 0 || rangeY > 0))) {
							// Over-Fling
							if (x < MinScrollX && oldX >= MinScrollX) {
								_edgeGlowLeft.OnAbsorb((int)mScroller.CurrVelocity);
							} else if (x > rangeX && oldX <= rangeX) {
								_edgeGlowRight.OnAbsorb((int)mScroller.CurrVelocity);
							}
							// Over-Fling
							if (y < MinScrollY && oldY >= MinScrollY) {
								_edgeGlowTop.OnAbsorb((int)mScroller.CurrVelocity);
							} else if (y > rangeY && oldY <= rangeY) {
								_edgeGlowBottom.OnAbsorb((int)mScroller.CurrVelocity);
							}
						}
					}
				}
				// When the scroll bars did not already cause a redraw, another frame is requested
				// so the scroller keeps advancing.
				if (!this.AwakenScrollBars()) {
					PostInvalidateOnAnimation();
				}
			}

			// A fling counts as finished only when the scroller was running last frame and has
			// stopped now.
			if (IsFlinging && wasFlinging && _lastScrollAnimation != wasFlinging) {
				// the fling has finished
				IsFlinging = false;
				OnEndDecelerating();
			}
		}

		protected override bool OverScrollBy(int deltaX, int deltaY, int scrollX, int scrollY, int scrollRangeX, int scrollRangeY, int maxOverScrollX, int maxOverScrollY, bool isTouchEvent) {
			// The overscroll allowance on an axis drops to zero unless the mode is Always, or
			// IfContentScrolls and the scroll range exceeds the extent on that axis.
			var overScrollMode = OverScrollMode;
			bool canScrollHorizontal = ComputeHorizontalScrollRange() > ComputeHorizontalScrollExtent();
			bool canScrollVertical = ComputeVerticalScrollRange() > ComputeVerticalScrollExtent();
			bool overScrollHorizontal = overScrollMode == OverScrollMode.Always
					|| (overScrollMode == OverScrollMode.IfContentScrolls && canScrollHorizontal);
			bool overScrollVertical = overScrollMode == OverScrollMode.Always
					|| (overScrollMode == OverScrollMode.IfContentScrolls && canScrollVertical);

			int newScrollX = scrollX + deltaX;
			if (!overScrollHorizontal) {
				maxOverScrollX = 0;
			}

			int newScrollY = scrollY + deltaY;
			if (!overScrollVertical) {
				maxOverScrollY = 0;
			}

			// Clamp values if at the limits and record the overscroll amount measured
			int left = -maxOverScrollX - ContentInset.Left;
			int right = maxOverScrollX + scrollRangeX + ContentInset.Right;
			int top = -maxOverScrollY - ContentInset.Top;
			int bottom = maxOverScrollY + scrollRangeY + ContentInset.Bottom;
			bool clampedX = false;
			if (newScrollX > right) {
				newScrollX = right;
				clampedX = true;
			} else if (newScrollX < left) {
				newScrollX = left;
				clampedX = true;
			}
			bool clampedY = false;
			if (newScrollY > bottom) {
				newScrollY = bottom;
				clampedY = true;
			} else if (newScrollY < top) {
				newScrollY = top;
				clampedY = true;
			}

			OnOverScrolled(newScrollX, newScrollY, clampedX, clampedY);
			// True when either axis was clamped; OnTouchEvent reads this to clear velocity and to
			// decide whether the spinner may appear.
			return clampedX || clampedY;
		}

		/// <summary>
		/// Exist only while OverScrollMode is not Never, and are always all four or none.
		/// </summary>
		private EdgeEffectCompat _edgeGlowLeft, _edgeGlowTop, _edgeGlowRight, _edgeGlowBottom;

		/// <summary>
		/// Each unfinished glow is drawn after the content on a rotated and translated canvas, so
		/// one edge drawing routine appears at the left, right, top or bottom edge. The canvas is
		/// restored after each glow, and a glow still animating requests another frame.
		/// </summary>
		public override void Draw(Canvas canvas) {
			base.Draw(canvas);
			if (_edgeGlowLeft != null) {
				// The methods below rotate and translate the canvas as needed before drawing the glow
				//should be always called even when the effect doesn't finish to ensure proper position
				int scrollX = ScrollX;
				if (!_edgeGlowLeft.IsFinished) {
					int count1 = canvas.Save();
					int height1 = Height - this.PaddingTop - this.PaddingBottom;
					canvas.Rotate(270);
					// Math.Min keeps the left glow at the visible left edge while scrolled past
					// the start.
					canvas.Translate(-height1 + this.PaddingTop, Math.Min(0, scrollX));
					_edgeGlowLeft.SetSize(height1, Width);
					if (_edgeGlowLeft.Draw(canvas)) {
						PostInvalidateOnAnimation();
					}
					canvas.RestoreToCount(count1);
				}

				if (!_edgeGlowRight.IsFinished) {
					int count2 = canvas.Save();
					int width2 = Width;
					int height2 = Height - this.PaddingTop - this.PaddingBottom;
					canvas.Rotate(90);
					// Anchors the right glow at whichever is further: the end of the scroll range
					// or the current overscrolled position.
					canvas.Translate(-this.PaddingTop, -(Math.Max(Math.Max(MinScrollX, MaxScrollX - AvailableWidth), scrollX) + width2));
					_edgeGlowRight.SetSize(height2, width2);
					if (_edgeGlowRight.Draw(canvas)) {
						PostInvalidateOnAnimation();
					}
					canvas.RestoreToCount(count2);
				}

				int scrollY = ScrollY;
				if (!_edgeGlowTop.IsFinished) {
					int count3 = canvas.Save();
					int width3 = Width - this.PaddingLeft - this.PaddingRight;
					// EdgeGlowTopOffset lets subclasses push the top glow down, for example below
					// a header they draw.
					canvas.Translate(this.PaddingLeft, Math.Min(0, scrollY) + EdgeGlowTopOffset);
					_edgeGlowTop.SetSize(width3, Height);
					if (_edgeGlowTop.Draw(canvas)) {
						PostInvalidateOnAnimation();
					}
					canvas.RestoreToCount(count3);
				}

				if (!_edgeGlowBottom.IsFinished) {
					int count4 = canvas.Save();
					int width4 = Width - this.PaddingLeft - this.PaddingRight;
					int height4 = Height;
					// Anchors the bottom glow at the end of the vertical range or the overscrolled
					// position, raised by EdgeGlowBottomOffset, then flips it to face upward.
					canvas.Translate(-width4 + this.PaddingLeft, Math.Max(Math.Max(MinScrollY, MaxScrollY - AvailableHeight), scrollY) + height4 - EdgeGlowBottomOffset);
					canvas.Rotate(180, width4, 0);
					_edgeGlowBottom.SetSize(width4, height4);
					if (_edgeGlowBottom.Draw(canvas)) {
						PostInvalidateOnAnimation();
					}
					canvas.RestoreToCount(count4);
				}
			}
		}

		/// <summary>
		/// Overridable vertical shift for the top glow; it defaults to none.
		/// </summary>
		protected virtual int EdgeGlowTopOffset {
			get { return 0; }
		}

		/// <summary>
		/// Overridable vertical shift for the bottom glow; it defaults to none.
		/// </summary>
		protected virtual int EdgeGlowBottomOffset {
			get { return 0; }
		}

		public override OverScrollMode OverScrollMode {
			get { return base.OverScrollMode; }
			set {
				// Any mode other than Never creates the four edge effects if they are missing;
				// Never disposes all of them, which turns off every glow code path.
				if (value != OverScrollMode.Never) {
					if (_edgeGlowLeft == null) {
						_edgeGlowLeft = new EdgeEffectCompat(Context);
						_edgeGlowTop = new EdgeEffectCompat(Context);
						_edgeGlowRight = new EdgeEffectCompat(Context);
						_edgeGlowBottom = new EdgeEffectCompat(Context);
					}
				} else if (_edgeGlowLeft != null) {
					_edgeGlowLeft.Dispose();
					_edgeGlowLeft = null;
					_edgeGlowTop.Dispose();
					_edgeGlowTop = null;
					_edgeGlowRight.Dispose();
					_edgeGlowRight = null;
					_edgeGlowBottom.Dispose();
					_edgeGlowBottom = null;
				}
				base.OverScrollMode = value;
			}
		}

		protected override float LeftFadingEdgeStrength {
			get {
				int length = this.HorizontalFadingEdgeLength;
				// Ramps from 0 to 1 over the fading edge length; a length of 40 at ScrollX 10
				// gives 0.25.
				if (ScrollX < length) {
					return ScrollX / (float)length;
				}
				return 1.0f;
			}
		}

		protected override float RightFadingEdgeStrength {
			get {
				int length = this.VerticalFadingEdgeLength;
				int bottom = Width - this.PaddingRight;
				int span = MaxScrollX - ScrollX - bottom;
				if (span < length) {
					return span / (float)length;
				}
				return 1.0f;
			}
		}

		protected override float TopFadingEdgeStrength {
			get {
				int length = this.VerticalFadingEdgeLength;
				// Same ramp as the left edge using ScrollY; at or beyond the length, the fade is
				// full strength.
				if (ScrollY < length) {
					return ScrollY / (float)length;
				}
				return 1.0f;
			}
		}

		protected override float BottomFadingEdgeStrength {
			get {
				int length = this.VerticalFadingEdgeLength;
				int bottom = Height - this.PaddingBottom;
				// Counts the content remaining below the viewport. With MaxScrollY 2000, ScrollY
				// 1380, Height 620 and no padding the span is 0, so there is no bottom fade at the
				// end.
				int span = MaxScrollY - ScrollY - bottom;
				if (span < length) {
					return span / (float)length;
				}
				return 1.0f;
			}
		}

		protected override void OnAttachedToWindow() {
			base.OnAttachedToWindow();
			// Every attach starts at scroll origin 0, 0, not at MinScroll, so a top or left inset
			// starts out of view.
			ScrollTo(0, 0);
		}

		protected override void OnDetachedFromWindow() {
			// A pending long press must not fire after detach, and a spinner left mid-animation is
			// reset and hidden.
			CancelLongPressCheck();
			base.OnDetachedFromWindow();
			ResetRefresh();
		}

		public override void OnCancelPendingInputEvents() {
			// Cancelled input also cancels the pending long press before the base handling.
			CancelLongPressCheck();
			base.OnCancelPendingInputEvents();
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev) {

			/*
			* This method JUST determines whether we want to intercept the motion.
			* If we return true, onMotionEvent will be called and we do the actual
			* scrolling there.
			*/
			MotionEventActions action = ev.Action;

			// Always take care of the touch gesture being complete.
			if (action == MotionEventActions.Move && Dragging) {
				// Once a drag is active, every Move is intercepted without further checks.
				return true;
			}

			switch (action & MotionEventActions.Mask) {
				case MotionEventActions.Move: {
						/*
						 * mIsBeingDragged == false, otherwise the shortcut would have caught it. Check
						 * whether the user has moved far enough from his original down touch.
						 */

						/*
						* Locally do absolute value. mLastMotionPos is the last place the user touched, and
						* mIsBeingDragged is the last known presence of a drag Math.Subtract. This recalculates
						* mLastMotionPos based on the new x-position and the old x-position.
						*
						* This must be done outside the mIsBeingDragged check because if the user
						* is not dragging yet, we maintain the previously listened-to point
						* (rather than continuously updating it). This allows us to calculate an
						* offset which allows a transition from scroll to drag without any noticeable
						* jumps.
						*/
						int activePointerId = this.mActivePointerId;

						// Nothing happens while the pointer is invalid, which is the case after a
						// long press or after Up or Cancel.
						if (activePointerId != INVALID_POINTER) {

							int pointerIndex = ev.FindPointerIndex(activePointerId);
							if (pointerIndex == -1) {

								break;
							}

							bool canScrollX = CanScroll(ScrollDirection.Horizontal);
							bool canScrollY = CanScroll(ScrollDirection.Vertical);
							bool canGetRefreshInidicator = !_refreshing && _circleView != null;

							//only if we can scroll either horizontally or vertically then proceed the rest
							if (canScrollX || canScrollY || canGetRefreshInidicator) {
								var x = (int)ev.GetX(pointerIndex);
								// m_LastMotionPos is not updated before a drag starts, so these
								// differences are measured from the Down point.
								int xDiff = Math.Abs(x - m_LastMotionPos.X);

								var y = (int)ev.GetY(pointerIndex);
								int yDiff = Math.Abs(y - m_LastMotionPos.Y);

								//need to push down the dragging my mTouchSlop since canOverscroll is always returning true
								//so the dragging will be started even if we just touch.
								var canDrag = canScrollX && xDiff > mTouchSlop || (canScrollY && yDiff > mTouchSlop) || (canGetRefreshInidicator && yDiff > mTouchSlop && y > m_LastMotionPos.Y);
								if (canDrag) {
									//FYI: should also check for descendent views based on the original BaseListView code.
									if (_checkScrollableChild && FindScrollableChild(this, x + ScrollX, y + ScrollY)) {
										// Let children handle the touch
									} else {
										// When a scrollable child lies under the finger on the
										// first qualifying move, the gesture is left to it.
										// Otherwise the drag starts here: long press cancelled,
										// position and velocity recorded, the arc dimmed to its
										// starting alpha and ancestors told not to intercept.
										CancelLongPressCheck();	//don't check for long press, we are going to scroll
										Dragging = true;
										m_LastMotionPos = new Point(x, y);
										InitVelocityTrackerIfNotExists();
										mVelocityTracker.AddMovement(ev);
										//Set status to begin refreshing
										if (canGetRefreshInidicator && _progressDrawable != null) {
											_progressDrawable.Alpha = STARTING_PROGRESS_ALPHA;
										}
										_initialMotionY = _initialDownY + mTouchSlop;

										IViewParent parent = Parent;
										if (parent != null) {
											parent.RequestDisallowInterceptTouchEvent(true);
										}
									}
									// Cleared either way, so the scrollable-child check happens
									// once per gesture.
									_checkScrollableChild = false;
								}
								break;
							}
						}
						break;
					}

				case MotionEventActions.Down: {
						//Save Current motion information
						if (_circleView != null && !_refreshing) {
							// Puts a leftover circle back at its rest position at the start of
							// each gesture, unless a refresh is showing.
							SetTargetOffsetTopAndBottom(_originalOffsetTop - _circleView.Top);
						}
						m_LastMotionPos = new Point((int)ev.GetX(), (int)ev.GetY());
						mActivePointerId = ev.GetPointerId(0);
						_initialDownY = ev.GetY();

						InitOrResetVelocityTracker();
						mVelocityTracker.AddMovement(ev);

						/*
						 * If being flinged and user touches the screen, initiate drag;
						 * otherwise don't. mScroller.isFinished should be false when
						 * being flinged.
						 */
						Dragging = !mScroller.IsFinished;
						_checkScrollableChild = true;
						// A long press is armed and the spinner allowed only on a fresh touch that
						// is not catching a scroll and not during a refresh.
						if (!Dragging && !_refreshing) {
							StartLongPressCheck();
							_canShowSpiner = true;
						}
						break;
					}
				case MotionEventActions.Up:
				case MotionEventActions.Cancel:
					//Release drag status
					CancelLongPressCheck();
					// Ends the drag here without EndDrag; when the position is outside the scroll
					// range it springs back.
					Dragging = false;
					mActivePointerId = INVALID_POINTER;
					RecycleVelocityTracker();
					if (SpringBack()) {
						PostInvalidateOnAnimation();
					}
					break;

				case MotionEventActions.PointerUp:
					OnSecondaryPointerUp(ev);
					break;
			}
			// Returning true takes the gesture away from the children, and the following events go
			// to OnTouchEvent.
			return Dragging;
		}

		//this override is to provide refreshing feature support to Android.
		public override bool OnTouchEvent(MotionEvent ev) {
			InitVelocityTrackerIfNotExists();
			mVelocityTracker.AddMovement(ev);

			MotionEventActions action = ev.Action;
			switch (action & MotionEventActions.Mask) {
				case MotionEventActions.Down: {
						// Catching a running scroller makes the touch a drag at once and stops
						// ancestors from intercepting; the animation is then aborted so the
						// content stays under the finger.
						if ((Dragging = !mScroller.IsFinished)) {
							IViewParent parent = Parent;
							if (parent != null) {
								parent.RequestDisallowInterceptTouchEvent(true);
							}
						}

						if (!mScroller.IsFinished) {
							mScroller.AbortAnimation();
						}

						// Remember where the motion event started
						m_LastMotionPos = new Point((int)ev.GetX(), (int)ev.GetY());
						mActivePointerId = ev.GetPointerId(0);
						break;
					}
				case MotionEventActions.Move: {
						// Scroll to follow the motion event
						int activePointerIndex = ev.FindPointerIndex(mActivePointerId);
						if (activePointerIndex != -1) {
							int x = (int)ev.GetX(activePointerIndex);
							int y = (int)ev.GetY(activePointerIndex);
							int deltaX = 0, deltaY = 0;

							bool canScrollX = CanScroll(ScrollDirection.Horizontal);
							bool canScrollY = CanScroll(ScrollDirection.Vertical);
							bool canGetRefreshInidicator = !_refreshing && _circleView != null;

							//only if we can scroll either horizontally or vertically then proceed the rest
							if (canScrollX || canScrollY || canGetRefreshInidicator) {
								// Deltas are last position minus current, so moving the finger up
								// gives a positive scroll; an axis that cannot scroll gets zero.
								// Vertical movement still counts for a refresh pull.
								deltaX = canScrollX ? m_LastMotionPos.X - x : 0;
								deltaY = (canScrollY || canGetRefreshInidicator) ? m_LastMotionPos.Y - y : 0;

								if (!Dragging) {
									/*
									 * Start scrolling if the touch event goes beyond the
									 * threshold
									 */
									if (Math.Abs(deltaX) > mTouchSlop || Math.Abs(deltaY) > mTouchSlop) {
										CancelLongPressCheck();	//don't check for long press, going to start scrolling
										Dragging = true;

										//deltaX/Y having the initial deltaX/Y when it is first time scrolling.

										if (deltaX > 0) {
											deltaX -= mTouchSlop;
										} else if (deltaX < 0) {
											deltaX += mTouchSlop;
										}
										if (deltaY > 0) {
											deltaY -= mTouchSlop;
										} else if (deltaY < 0) {
											deltaY += mTouchSlop;
										}

										IViewParent parent = this.Parent;
										if (parent != null) {
											parent.RequestDisallowInterceptTouchEvent(true);
										}
									}
								}
							}

							if (Dragging) {
								m_LastMotionPos = new Point(x, y);

								int oldX = ScrollX, oldY = ScrollY;
								int w = AvailableWidth;
								int h = AvailableHeight;
								int rangeX = Math.Max(0, ContentSize.Width - w);
								int rangeY = Math.Max(0, ContentSize.Height - h);

								//If refresh indicator view exists and being shown OverScrollBy should not be fired, because refresh indicator gets wrong coordinate
								//Using deltaY or negative deltaY as parameters, will cause the circle moving "unnaturally".
								bool refreshIndicatorViewHasModifiedScollPosition = _refreshing || _circleView == null || _circleView.Visibility != ViewStates.Visible;

								bool canOverscroll = true;

								if (refreshIndicatorViewHasModifiedScollPosition) {
									canOverscroll = OverScrollBy(deltaX, deltaY, ScrollX, ScrollY, rangeX, rangeY, _overscrollDistance, _overscrollDistance, true);
									// A clamped move reached an edge, so the velocity history is
									// dropped and release does not fling from the edge. An
									// unclamped move means content scrolled, so the spinner stays
									// off for the rest of the gesture.
									if (canOverscroll) {
										mVelocityTracker.Clear();
									} else {
										_canShowSpiner = false;
									}

									OnScrollChanged(ScrollX, ScrollY, oldX, oldY);
								}

								if (_canShowSpiner && _circleView != null && canOverscroll) {
									// Pull distance is measured from where the drag started, and
									// only a downward pull moves the spinner; that path skips the
									// edge glows.
									float overscrollTop = (y - _initialMotionY) * DRAG_RATE;

									if (overscrollTop > 0) //only support pulling to refreshing
									{
										MoveSpinner(overscrollTop);
										break;
									}
								}

								//Over-scrolled for EdgeEffect
								var overscrollMode = OverScrollMode;
								// Glows follow the same rule as OverScrollBy: mode Always, or
								// IfContentScrolls with some content to scroll.
								if ((overscrollMode == OverScrollMode.Always || (overscrollMode == OverScrollMode.IfContentScrolls && (rangeX > 0 || rangeY > 0))) && _edgeGlowLeft != null) {
									int pulledToX = oldX + deltaX;
									int pulledToY = oldY + deltaY;
									if (pulledToX < -ContentInset.Left) {
										// The pull amount is the delta as a fraction of the view
										// size, and the second value is where along the edge the
										// finger is; pulling one side releases the opposite glow.
										_edgeGlowLeft.OnPull((float)deltaX / Width, ev.GetY(activePointerIndex) / Height);
										if (!_edgeGlowRight.IsFinished) {
											_edgeGlowRight.OnRelease();
										}
									} else if (pulledToX > rangeX) {
										_edgeGlowRight.OnPull((float)deltaX / Width, 1f - ev.GetY(activePointerIndex) / Height);
										if (!_edgeGlowLeft.IsFinished) {
											_edgeGlowLeft.OnRelease();
										}
									}
									if (pulledToY < -ContentInset.Top) {
										_edgeGlowTop.OnPull((float)deltaY / Height, ev.GetX(activePointerIndex) / Width);
										if (!_edgeGlowBottom.IsFinished) {
											_edgeGlowBottom.OnRelease();
										}
									} else if (pulledToY > rangeY) {
										_edgeGlowBottom.OnPull((float)deltaY / Height, 1f - ev.GetX(activePointerIndex) / Width);
										if (!_edgeGlowTop.IsFinished) {
											_edgeGlowTop.OnRelease();
										}
									}
									if (!_edgeGlowLeft.IsFinished || !_edgeGlowTop.IsFinished || !_edgeGlowRight.IsFinished || !_edgeGlowBottom.IsFinished) {
										PostInvalidateOnAnimation();
									}
								}
							}
						}
						break;
					}
				case MotionEventActions.Up: {
						CancelLongPressCheck();
						if (Dragging) {
							bool willDecelerate = false; //being_flinged
							// Releasing with a visible spinner either starts the refresh or sends
							// the circle back, depending on the pull distance, instead of
							// flinging.
							if (!_refreshing && _circleView != null && _circleView.Visibility == ViewStates.Visible) {
								int pointerIndex = ev.FindPointerIndex(mActivePointerId);
								if (pointerIndex != -1) {
									float overscrollTop = (ev.GetY(pointerIndex) - _initialMotionY) * DRAG_RATE;

									FinishSpinner(overscrollTop);
									_canShowSpiner = false;
								}
							} else {
								VelocityTracker velocityTracker = mVelocityTracker;
								// Velocity is in pixels per second, capped at the maximum fling
								// velocity, and taken only for axes that can scroll.
								velocityTracker.ComputeCurrentVelocity(1000, mMaximumVelocity);
								int initialXVelocity = 0;
								int initialYVelocity = 0;
								bool canScrollX = CanScroll(ScrollDirection.Horizontal);
								bool canScrollY = CanScroll(ScrollDirection.Vertical);

								if (canScrollX) {
									initialXVelocity = (int)velocityTracker.GetXVelocity(mActivePointerId);
								}

								if (canScrollY) {
									initialYVelocity = (int)velocityTracker.GetYVelocity(mActivePointerId);
								}

								// Velocities are negated because the scroll moves opposite to the
								// finger. Below the minimum fling velocity, the view only springs
								// back if it is out of range.
								if (Math.Abs(initialXVelocity) > mMinimumVelocity || Math.Abs(initialYVelocity) > mMinimumVelocity) {
									Fling(-initialXVelocity, -initialYVelocity);
									willDecelerate = true;

								} else if (SpringBack()) {
									willDecelerate = true;
									PostInvalidateOnAnimation();
								}
							}

							mActivePointerId = INVALID_POINTER;
							// willDecelerate tells OnEndDragging whether a fling or spring-back
							// will keep the content moving.
							EndDrag(willDecelerate);
						}
						break;
					}
				case MotionEventActions.Cancel: {
						CancelLongPressCheck();
						if (Dragging) {
							// A cancelled drag never flings; it only springs back if the content
							// is past an edge.
							bool willDecelerate = SpringBack();
							if (willDecelerate) {
								PostInvalidateOnAnimation();
							}
							mActivePointerId = INVALID_POINTER;
							EndDrag(willDecelerate);
						}
						break;
					}
				case MotionEventActions.PointerDown: {
						int index = ev.ActionIndex;
						if (index != -1) {
							// The newly pressed finger becomes the active pointer, so the drag
							// follows the most recent finger from its own position.
							m_LastMotionPos = new Point((int)ev.GetX(index), (int)ev.GetY(index));
							mActivePointerId = ev.GetPointerId(index);
						}
						break;
					}
				case MotionEventActions.PointerUp: {
						OnSecondaryPointerUp(ev);
						// After any pointer hand-off, the last position is set again from the
						// active pointer so the next move does not jump.
						int pointerIndex = ev.FindPointerIndex(mActivePointerId);
						if (pointerIndex != -1) {
							m_LastMotionPos = new Point((int)ev.GetX(pointerIndex), (int)ev.GetY(pointerIndex));
						}
						break;
					}
			}
			return true;
		}

		//This is to ensure that "on pointer down/up" will not change the scrolling position
		private void OnSecondaryPointerUp(MotionEvent ev) {
			// Takes the lifted pointer's index from the action bits. When the active pointer is
			// lifted, the other of the first two pointers takes over, and the velocity history is
			// cleared so movements from different fingers are not mixed.
			int pointerIndex = ((int)ev.Action & (int)MotionEventActions.PointerIndexMask) >> (int)MotionEventActions.PointerIndexShift;
			int pointerId = ev.GetPointerId(pointerIndex);
			if (pointerId == mActivePointerId) {
				// This was our active pointer going up. Choose a new
				// active pointer and adjust accordingly.
				int newPointerIndex = pointerIndex == 0 ? 1 : 0;
				m_LastMotionPos = new Point((int)ev.GetX(newPointerIndex), (int)ev.GetY(newPointerIndex));
				mActivePointerId = ev.GetPointerId(newPointerIndex);
				if (mVelocityTracker != null) {
					mVelocityTracker.Clear();
				}
			}
		}

		/// <summary>
		/// Only with EnableLongPress set. OnLongPress then runs after the system long-press timeout
		/// at the last recorded touch point, unless a drag, Up, Cancel or detach removes the
		/// callback first.
		/// </summary>
		private void StartLongPressCheck() {
			if (EnableLongPress) {
				if (_longPressAction == null) {
					_longPressAction = () => {
						OnLongPress(m_LastMotionPos.X, m_LastMotionPos.Y);
					};
				}
				PostDelayed(_longPressAction, ViewConfiguration.LongPressTimeout);
			}
		}

		private void CancelLongPressCheck() {
			if (_longPressAction != null) {
				// Removes the callback whether or not one was posted; RemoveCallbacks ignores a
				// callback that is not queued.
				RemoveCallbacks(_longPressAction);
			}
		}

		/// <summary>
		/// The base version invalidates the active pointer so moving after a long press cannot
		/// start a drag; an override that skips base leaves the pointer active.
		/// </summary>
		protected virtual void OnLongPress(int x, int y) {
			mActivePointerId = INVALID_POINTER; //prevents dragging after long press (like starts dragging if we just move our finger after long press)
		}

		protected bool EnableLongPress {
			get; set;
		}

		/// <summary>
		/// Null while refresh is disabled.
		/// </summary>
		protected View RefreshIndicatorView { get { return _circleView; } }
	
		/// <summary>
		/// The extent is the padded viewport, the same size that ContentHeight is compared against.
		/// </summary>
		protected override int ComputeVerticalScrollExtent() {
			return AvailableHeight;
		}

		/// <summary>
		/// Grows the range by any overscroll past either end so the scroll bar thumb shrinks while
		/// overscrolled; ContentHeight 2000, a vertical maximum of 1400 and ScrollY 1450 give 2050.
		/// </summary>
		protected override int ComputeVerticalScrollRange() {
			int contentHeight = ContentHeight;
			int scrollY = ScrollY;

			int minY = MinScrollY;
			int maxY = Math.Max(minY, MaxScrollY - AvailableHeight);

			if (scrollY < minY) {
				contentHeight -= scrollY;
			} else if (scrollY > maxY) {
				contentHeight += (scrollY - maxY);
			}
			return contentHeight;
		}

		protected override int ComputeVerticalScrollOffset() {
			// Shifts the offset by the top inset so it is 0 at MinScrollY; with a top inset of 20,
			// ScrollY -20 and an overscrolled ScrollY of -50 both give 0.
			return (Math.Max(-ContentInset.Top, base.ComputeVerticalScrollOffset())) + ContentInset.Top;
		}

		/// <summary>
		/// The extent is the padded viewport width, matching the AvailableWidth that ContentWidth
		/// is compared against.
		/// </summary>
		protected override int ComputeHorizontalScrollExtent() {
			return AvailableWidth;
		}

		/// <summary>
		/// Same overscroll stretch as the vertical range, using the horizontal inset bounds.
		/// </summary>
		protected override int ComputeHorizontalScrollRange() {
			int contentWidth = ContentWidth;
			int scrollX = ScrollX;

			int minX = MinScrollX;
			int maxX = Math.Max(minX, MaxScrollX - AvailableWidth);

			if (scrollX < minX) {
				contentWidth -= scrollX;
			} else if (scrollX > maxX) {
				contentWidth += (scrollX - maxX);
			}
			return contentWidth;
		}

		protected override int ComputeHorizontalScrollOffset() {
			// Clamped at the left inset and shifted by it, so the thumb offset starts at 0.
			return (Math.Max(-ContentInset.Left, base.ComputeHorizontalScrollOffset())) + ContentInset.Left;
		}

		/// <summary>
		/// Raised by the Dragging setter when a drag begins.
		/// </summary>
		protected virtual void OnBeginDragging() { }

		/// <summary>
		/// Raised by EndDrag after the velocity tracker and glows are released.
		/// </summary>
		protected virtual void OnEndDragging(bool willDecelerate) { }

		/// <summary>
		/// Raised by ComputeScroll when a fling started by Fling finishes.
		/// </summary>
		protected virtual void OnEndDecelerating() { }

		/// <summary>
		/// Java-callable animation listener that forwards each callback to an optional Action; a
		/// null action is skipped.
		/// </summary>
		private class AnimationListener : Java.Lang.Object, Animation.IAnimationListener {

			public Action AnimationStart { get; set; }

			public Action AnimationRepeat { get; set; }

			public Action AnimationEnd { get; set; }

			/// <summary>
			/// Clearing the actions drops the lambdas, which capture the owning ScrollView, before
			/// the Java peer is released.
			/// </summary>
			protected override void Dispose(bool disposing) {
				AnimationStart = null;
				AnimationRepeat = null;
				AnimationEnd = null;
				base.Dispose(disposing);
			}

			void Animation.IAnimationListener.OnAnimationStart(Animation animation) {
				var handler = AnimationStart;
				if (handler != null) {
					handler();
				}
			}

			void Animation.IAnimationListener.OnAnimationRepeat(Animation animation) {
				var handler = AnimationRepeat;
				if (handler != null) {
					handler();
				}
			}

			void Animation.IAnimationListener.OnAnimationEnd(Animation animation) {
				var handler = AnimationEnd;
				if (handler != null) {
					handler();
				}
			}
		}
	}

}
