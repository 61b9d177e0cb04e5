/*
 * Hosts a content view inside a full-screen, transparent RelativeLayout and adds that layout
 * either to the static PopupViewManager or to the system window manager, giving subclasses
 * dialog-like show, dismiss, back-key and touch-outside behaviour. Subclasses implement Show() and
 * call the protected Show(view, layoutParams, flags). That call measures the layout against the
 * host when the manager is itself a view, pushes the layout onto a static popup stack and starts
 * InAnimation. Dismiss either plays OutAnimation and finishes in OnDismiss through a posted
 * callback, or calls OnDismiss directly. OnDismiss pops the stack, removes the layout and raises
 * DismissEvent. Because the stack is shared by all windows, the static HandleBackKey sends the
 * back key to the topmost one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using Android.Runtime;
using Android.Views.Animations;
using Android.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AView = Android.Views.View;
using Math = System.Math;

namespace Renvaren.UI.MonoDroid
{
	public abstract class BaseWindow : IDisposable
	{
		/// <summary>
		/// True from the start of OutAnimation until the posted OnDismiss runs; while it is set,
		/// Dismiss, back presses and outside touches are all ignored.
		/// </summary>
		private volatile bool _isInOutAnimation;
		/// <summary>
		/// Set true in Show and false in OnDismiss, so each of them takes effect only once per show
		/// cycle.
		/// </summary>
		private volatile bool _isShown;

		private IViewManager _windowManager;
		private WindowLayout _windowLayout;
		private AView _contentView;
        private RelativeLayout.LayoutParams _contentLayoutParams;
        private bool _maximized;

		private static IViewManager _popupViewManager;

		public static IViewManager PopupViewManager
		{
			get { return _popupViewManager; }
			set
			{
				_popupViewManager = value;
				// Entries belonged to the previous manager, so the stack is emptied; windows
				// constructed after this use the new manager instead of the system window manager.
				_popupWindowStack.Clear();
			}
		}

		/// <summary>
		/// Shared by every BaseWindow instance: the shown window layouts in show order, with the
		/// last one on top.
		/// </summary>
		private static List<AView> _popupWindowStack = new List<AView>();

		public static AView CurrentPopup
		{
			get
			{
				int count = _popupWindowStack.Count;
				// An empty stack yields null.
				return count <= 0 ? null : _popupWindowStack[count - 1];
			}
		}
	    
		public Context Context { get; protected set; }

		public event EventHandler DismissEvent;
		public event CancelEventHandler DismissingEvent;

		public event EventHandler BackPressed;

		public Animation InAnimation { get; set; }
		public Animation OutAnimation { get; set; }

	    private bool _cancelable;
        private bool _canceledOnTouchOutside;

		public abstract void Show();

		public BaseWindow(Context context)
		{
			Context = context;

			// The manager is fixed here, so a later change to PopupViewManager does not move an
			// already constructed window.
			_windowManager = _popupViewManager ?? context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
			_windowLayout = new WindowLayout(context);
			// Touch drives cancel-on-outside-touch, and BackPressed fires for back keys seen by
			// the layout or routed through HandleBackKey.
			_windowLayout.Touch += OnTouch;
			_windowLayout.BackPressed += OnBackPressed;
		}

	    protected virtual void Dispose(bool disposing)
	    {
	        if (disposing)
	        {
	            // OnDismiss runs first, so the layout is taken off the manager and the stack
	            // before it is detached and disposed.
	            OnDismiss();

	            if (_windowLayout != null)
	            {
			        _windowLayout.Touch -= OnTouch;
			        _windowLayout.BackPressed -= OnBackPressed;

					_windowLayout.RemoveFromParent();
	                _windowLayout.Dispose();
	                _windowLayout = null;
	            }
	        }

			// These references are cleared on both the dispose and the finalizer path; the layout
			// itself is only torn down when disposing is true.
			_windowManager = null;
            _contentView = null;
	        Context = null;
			
			GC.Collect();
	    }

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~BaseWindow()
		{
			Dispose(false);
		}

		protected void Show(AView view, RelativeLayout.LayoutParams layoutParams, WindowManagerFlags flags = 0)
		{
            // A second Show while content is present or the window is still shown is ignored; the
            // window must be dismissed first.
            if (_contentView == null && !_isShown)
            {
                _isShown = true;
                _contentLayoutParams = layoutParams;

                _windowLayout.Visibility = ViewStates.Visible;
                // ContentLayoutParams is read after _contentLayoutParams is stored, so a window
                // already marked maximized gets full-screen params here.
                _windowLayout.AddView(view, ContentLayoutParams);

                var windowLayoutParams = new WindowManagerLayoutParams
                {
                    Gravity = GravityFlags.Center,
                    Width = LinearLayout.LayoutParams.MatchParent,
                    Height = LinearLayout.LayoutParams.MatchParent,
                    Flags = flags,
                    Format = Android.Graphics.Format.Transparent,
                };
                // The layout becomes CurrentPopup before it is added to the manager.
                _popupWindowStack.Add(_windowLayout);

                // When the manager is a view, the layout is measured exactly and laid out at the
                // host's full size from the origin; for example, a 1080x1920 host gives Layout(0,
                // 0, 1080, 1920).
                var hostView = _windowManager as AView;
                if (hostView != null)
                {
                    var width = hostView.Width;
                    var height = hostView.Height;
                    _windowLayout.Measure(AView.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), AView.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
                    _windowLayout.Layout(0, 0, width, height);
                }

                _windowManager.AddView(_windowLayout, windowLayoutParams);

                // Stored only after the add; its non-null value is what Dismiss, IsMaximized and
                // OnDismiss depend on.
                _contentView = view;

                var inAnimation = InAnimation;
                if (inAnimation != null)
                {
                    _contentView.StartAnimation(inAnimation);
                }
            }
		}

    	/// <summary>
    	/// Writes the view's screen position into location and, when the manager is a view,
    	/// subtracts the host's screen position; a view at (300, 500) in a host at (0, 75) yields
    	/// (300, 425).
    	/// </summary>
    	protected void GetViewLocation(AView view, int[] location)
		{
			view.GetLocationOnScreen(location);
			var hostView = _windowManager as AView;
			if (hostView != null)
			{
				int[] popupLocation = new int[2];
				hostView.GetLocationOnScreen(popupLocation);
				location[0] -= popupLocation[0];
				location[1] -= popupLocation[1];
			}
		}
    
#region Animation

		/// <summary>
		/// Unsubscribes itself first, because the same Animation object can be started again by a
		/// later Dismiss.
		/// </summary>
		private void OnOutAnimationEnd(object sender, Animation.AnimationEndEventArgs args)
		{
			((Animation)sender).AnimationEnd -= OnOutAnimationEnd;
			if (_contentView != null)
			{
				_contentView.ClearAnimation();
			}
			if (_windowLayout != null)
			{
				// The layout is hidden at once, and removal is posted to its message queue;
				// _isInOutAnimation stays true until then, so no second dismissal can start.
				_windowLayout.Visibility = ViewStates.Gone;
				_windowLayout.Post(() =>
				                       {
				                           OnDismiss();
				                           _isInOutAnimation = false;
				                       });
			}
			else
			{
   				// With no layout left, only the flag is reset.
   				_isInOutAnimation = false;
			}
		}
#endregion
#region Events

		/// <summary>
		/// Lets DismissingEvent subscribers veto; returns true when there are no subscribers or
		/// none of them set Cancel.
		/// </summary>
		private bool OnDismissing()
		{
			var handler = DismissingEvent;
			if (handler != null)
			{
				var args = new CancelEventArgs();
				handler(this, args);
				return !args.Cancel;
			}
			return true;
		}
		
		public void Dismiss()
		{
			// Does nothing unless the window is shown with content and no out-animation is
			// running. DismissingEvent is not consulted here; only the back-key and touch paths
			// ask it.
			if (_contentView != null && _isShown && !_isInOutAnimation)
			{
			    _contentView.ClearAnimation();

				var outAnimation = OutAnimation;
				if (outAnimation != null)
				{
					_isInOutAnimation = true;
					outAnimation.AnimationEnd += OnOutAnimationEnd;
					// FillAfter holds the content at the animation's end state until OnDismiss
					// removes it.
					outAnimation.FillAfter = true;
					_contentView.StartAnimation(OutAnimation);
				}
				else
				{
					OnDismiss();
				}
			}
		}
#endregion
#region Settings

		public void SetCancelable(bool cancelable)
		{
			_cancelable = cancelable;
		}

		public void SetCanceledOnTouchOutside(bool cancel)
		{
			_canceledOnTouchOutside = cancel;

			// Turning on touch-outside cancel also turns on back-key cancel; turning it off leaves
			// _cancelable as it was.
			if (cancel)
			{
				SetCancelable(true);
			}
		}
		
		public void SetOuterBackgroundDrawable(Drawable drawable)
		{
			_windowLayout.SetBackgroundDrawable(drawable);
		}

		public void SetOuterBackgroundColor(int color)
		{
			_windowLayout.SetBackgroundColor(new global::Android.Graphics.Color(color));
		}

        public void SetOuterBackgroundColor(global::Android.Graphics.Color color)
        {
            _windowLayout.SetBackgroundColor(color);
        }

        /// <summary>
        /// Compares raw screen coordinates with the content's screen rectangle, edges included;
        /// content at (100, 200) sized 400x300 treats x from 100 to 500 and y from 200 to 500 as
        /// inside.
        /// </summary>
        protected virtual bool IsOutOfBounds(MotionEvent e)
		{
			int x = (int)e.RawX;
			int y = (int)e.RawY;

			var position = new int[2];
			_contentView.GetLocationOnScreen(position);
			var x1 = position[0];
		    var x2 = x1 + _contentView.Width;
            var y1 = position[1];
            var y2 = y1 + _contentView.Height;

		    return (x < x1 || x > x2 || y < y1 ||y > y2);
		}

		/// <summary>
		/// Sends the back key to the topmost shown layout; returns false only when no popup is
		/// shown.
		/// </summary>
		public static bool HandleBackKey()
		{
			var layout = CurrentPopup as WindowLayout;
			return layout != null && layout.HandleBackKey();
		}

		private void OnBackPressed(object sender, EventArgs e)
		{
			// Order of handling: ignored during the out-animation, then BackPressed subscribers
			// may mark it Handled, then a cancelable window asks DismissingEvent before
			// dismissing.
			if (_isInOutAnimation) { return; }

			var handler = BackPressed;
			if (handler != null)
			{
				var args = new BackPressedEventArgs();
				handler(this, args);
				if(args.Handled) { return; }
			}

			if (_cancelable && OnDismissing())
			{
				Dismiss();
			}
		}

		/// <summary>
		/// Converts value in the given unit to pixels using the window's display metrics, or the
		/// system's once Context is null; 48 dp at density 2.0 gives 96, with the result truncated.
		/// </summary>
		protected int Scale(int value, ComplexUnitType unit)
		{
			return (int)TypedValue.ApplyDimension(unit, value, (Context?.Resources ?? Android.Content.Res.Resources.System).DisplayMetrics);
		}

		public virtual bool IsMaximized
		{
			get { return _maximized; }
			set
			{
				// Only an actual change swaps the content's layout params and requests a new
				// layout; a change before Show just stores the flag for Show to use.
				if (value != _maximized)
				{
					_maximized = value;
					if (_contentView != null)
					{
						_contentView.LayoutParameters = ContentLayoutParams;
						_contentView.RequestLayout();
					}
				}
			}
		}

		/// <summary>
		/// Full screen when maximized; otherwise, and when restoring, the params given to Show.
		/// </summary>
		private RelativeLayout.LayoutParams ContentLayoutParams
		{
			get { return _maximized ? new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) : _contentLayoutParams; }
		}

		private bool _downEventOutOfBounds;
		/// <summary>
		/// Dismissal needs both the down and the up outside the content; a press that starts inside
		/// and ends outside, or the reverse, does not dismiss.
		/// </summary>
		private void OnTouch(object sender, AView.TouchEventArgs e)
		{
			if (!_canceledOnTouchOutside || _isInOutAnimation)
				return;

		    MotionEvent evnt = e.Event;

		    if (evnt.Action == MotionEventActions.Down)
		    {
		        if (IsOutOfBounds(evnt))
		        {
		            _downEventOutOfBounds = true;
		        }
		        else
		        {
		            _downEventOutOfBounds = false;
		        }
		    }
		    else if (evnt.Action == MotionEventActions.Up)
		    {
		        if (_downEventOutOfBounds && IsOutOfBounds(evnt))
		        {
		            if (OnDismissing())
		            {
		                Dismiss();
		            }
		        }
		        // Cleared after every up, so each gesture starts fresh.
		        _downEventOutOfBounds = false;
		    }
		}

        /// <summary>
        /// Runs at most once per show because of _isShown; it is called from Dismiss, from the
        /// posted out-animation callback and from Dispose.
        /// </summary>
        private void OnDismiss()
        {
            if (_isShown)
            {
                _isShown = false;
                _popupWindowStack.Remove(_windowLayout);

                // Removed from the manager only while it still has a parent.
                if (_windowLayout.Parent != null)
                {
                    _windowManager.RemoveView(_windowLayout);
                }

                _windowLayout.RemoveAllViews();
                if (_contentView.Animation != null && _contentView.Animation.HasStarted && !_contentView.Animation.HasEnded)
                {
                    _contentView.ClearAnimation();
                }
                _contentView = null;

                var handler = DismissEvent;
                if (handler != null)
                {
                    handler(this, new EventArgs());
                }
            }
        }
#endregion

#region WindowLayout
		private class WindowLayout : RelativeLayout
		{
			public event EventHandler BackPressed;

			public WindowLayout(Context context) : base(context) {}

			/// <summary>
			/// Back key events go through KeyEvent.Dispatch with this layout as the receiver, so
			/// OnKeyDown and OnKeyUp below handle them with tracking state; other keys take the
			/// default path.
			/// </summary>
			public override bool DispatchKeyEvent(KeyEvent e)
			{
				if (e.KeyCode == Keycode.Back && e.Dispatch(this, KeyDispatcherState, this))
				{
					return true;
				}

				return base.DispatchKeyEvent(e);
			}

			public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
			{
				// Tracking starts on down, so OnKeyUp can tell a full press from a stray up.
				if (keyCode == Keycode.Back)
				{
					e.StartTracking();
					return true;
				}

				return false;
			}

			public override bool OnKeyUp(Keycode keyCode, KeyEvent e)
			{
				// Only a tracked, uncancelled back-key up fires; any other up goes to the base
				// class and is reported unhandled.
				if (keyCode == Keycode.Back && e.IsTracking && !e.IsCanceled)
				{
					return HandleBackKey();
				}

				base.OnKeyUp(keyCode, e);
				return false;
			}

			/// <summary>
			/// Reports the key as consumed whether or not anyone listens.
			/// </summary>
			public bool HandleBackKey()
			{
				var handler = BackPressed;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
				return true;
			}
		}

		/// <summary>
		/// A BackPressed handler sets Handled to skip the default cancel-and-dismiss step.
		/// </summary>
		public class BackPressedEventArgs : EventArgs
		{
			public bool Handled { get; set; }
		}
#endregion
	}
}
