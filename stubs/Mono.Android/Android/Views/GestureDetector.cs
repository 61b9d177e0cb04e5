// Stand-in for Xamarin's Android.Views.GestureDetector (android.view.GestureDetector): detects down, show press, single tap,
// confirmed tap, double tap, long press, scroll and fling from the MotionEvents it is given, timed on the main looper.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public partial class GestureDetector : Java.Lang.Object
	{
		[Register ("android/view/GestureDetector$OnGestureListener", DoNotGenerateAcw = true)]
		public partial interface IOnGestureListener : IJavaObject
		{
			bool OnDown (MotionEvent e);
			bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
			void OnLongPress (MotionEvent e);
			bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
			void OnShowPress (MotionEvent e);
			bool OnSingleTapUp (MotionEvent e);
		}

		[Register ("android/view/GestureDetector$OnDoubleTapListener", DoNotGenerateAcw = true)]
		public partial interface IOnDoubleTapListener : IJavaObject
		{
			bool OnDoubleTap (MotionEvent e);
			bool OnDoubleTapEvent (MotionEvent e);
			bool OnSingleTapConfirmed (MotionEvent e);
		}

		readonly IOnGestureListener listener;
		/// <summary>
		/// Timers always run on the main looper here, while Android's detector uses the creating
		/// thread's looper unless a handler is passed.
		/// </summary>
		readonly Handler handler = new Handler (Looper.MainLooper);
		readonly Action showPress, longPress, tap;
		readonly int touchSlopSquare, doubleTapSlopSquare, minFling, maxFling;
		MotionEvent currentDown, previousUp;
		VelocityTracker velocityTracker;
		bool stillDown, deferConfirmSingleTap, inLongPress, alwaysInTapRegion, alwaysInBiggerTapRegion, isDoubleTapping;
		float lastX, lastY, downX, downY;

		public GestureDetector (Context context, IOnGestureListener listener)
		{
			this.listener = listener ?? throw new ArgumentNullException (nameof (listener));
			DoubleTapListener = listener as IOnDoubleTapListener;
			var c = ViewConfiguration.Get (context);
			touchSlopSquare = c.ScaledTouchSlop * c.ScaledTouchSlop;
			doubleTapSlopSquare = c.ScaledDoubleTapSlop * c.ScaledDoubleTapSlop;
			minFling = c.ScaledMinimumFlingVelocity;
			maxFling = c.ScaledMaximumFlingVelocity;
			showPress = () => listener.OnShowPress (currentDown);
			longPress = () => {
				handler.RemoveCallbacks (tap);
				deferConfirmSingleTap = false;
				inLongPress = true;
				listener.OnLongPress (currentDown);
			};
			tap = () => {
				if (DoubleTapListener == null)
					return;
				if (!stillDown)
					DoubleTapListener.OnSingleTapConfirmed (currentDown);
				else
					deferConfirmSingleTap = true;
			};
		}

		public GestureDetector (IOnGestureListener listener)
			: this (null, listener)
		{
		}

		protected GestureDetector (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The double-tap listener is fixed at construction here, while Android also lets it be set
		/// or cleared later.
		/// </summary>
		IOnDoubleTapListener DoubleTapListener { get; }

		public bool IsLongpressEnabled { get; set; } = true;

		void PostAt (Action a, long when) => handler.PostDelayed (a, when - SystemClock.UptimeMillis ());

		public virtual bool OnTouchEvent (MotionEvent ev)
		{
			var action = ev.ActionMasked;
			(velocityTracker ?? (velocityTracker = VelocityTracker.Obtain ())).AddMovement (ev);
			// Only the first pointer's position is used, while Android's detector averages all
			// pointers and handles pointer down and up, which no case here matches.
			float x = ev.GetX (), y = ev.GetY ();
			bool handled = false;
			switch (action) {
			case MotionEventActions.Down:
				if (DoubleTapListener != null) {
					bool hadTapMessage = handler.HasCallbacks (tap);
					handler.RemoveCallbacks (tap);
					if (currentDown != null && previousUp != null && hadTapMessage && IsConsideredDoubleTap (currentDown, previousUp, ev)) {
						isDoubleTapping = true;
						handled |= DoubleTapListener.OnDoubleTap (currentDown);
						handled |= DoubleTapListener.OnDoubleTapEvent (ev);
					} else {
						PostAt (tap, ev.EventTime + ViewConfiguration.DoubleTapTimeout);
					}
				}
				downX = lastX = x;
				downY = lastY = y;
				currentDown = MotionEvent.Obtain (ev);
				alwaysInTapRegion = alwaysInBiggerTapRegion = true;
				stillDown = true;
				inLongPress = deferConfirmSingleTap = false;
				if (IsLongpressEnabled) {
					handler.RemoveCallbacks (longPress);
					PostAt (longPress, currentDown.EventTime + ViewConfiguration.TapTimeout + ViewConfiguration.LongPressTimeout);
				}
				PostAt (showPress, currentDown.EventTime + ViewConfiguration.TapTimeout);
				handled |= listener.OnDown (ev);
				break;
			case MotionEventActions.Move:
				if (inLongPress || currentDown == null)
					break;
				float scrollX = lastX - x, scrollY = lastY - y;
				if (isDoubleTapping) {
					handled |= DoubleTapListener.OnDoubleTapEvent (ev);
				} else if (alwaysInTapRegion) {
					float dx = x - downX, dy = y - downY, d = dx * dx + dy * dy;
					if (d > touchSlopSquare) {
						handled = listener.OnScroll (currentDown, ev, scrollX, scrollY);
						lastX = x;
						lastY = y;
						alwaysInTapRegion = false;
						handler.RemoveCallbacks (tap);
						handler.RemoveCallbacks (showPress);
						handler.RemoveCallbacks (longPress);
					}
					if (d > doubleTapSlopSquare)
						alwaysInBiggerTapRegion = false;
				} else if (Math.Abs (scrollX) >= 1 || Math.Abs (scrollY) >= 1) {
					handled = listener.OnScroll (currentDown, ev, scrollX, scrollY);
					lastX = x;
					lastY = y;
				}
				break;
			case MotionEventActions.Up:
				stillDown = false;
				var currentUp = MotionEvent.Obtain (ev);
				if (isDoubleTapping) {
					handled |= DoubleTapListener.OnDoubleTapEvent (ev);
				} else if (inLongPress) {
					handler.RemoveCallbacks (tap);
					inLongPress = false;
				} else if (alwaysInTapRegion) {
					handled = listener.OnSingleTapUp (ev);
					if (deferConfirmSingleTap && DoubleTapListener != null)
						DoubleTapListener.OnSingleTapConfirmed (ev);
				} else if (currentDown != null) {
					velocityTracker.ComputeCurrentVelocity (1000, maxFling);
					float vx = velocityTracker.XVelocity, vy = velocityTracker.YVelocity;
					if (Math.Abs (vx) > minFling || Math.Abs (vy) > minFling)
						handled = listener.OnFling (currentDown, ev, vx, vy);
				}
				previousUp = currentUp;
				velocityTracker.Recycle ();
				velocityTracker = null;
				isDoubleTapping = deferConfirmSingleTap = false;
				handler.RemoveCallbacks (showPress);
				handler.RemoveCallbacks (longPress);
				break;
			case MotionEventActions.Cancel:
				handler.RemoveCallbacks (showPress);
				handler.RemoveCallbacks (longPress);
				handler.RemoveCallbacks (tap);
				velocityTracker.Recycle ();
				velocityTracker = null;
				isDoubleTapping = stillDown = alwaysInTapRegion = alwaysInBiggerTapRegion = deferConfirmSingleTap = inLongPress = false;
				break;
			}
			return handled;
		}

		bool IsConsideredDoubleTap (MotionEvent firstDown, MotionEvent firstUp, MotionEvent secondDown)
		{
			if (!alwaysInBiggerTapRegion)
				return false;
			long dt = secondDown.EventTime - firstUp.EventTime;
			if (dt > ViewConfiguration.DoubleTapTimeout || dt < ViewConfiguration.DoubleTapMinTime)
				return false;
			// Android truncates each coordinate to an int before subtracting, while this stub
			// keeps the fractions, so a tap near the slop edge can be judged differently.
			float dx = firstDown.GetX () - secondDown.GetX (), dy = firstDown.GetY () - secondDown.GetY ();
			return dx * dx + dy * dy < doubleTapSlopSquare;
		}
	}
}
