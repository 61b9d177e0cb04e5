/*
 * Hosts one application screen as an Android ViewGroup: a navigation bar on top, an optional
 * header image, a set of content pages switched by a tab bar or horizontal flings, and an optional
 * status bar at the bottom. Pages are built with CreateView, registered with InsertView, and then
 * EndCreate adds them as children and tabs; only after that should the form be shown. Every shown
 * form is kept in a static stack shared by all instances. Showing pushes the form to the top and
 * hides the previous one, and closing removes it and brings the next live form forward through
 * AppForm. On a multi-panel modal form with exactly two pages, the pages sit side by side instead
 * of being tabbed. A shared animation counter and a Handler defer cleanup and delayed actions to
 * the UI thread, and Dispose unhooks and releases every child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Graphics;
using Android.Widget;
using Android.Views.InputMethods;
using Environment = System.Environment;

using Renvaren.UI.MonoDroid.Forms.Tools;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Implements IForm on Android and listens to its own GestureDetector so that horizontal flings
	/// switch pages or panels.
	/// </summary>
	public class BaseForm: ViewGroup, IForm, GestureDetector.IOnGestureListener
	{
		private NavigationBar _navigationBar;
		private TabBar _tabBar;
        private PleaseWaitView _pleaseWaitView;
        private FilterPicker _filterPicker;
		/// <summary>
		/// Content pages in insertion order. Index i here is assumed to match tab item i, which
		/// SwitchTab and Handle_viewVisibilityChanged rely on.
		/// </summary>
		private List<View> _views;
		private string _caption;

		private ImageView _imageView;
        private TextView _statusBarView;
        private View _statusBarSeparator;

		/// <summary>
		/// Shared across all forms. The last entry is the topmost shown form, and disposed entries
		/// are pruned lazily when a form is hidden.
		/// </summary>
		private static readonly List<BaseForm> _stack = new List<BaseForm>();

		private ICommand _primaryCommand;
		private ICommand _secondaryCommand;

		/// <summary>
		/// _selectedViewIndex is -1 until a page is shown and again after OnClosed. ShowView
		/// returns early when asked for the index it already holds.
		/// </summary>
		private int _flingThreshold, _selectedViewIndex = -1;
		private GestureDetector _gestureDetector;

		private bool _isThin;

		/// <summary>
		/// Incremented when any form or page animation starts and decremented when it ends, so
		/// IsInAnimation reports activity across all forms.
		/// </summary>
		private static int _animationsCount;

		/// <summary>
		/// Used to post deferred work back to this thread. It is nulled in Dispose, which turns
		/// InvokeOnUIThread and ClearPendingRunnables into no-ops.
		/// </summary>
		private Handler _asyncHandler = new Handler();
		/// <summary>
		/// Runnables that have been posted but have not yet run. Each InvokeRunnable adds itself on
		/// construction and removes itself on dispose, always under a lock on this list.
		/// </summary>
		private List<InvokeRunnable> _pendingRunnables = new List<InvokeRunnable>();

		/// <summary>
		/// When the form is modal, a double tap on the navigation bar toggles this window's
		/// maximized state.
		/// </summary>
		internal PopupDialog OwnerWindow;

		public List<View> GetViews
		{
			get { return _views; }
		}

		public TabBar TabBar
		{
			get { return _tabBar; }
			set { _tabBar = value; }
		}

		public BaseForm(Context context):
			base(context)
		{
            _lastPrimaryBtnClick = _lastSecondaryBtnClick = Environment.TickCount;

            ViewConfiguration vc = ViewConfiguration.Get(Context);
            // A fling must travel at least this far horizontally, e.g. a touch slop of 8 px gives
            // a 16 px threshold.
            _flingThreshold = 2 * vc.ScaledTouchSlop;
			_gestureDetector = new GestureDetector(Context, this);

			IsDisposed = false;
			_Maximized = false;
			PlacementPolicy = FormPlacementPolicy.Stretch;

			_views = new List<View>();

			_caption = "";

			// The navigation bar must exist before the PrimaryCommand and IsCloseVisible setters
			// below, because they forward to it.
			CreateViews();

			_primaryCommand = null;
			_secondaryCommand = null;

			IsCloseVisible = true;
			SetBackgroundColor(Android.Graphics.Color.Black);
		}

        protected BaseForm(IntPtr handle, global::Android.Runtime.JniHandleOwnership ownership) : base(handle, ownership) { }

        public bool IsDisposed { get; set; }

        /// <summary>
        /// IsDisposed is set first so that pending animation-end callbacks and IsFormStackEmpty
        /// treat this form as gone. A form still on the stack is hidden through the normal close
        /// path before its children are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
			IsDisposed = true;
			if (_stack.Contains(this))
				InternalClose();
			if (disposing)
			{
				try
				{
					ClearAnimation();
				}
				catch (Exception)
				{
					return;
				}

				ActivateEventHandlers(false);
				if (_gestureDetector != null)
				{
					_gestureDetector.Dispose();
					_gestureDetector = null;
				}

				if (Parent is ViewGroup vgp)
					vgp.RemoveView(this);

				if (_filterPicker != null)
				{
					_filterPicker.DismissEvent -= OnFilterPickerDismissed;
					_filterPicker.Dispose();
					_filterPicker = null;
				}

				// Each page is unhooked from the visibility and caption events before it is
				// disposed, so no handler fires into a disposed form.
				if (_views != null)
				{
					foreach (var view in _views)
					{
						if (view is IViewEx v)
							v.VisibilityChanged -= Handle_viewVisibilityChanged;
						if (view is IFilterGroupView fgv)
							fgv.CaptionFilterGroupChanged -= OnCaptionFilterGroupChanged;
						view.Dispose();
					}
					_views.Clear();
					_views = null;
				}

				if (_navigationBar != null)
				{
					_navigationBar.Dispose();
					_navigationBar = null;
				}

				if (_tabBar != null)
				{
					_tabBar.Dispose();
					_tabBar = null;
				}

                if (_pleaseWaitView != null)
                {
                    // The please-wait view is only detached here. Its disposal stays with whoever
                    // holds the IDisposable returned by ShowPleaseWait.
                    RemoveViewInLayout(_pleaseWaitView);
                    _pleaseWaitView.Disposing -= OnPleaseWaitViewDisposing;
                    _pleaseWaitView = null;
                }

                if (_imageView != null)
                {
                    RemoveViewInLayout(_imageView);
                    _imageView.Dispose();
                    _imageView = null;
                }

                if (_statusBarView != null)
                {
                    RemoveView(_statusBarView);
                    _statusBarView.Dispose();
                    _statusBarView = null;
                }

                if (_statusBarSeparator != null)
                {
                    RemoveView(_statusBarSeparator);
                    _statusBarSeparator.Dispose();
                    _statusBarSeparator = null;
                }

                AppForm.Instance.RemoveForm(this);
                ClearPendingRunnables();
            }

			// From here on, InvokeOnUIThread posts nothing.
			_asyncHandler = null;

			base.Dispose(disposing);
		}

        /// <summary>
        /// Always unsubscribes first, so repeated calls with true never attach a handler twice;
        /// false leaves everything detached.
        /// </summary>
        private void ActivateEventHandlers(bool active)
		{
			if (_navigationBar != null)
			{
				_navigationBar.PrimaryButtonClicked -= OnPrimaryButtonClicked;
				_navigationBar.SecondaryButtonClicked -= OnSecondaryButtonClicked;
				_navigationBar.BackButtonClicked -= OnBackButtonClicked;
				_navigationBar.NavigationBarClicked -= OnNavigationBarClicked;
				if (active)
				{
					_navigationBar.PrimaryButtonClicked += OnPrimaryButtonClicked;
					_navigationBar.SecondaryButtonClicked += OnSecondaryButtonClicked;
					_navigationBar.BackButtonClicked += OnBackButtonClicked;
					_navigationBar.NavigationBarClicked += OnNavigationBarClicked;
				}
			}

			if (_tabBar != null)
			{
				_tabBar.ItemSelected -= Handle_tabBarItemSelected;
				if (active)
					_tabBar.ItemSelected += Handle_tabBarItemSelected;
			}
		}

		/// <summary>
		/// Runs when the object returned by ShowPleaseWait is disposed. It removes the overlay and
		/// re-enables the form that ShowPleaseWait disabled.
		/// </summary>
		private void OnPleaseWaitViewDisposing(object sender, EventArgs e)
		{
			var view = sender as PleaseWaitView;
			RemoveView(view);
			view.Disposing -= OnPleaseWaitViewDisposing;
			_pleaseWaitView = null;
			Enabled = true;
		}

		/// <summary>
		/// Only the fixed bars are children at this point; pages become children in EndCreate.
		/// </summary>
		void CreateViews()
		{
			_navigationBar = new NavigationBar(Context);
			_navigationBar.BackgroundColor = Design.AppColors.TitleBackground;
			_navigationBar.ForegroundColor = Design.AppColors.TitleForeground;
			_navigationBar.TitleAlignment = Android.Graphics.Paint.Align.Left;
			AddView(_navigationBar);

			_tabBar = new TabBar(Context);
			_tabBar.Visibility = ViewStates.Gone;
			AddView(_tabBar);
		}

		/// <summary>
		/// Divides the height among the parts: the navigation bar takes a fixed 48 scaled px, then
		/// the tab bar or status bar is taken from the bottom, the image up to 100 scaled px, and
		/// the rest goes to the pages. Example at scale 1: 800 − 48 = 752, a 56 px tab bar leaves
		/// 696, and a 120 px image counts as min(120,100) = 100, leaving 596.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = MeasureSpec.GetSize(widthMeasureSpec);
			int height = MeasureSpec.GetSize(heightMeasureSpec);

			int wms = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);

			// The please-wait overlay covers the whole form, including the bars.
			if (_pleaseWaitView != null)
				_pleaseWaitView.Measure(wms, MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
			
			if (_navigationBar.Visibility != ViewStates.Gone)
			{
				_navigationBar.Measure(wms, MeasureSpec.MakeMeasureSpec(Platform.Scale(48), MeasureSpecMode.Exactly));
				height -= _navigationBar.MeasuredHeight;
			}

			/* make sure that show two views <=> tab bar is not visible */
			ViewStates tbvs = _tabBar != null ? _tabBar.Visibility : ViewStates.Gone;
			// Keeps the tab bar's visibility in line with ShowTwoViews. The tab bar is only
			// brought back when more than one of its items is enabled.
			if (ShowTwoViews && tbvs != ViewStates.Gone)
			{
				_tabBar.Visibility = ViewStates.Gone;
				tbvs = ViewStates.Gone;
			}
			else if (!ShowTwoViews && tbvs == ViewStates.Gone && _tabBar != null && _tabBar.EnabledItemsCount > 1)
			{
				_tabBar.Visibility = ViewStates.Visible;
				tbvs = ViewStates.Visible;
			}

			if (tbvs != ViewStates.Gone)
			{
				_tabBar.Measure(wms, MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost));
				height -= _tabBar.MeasuredHeight;
			}
			else
			{
				// The status bar and its 1 px separator share the bottom slot with the tab bar and
				// are measured only when the tab bar is gone.
				if (_statusBarView != null && _statusBarView.Visibility != ViewStates.Gone)
				{
					_statusBarView.Measure(wms, MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost));
					height -= _statusBarView.MeasuredHeight;
				}

				if (_statusBarSeparator != null && _statusBarSeparator.Visibility != ViewStates.Gone)
				{
					_statusBarSeparator.Measure(wms, MeasureSpec.MakeMeasureSpec(1, MeasureSpecMode.Exactly));
					height -= _statusBarSeparator.MeasuredHeight;
				}
			}

			// Measured against the remaining height, but at most 100 scaled px is reserved, the
			// same cap that OnLayout applies.
			if (_imageView != null && _imageView.Visibility != ViewStates.Gone)
			{
				_imageView.Measure(wms, MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost));
				height -= Math.Min(_imageView.MeasuredHeight, Platform.Scale(100));
			}

			int hms = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);
			if (ShowTwoViews)
			{
				// Splits the width with a 1 px gap between the halves, e.g. 721 px gives 360 + 1 +
				// 360; OnLayout starts the second page at w1 + 1.
				int wms1 = width / 2;
				int wms2 = width - wms1 - 1;

				_views[0].Visibility = ViewStates.Visible;
				_views[1].Visibility = ViewStates.Visible;
				(_views[0]).Measure(MeasureSpec.MakeMeasureSpec(wms1, MeasureSpecMode.Exactly), hms);
				(_views[1]).Measure(MeasureSpec.MakeMeasureSpec(wms2, MeasureSpecMode.Exactly), hms);
				widthMeasureSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
			}
			else
			{
				// Two pages with equal visibility means both or neither are showing, so one is
				// re-shown. For example, with index 1 the index is set to 0 first so ShowView(1)
				// does not return early; it then hides page 0 and shows page 1.
				if (_views.Count == 2 && _views[0].Visibility == _views[1].Visibility) //For any case... .Plus when there is more than 2 tabs misalignment may occur
				{
					if (_selectedViewIndex < 0 || _selectedViewIndex > 1)
						ShowView(0);
					else
					{
						int tmp = _selectedViewIndex;
						_selectedViewIndex = (_selectedViewIndex + 1) % 2;
						ShowView(tmp);
					}
				}
				foreach (View view in _views)
				{
					if (view.Visibility == ViewStates.Visible)
						view.Measure(wms, hms);
				}
			}
			// The form always takes the full size offered by its parent, whatever its children
			// measured.
			SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
		}

		/// <summary>
		/// Mirrors OnMeasure: top grows downward past the navigation bar and image, and height
		/// shrinks upward past the bottom bars. The pages get the space in between.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
            if (_pleaseWaitView != null)
                _pleaseWaitView.Layout(l, t, r, b);

            int width = r - l, top = 0, height = b - t;

			if (_navigationBar.Visibility != ViewStates.Gone)
			{
				top = _navigationBar.MeasuredHeight;
				_navigationBar.Layout(0, 0, width, top);
			}

			if (_tabBar.Visibility == ViewStates.Visible)
			{
				int barBottom = height;
				height -= _tabBar.MeasuredHeight;
				_tabBar.Layout(0, height, width, barBottom);
			}
			else
			{
				if (_statusBarView != null && _statusBarView.Visibility != ViewStates.Gone)
				{
					int barBottom = height;
					height -= _statusBarView.MeasuredHeight;
					_statusBarView.Layout(0, height, width, barBottom);
				}

				if (_statusBarSeparator != null && _statusBarSeparator.Visibility != ViewStates.Gone)
				{
					int barBottom = height;
					height -= _statusBarSeparator.MeasuredHeight;
					_statusBarSeparator.Layout(0, height, width, barBottom);
				}
			}

			if (_imageView != null && _imageView.Visibility != ViewStates.Gone)
			{
				int bottom = top + Math.Min(_imageView.MeasuredHeight, Platform.Scale(100));	// 100dp
				_imageView.Layout(0, top, width, bottom);
				top = bottom;
			}

			if (ShowTwoViews)
			{
				int w1 = width / 2;

				_views[0].Layout(0, top, w1, height);
				_views[1].Layout(w1 + 1, top, width, height);
			}
			else
			{
				foreach (View view in _views)
				{
					if (view.Visibility == ViewStates.Visible)
						view.Layout(0, top, width, height);
					else if (view is MapView || view is FlipView)
						view.Layout(0, height, width, height + (height - top));
				}
			}
		}

		/// <summary>
		/// Reapplies theme colors to the bars and list pages. Each command is nulled and then set
		/// again through its setter, so the navigation bar receives it again.
		/// </summary>
		public void SetAppColor()
		{
			_navigationBar.BackgroundColor = Design.AppColors.TitleBackground;
			_navigationBar.ForegroundColor = Design.AppColors.TitleForeground;

			if (_tabBar != null)
				_tabBar.SetColors();

			foreach (View v in _views)
			{
                if (v is UltimateList.UltimateList ml)
                {
                    v.SetBackgroundColor(Design.AppColors.ListBackground);
                    ml.SetSeparatorColors((int)Design.AppColors.ListSeparator, (int)Design.AppColors.ListSeparator);
                }
			}

            SetStatusBarColors();

			ICommand tmpc = _primaryCommand;
            _primaryCommand = null;
			PrimaryCommand = tmpc;
			tmpc = _secondaryCommand;
			_secondaryCommand = null;
			SecondaryCommand = tmpc;

			ShowImage();
		}

		/// <summary>
		/// Asks the static ImageProvider for a header image tinted with the title color. The image
		/// view is created when first needed, and removed and disposed when there is no provider or
		/// no image.
		/// </summary>
		private void ShowImage()
		{
			bool showImage = false;
			if (ImageProvider != null)
			{
                var image = ImageProvider.GetImage("Home", "Image.png", (int)Design.AppColors.TitleForeground);
				if (image != null)
				{
					showImage = true;
					if (_imageView == null)
					{
						_imageView = new ImageView(Context);
						_imageView.SetScaleType(ImageView.ScaleType.CenterInside);
						AddView(_imageView);
					}
					_imageView.SetImageBitmap(image);
					_imageView.SetBackgroundColor(Design.AppColors.TitleBackground);
				}
			}

			if (!showImage && _imageView != null)
			{
                RemoveView(_imageView);
				_imageView.Dispose();
				_imageView = null;
			}
		}

		/// <summary>
		/// Hides only the title text of the navigation bar; the bar itself keeps its space.
		/// </summary>
		public bool IsThin
		{
			get { return _isThin; }
			set
			{
				if (value != _isThin)
				{
					_isThin = value;
					_navigationBar.TitleVisibility = (value ? ViewStates.Gone : ViewStates.Visible);
				}
			}
		}

		/// <summary>
		/// Consumes every event so touches do not fall through to views below. Down is skipped
		/// because OnInterceptTouchEvent has already passed it to the detector.
		/// </summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			if (e.Action != MotionEventActions.Down && _gestureDetector != null)
				_gestureDetector.OnTouchEvent(e);
			return true;
		}

		/// <summary>
		/// Takes the gesture away from the child views once the detector reports a fling that it
		/// handled.
		/// </summary>
		public override bool OnInterceptTouchEvent(MotionEvent e)
		{
			if ((_gestureDetector != null) && _gestureDetector.OnTouchEvent(e))
				return true;

			return base.OnInterceptTouchEvent(e);
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();

			if (_filterPicker != null)
			{
				_filterPicker.DismissEvent -= OnFilterPickerDismissed;
				_filterPicker.Dispose();
				_filterPicker = null;
			}
		}

		#region GestureDetector.IOnGestureListener Members

		public bool OnDown(MotionEvent e)
		{
			return false;
		}

		/// <summary>
		/// Accepts only mostly horizontal moves past the threshold. With a threshold of 16, dx 40 /
		/// dy 10 proceeds and dx 40 / dy 50 is ignored. A leftward fling (negative velocity) means
		/// next page or minimizing the first panel.
		/// </summary>
		public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			int absX = Math.Abs((int)e2.GetX() - (int)e1.GetX());
			int absY = Math.Abs((int)e2.GetY() - (int)e1.GetY());

			if (absX < _flingThreshold || absX < absY)
				return false;

			if (this == FormFactory.MainForm && Renvaren.UI.Platform.Instance.IsMultiPanel)
			{
				AppForm.Instance.MinimizeFirstPanel(velocityX < 0);
				return true;
			}

			// No page switching with no pages, with two pages side by side, or when the current
			// page is a map, directly or inside a FlipView, so map panning keeps its swipes.
			if (_views.Count == 0 || ShowTwoViews || (_selectedViewIndex >= 0 && ((_views[_selectedViewIndex] is IMapView) ||
				(_views[_selectedViewIndex] is FlipView && ((FlipView)_views[_selectedViewIndex]).SelectedView is IMapView))))
				return false;

			SwitchTab(velocityX < 0);
			return true;
		}

		public void OnLongPress(MotionEvent e)
		{
		}

		public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
		{
			return false;
		}

		public void OnShowPress(MotionEvent e)
		{
		}

		public bool OnSingleTapUp(MotionEvent e)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Steps in the given direction, skipping disabled tab items, and stops at either end
		/// without wrapping. With three tabs, the current one at 0 and tab 1 disabled, moving
		/// forward lands on 2. Requires a current page index of 0 or more.
		/// </summary>
		private void SwitchTab(bool toNextTab)
		{
			if (_tabBar != null && _views.Count > 1)
			{
				int previousViewIndex = _selectedViewIndex;
				int selectedViewIndex = _selectedViewIndex;
				do
				{
					if (toNextTab)
					{
						selectedViewIndex++;
						if (selectedViewIndex >= _views.Count)
							return;
					}
					else
					{
						selectedViewIndex--;
						if (selectedViewIndex < 0)
							return;
					}
				}
				while (!_tabBar.Items[selectedViewIndex].Enabled);

				// The setter shows the new page and hides the old one. The old page is made
				// visible again below so that it can slide out.
				SelectedViewIndex = selectedViewIndex;
				OnSelectedViewChanged();

				Animation inAnimation, outAnimation;
				if (toNextTab)
				{
					inAnimation = CreateAnimation(AnimationType.RightInAnimation);
					outAnimation = CreateAnimation(AnimationType.LeftOutAnimation);
				}
				else
				{
					inAnimation = CreateAnimation(AnimationType.LeftInAnimation);
					outAnimation = CreateAnimation(AnimationType.RightOutAnimation);
				}

				View previousView = _views[previousViewIndex];
				View selectedView = _views[selectedViewIndex];
				previousView.Visibility = ViewStates.Visible;

				inAnimation.AnimationStart += OnAnimationStart;
				inAnimation.AnimationEnd += OnAnimationEnd;
				outAnimation.AnimationStart += OnAnimationStart;
				// The handler detaches itself, undoes the count added when the slide started,
				// hides the old page once it is off screen and parks map and flip pages below the
				// content area.
				EventHandler<Animation.AnimationEndEventArgs> handler = null;
				handler = (s, e) => {
					e.Animation.AnimationEnd -= handler;
					_animationsCount--;
                    previousView.Visibility = ViewStates.Gone;
					if (previousView is MapView || previousView is FlipView)
						previousView.Layout(previousView.Left, previousView.Bottom, previousView.Right, previousView.Bottom + previousView.Height);
				};
				outAnimation.AnimationEnd += handler;

				previousView.StartAnimation(outAnimation);
				selectedView.StartAnimation(inAnimation);
			}
		}

		internal static bool IsInAnimation { get { return _animationsCount > 0; } }

		internal static void ResetAnimationCount() { _animationsCount = 0; }

		internal static void UpdateAnimationsCount(bool inc) { _animationsCount += (inc ? 1 : -1); }

		/// <summary>
		/// X offsets are fractions of the parent's width, e.g. entering from the right starts at
		/// 1.0 (one full width to the right) and ends at 0. Each slide lasts 200 ms.
		/// </summary>
		private Animation CreateAnimation(AnimationType type)
		{
			Animation animation = null;
			var duration = 200;
			switch (type)
			{
				case AnimationType.RightInAnimation:
					animation = new TranslateAnimation(Dimension.RelativeToParent, 1.0f, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0);
					break;
				case AnimationType.RightOutAnimation:
					animation = new TranslateAnimation(Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 1.0f, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0);
					break;
				case AnimationType.LeftInAnimation:
					animation = new TranslateAnimation(Dimension.RelativeToParent, -1.0f, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0);
					break;
				case AnimationType.LeftOutAnimation:
					animation = new TranslateAnimation(Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, -1.0f, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0);
					break;
				default:
					return null;
			}
			animation.Duration = duration;
			return animation;
		}

		private enum AnimationType
		{
			RightInAnimation, RightOutAnimation, LeftInAnimation, LeftOutAnimation
		};

		/// <summary>
		/// The start is counted here. The caller's end handler is expected to decrement the count,
		/// as the four On*AnimationEnd handlers below do.
		/// </summary>
		public void StartFormAnimation(Animation anim, EventHandler<Animation.AnimationEndEventArgs> endHandler)
		{
			anim.AnimationStart += OnAnimationStart;
			anim.AnimationEnd += endHandler;
			StartAnimation(anim);
		}

		private void OnAnimationStart(object sender, Animation.AnimationStartEventArgs args)
		{
			args.Animation.AnimationStart -= OnAnimationStart;
			_animationsCount++;
		}

		private void OnAnimationEnd(object sender, Animation.AnimationEndEventArgs args)
		{
			args.Animation.AnimationEnd -= OnAnimationEnd;
			_animationsCount--;
		}

		/// <summary>
		/// The count drops at once, but the cleanup is posted rather than run inside the animation
		/// callback. The form is then hidden and laid out one width to its left, off screen.
		/// </summary>
		internal void OnShowOutAnimationEnd(object sender, Animation.AnimationEndEventArgs args)
		{
			var animation = args.Animation;
			animation.AnimationEnd -= OnShowOutAnimationEnd;
			if (IsDisposed)
				animation.Dispose();
			else
			{
				_asyncHandler.Post(() => {
					Visibility = ViewStates.Gone;
					ClearAnimation();
					animation.Dispose();
					this.Layout(this.Left - this.Width, this.Top, this.Left, this.Bottom);
				});
			}
			_animationsCount--;
		}

		/// <summary>
		/// After the form slides in, the form beneath it is hidden once the animation is cleared,
		/// the same step ShowForm takes immediately when no animation is set.
		/// </summary>
		internal void OnShowInAnimationEnd(object sender, Animation.AnimationEndEventArgs args)
		{
			var animation = args.Animation;
			animation.AnimationEnd -= OnShowInAnimationEnd;
			if (IsDisposed)
				animation.Dispose();
			else
			{
				_asyncHandler.Post(() => {
					ClearAnimation();
					MakePreviousViewInvisible();
					animation.Dispose();
				});
			}
			_animationsCount--;
		}

		/// <summary>
		/// IsDisposed is checked again inside the posted action because the form may be disposed
		/// before the handler runs it.
		/// </summary>
		internal void OnHideInAnimationEnd(object sender, Animation.AnimationEndEventArgs args)
		{
			var animation = args.Animation;
			animation.AnimationEnd -= OnHideInAnimationEnd;
			if (IsDisposed)
				animation.Dispose();
			else
			{
				_asyncHandler.Post(() => {
					if (!IsDisposed)
						ClearAnimation();
					animation.Dispose();
				});
			}
			_animationsCount--;
		}

		/// <summary>
		/// After the form slides out, it is hidden and AppForm is told the close has finished.
		/// SafeInstance may be null, in which case that notice is skipped.
		/// </summary>
		internal void OnHideOutAnimationEnd(object sender, Animation.AnimationEndEventArgs args)
		{
			var animation = args.Animation;
			animation.AnimationEnd -= OnHideOutAnimationEnd;
			if (IsDisposed)
				animation.Dispose();
			else
			{
				_asyncHandler.Post(() =>
				{
					if (!IsDisposed)
					{
						Visibility = ViewStates.Gone;
						ClearAnimation();
						var app = AppForm.SafeInstance;
						if (app != null)
							app.CloseFormDidStop(this);
					}
					animation.Dispose();
				});
			}
			_animationsCount--;
		}

		void HideKeyboard()
		{
			InputMethodManager inputManager = (InputMethodManager)Context.GetSystemService("input_method");
			inputManager.HideSoftInputFromWindow(WindowToken, HideSoftInputFlags.None);
		}

		/// <summary>
		/// Clears focus either within this form or anywhere in the window. When the form is
		/// detached, a focus that lies inside this form is left alone.
		/// </summary>
		void FinishEditors(bool onlySelf)
		{
			View root = onlySelf ? this : this.RootView;
			if (root != null)
			{
				View focused = root.FindFocus();
				if (focused != null && (Android.Support.V4.View.ViewCompat.IsAttachedToWindow(this) || focused != FindFocus()))
					focused.ClearFocus();
			}
		}

		/// <summary>
		/// Side-by-side mode shows both pages. Otherwise the tab bar's selection decides, but only
		/// when it has more than one item; a selection index outside the page range shows nothing
		/// new.
		/// </summary>
		void SetTabPagesVisibility()
		{
			if (ShowTwoViews)
			{
				_views[0].Visibility = ViewStates.Visible;
				_views[1].Visibility = ViewStates.Visible;
				return;
			}

			if (_tabBar != null && _tabBar.Items != null && _tabBar.Items.Count > 1)
			{
				var selectedViewIndex = _tabBar.SelectedIndex;
				if (selectedViewIndex >= 0 && selectedViewIndex < _views.Count)
					ShowView(selectedViewIndex);
			}
			else ShowView(0);
		}

        private long _lastPrimaryBtnClick;
		private void OnPrimaryButtonClicked(object sender, EventArgs args)
		{
			if (_primaryCommand != null)
			{
				OnButtonClick(() => _primaryCommand.Execute(), ref _lastPrimaryBtnClick);
			}
		}

		private long _lastSecondaryBtnClick;
		private void OnSecondaryButtonClicked(object sender, EventArgs args)
		{
			if (_secondaryCommand != null)
			{
                OnButtonClick(() => _secondaryCommand.Execute(), ref _lastSecondaryBtnClick);
			}
		}

        private long _lastBackBtnClick;
		private void OnBackButtonClicked(object sender, EventArgs e)
		{
            OnButtonClick(() => Close(), ref _lastBackBtnClick);
        }
        
        /// <summary>
        /// Ignored while a filter picker is open or after disposal. lastClickTime is passed by ref
        /// so each button keeps its own half-second window.
        /// </summary>
        private void OnButtonClick(Action action, ref long lastClickTime)
        {
            if (_filterPicker == null && !IsDisposed)
            {
                long currentTime = DateTime.Now.Ticks;
                //Prevention of buttons double click -> 0.5s
                if (currentTime - lastClickTime > 5000000)
                {
                    lastClickTime = currentTime;
                    HideKeyboard();
                    FinishEditors(false);
                    action();
                    lastClickTime = DateTime.Now.Ticks; // is required because the action may last for some time
                }
            }
        }

		/// <summary>
		/// A double tap toggles maximizing, through the owner window when modal or through AppForm
		/// when more panels exist and Maximizing is not cancelled. A single tap opens the filter
		/// picker for the current page, or for the other page when side by side, anchored to the
		/// navigation bar.
		/// </summary>
		private void OnNavigationBarClicked(object sender, NavigationBar.NavigationBarClickedEventArgs e)
		{
			if (e.Double)
			{
				if (IsModal)
				{
					if (OwnerWindow != null)
						OwnerWindow.IsMaximized = !OwnerWindow.IsMaximized;
				}
				else if (AppForm.Instance.HasMorePanels && OnMaximizing())
					Maximize(!_Maximized, true);
			}
			else
			{
				HideKeyboard();
				FinishEditors(false);

				bool filterPickerShowed = false;
				IFilterGroupView filterView = null;

				if (_selectedViewIndex >= 0 && _selectedViewIndex < _views.Count)
				{
					filterView = _views[_selectedViewIndex] as IFilterGroupView;
					if (filterView == null && ShowTwoViews)
						filterView = _views[1 - _selectedViewIndex] as IFilterGroupView;
				}
				if (filterView != null)
				{
					FilterGroup fg = filterView.FilterGroup;
					if (fg == null && ShowTwoViews)
					{
						filterView = _views[1 - _selectedViewIndex] as IFilterGroupView;
						if (filterView != null)
							fg = filterView.FilterGroup;
					}
					if (fg != null)
					{
						filterPickerShowed = true;
						if (_filterPicker == null)
						{
							_filterPicker = new FilterPicker(Context);
							_filterPicker.DoneText = "OK";
							_filterPicker.DismissEvent += OnFilterPickerDismissed;
						}

						_filterPicker.FilterView = filterView;
						_filterPicker.Show((View)sender);
					}
				}
				// When no picker opened on a single-panel device, the tap instead toggles the tab
				// bar of a flexible grid. The grid is found directly, as a flip page's selected
				// page, or as the one expanded panel of a splitter.
				if (!filterPickerShowed && !Renvaren.UI.Platform.Instance.IsMultiPanel)
				{
					GridView gridView = filterView as GridView;
					if (gridView == null)
					{
						FlipView flipView = filterView as FlipView;
						if (flipView != null)
							gridView = flipView.SelectedView as GridView;
                        else
                        {
                            SplitterView splitterView = filterView as SplitterView;
                            if (splitterView != null && (splitterView.IsFirstCollapsed != splitterView.IsSecondCollapsed))
                                gridView = (splitterView.IsFirstCollapsed ? splitterView.SecondPanel : splitterView.FirstPanel) as GridView;
						}
					}
					if (gridView != null && gridView.IsFlexible)
						gridView.ToggleTabBarVisibility();
				}
			}
		}

		void Handle_tabBarItemSelected(object sender, EventArgs e)
		{
			ShowView(_tabBar.SelectedIndex);
			OnSelectedViewChanged();
		}

		void OnSelectedViewChanged()
		{
			var handler = SelectedViewChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		/// <summary>
		/// Keeps tab i enabled exactly when page i reports itself visible. Pages outside the tab
		/// range are ignored.
		/// </summary>
		void Handle_viewVisibilityChanged(object sender, EventArgs e)
		{
			int i = _views.IndexOf((View)sender);
			if (i != -1 && _tabBar != null && _tabBar.Items != null && i < _tabBar.Items.Count)
				_tabBar.Items[i].Enabled = ((IView)sender).IsVisible;
		}

		void RefreshCurrentAdvancedList()
		{
			var selectedViewIndex = SelectedViewIndex;
			if (selectedViewIndex >= 0 && selectedViewIndex < _views.Count)
			{
				var advanced = _views[SelectedViewIndex] as UltimateList.UltimateList;
				if (advanced != null) advanced.Invalidate();
			}
		}

		#region IForm Members

		/// <summary>
		/// Returns null for an index out of range instead of throwing.
		/// </summary>
		public object GetView(int index)
		{
			return _views.ElementAtOrDefault(index);
		}

		public int ViewCount
		{
			get { return _views.Count; }
		}

        /// <summary>
        /// A null or empty text hides the bar and its separator; otherwise both are created on
        /// first use and shown. They only take space while the tab bar is gone (see OnMeasure).
        /// </summary>
        public void SetupStatusBar(string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                if (_statusBarView != null)
                    _statusBarView.Visibility = ViewStates.Gone;
                if (_statusBarSeparator != null)
                    _statusBarSeparator.Visibility = ViewStates.Gone;
            }
            else
            {
                if (_statusBarView == null)
                {
                    _statusBarView = new TextView(Context);
                    // Text is 10 scaled px, with 5 scaled px padding on every side and room for at
                    // least two lines.
                    _statusBarView.SetTextSize(ComplexUnitType.Px, Platform.Scale(10f));
                    _statusBarView.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
                    _statusBarView.Gravity = GravityFlags.Center;
                    int padding = Platform.Scale(5);
                    _statusBarView.SetPadding(padding, padding, padding, padding);
                    _statusBarView.SetMinLines(2);
                    // Colors are applied now only if the separator already exists; otherwise the
                    // call below, made after the separator is created, colors both.
                    if (_statusBarSeparator != null)
                        SetStatusBarColors();
                    AddView(_statusBarView);
                }
                if (_statusBarSeparator == null)
                {
                    _statusBarSeparator = new View(Context);
                    SetStatusBarColors();
                    AddView(_statusBarSeparator);
                }
                _statusBarView.Text = text;
                _statusBarView.Visibility = ViewStates.Visible;
                _statusBarSeparator.Visibility = ViewStates.Visible;
            }
        }

        private void SetStatusBarColors()
        {
            if (_statusBarView != null)
            {
                _statusBarView.SetTextColor(Design.AppColors.TabForeground);
                _statusBarView.SetBackgroundColor(Design.AppColors.TabBackground);
            }
            if (_statusBarSeparator != null)
                _statusBarSeparator.SetBackgroundColor(Design.AppColors.ListSeparator);
        }

		public ICommand PrimaryCommand
		{
			get { return _primaryCommand; }
			set
			{
				_primaryCommand = value;
				if (_navigationBar != null)
					_navigationBar.SetPrimaryCommand(_primaryCommand);
			}
		}

		public ICommand SecondaryCommand
		{
			get { return _secondaryCommand; }
			set
			{
				_secondaryCommand = value;
				if (_navigationBar != null)
					_navigationBar.SetSecondaryCommand(_secondaryCommand);
			}
		}

		/// <summary>
		/// Null is stored as an empty string, so Caption is never null.
		/// </summary>
		public string Caption
		{
			get { return _caption; }
			set
			{
				if (value == null)
					value = "";
				
				_caption = value;
				_navigationBar.Title = _caption;
			}
		}

        private bool _isCloseVisible;
		public bool IsCloseVisible
		{
			get { return _isCloseVisible; }
			set
			{
				_isCloseVisible = value;
				if (_navigationBar != null)
					_navigationBar.ShowBackButton(_isCloseVisible);
			}
		}

		public string CloseLabel { get; set; }

		/// <summary>
		/// Must run after the pages are inserted. Each page becomes a hidden child and, if it is an
		/// IViewEx, gets a tab; AddTab may return null. The first page is shown, and the tab bar is
		/// visible only with two or more pages.
		/// </summary>
		public void EndCreate()
		{
			foreach (View v in _views)
			{
				v.Visibility = ViewStates.Gone;
				AddView(v);
				IViewEx ie = v as IViewEx;
				if (ie != null)
				{
					TabBarItem t = _tabBar.AddTab(ie.Label, ie.Name);
					if (t != null)
						t.Enabled = ((IView)ie).IsVisible;
				}
			}

			if (_views.Count > 0)
				ShowView(0);

			_tabBar.Visibility = (_views.Count < 2 ? ViewStates.Gone : ViewStates.Visible);
			RequestLayout();
		}

		/// <summary>
		/// Reports membership in the form stack, not Android view visibility.
		/// </summary>
		public bool Visible
		{
			get { return _stack != null && _stack.Contains(this); }
		}

		public bool CanMaximize { get; set; }
		public bool IsMaximized
		{
			get
			{
				return _Maximized;
			}
			set
			{
				Maximize(value, true);
			}
		}
		internal bool _Maximized { get; set; }
		/// <summary>
		/// AppForm decides the actual state. If it disagrees with the request while the form has no
		/// parent, the requested value is kept instead. Maximized is raised on every call, even
		/// when nothing changed.
		/// </summary>
		public void Maximize(bool maximize, bool animate)
		{
			bool maximized = AppForm.Instance.MaximizeForm(maximize ? this : null);
			if (maximized != maximize && Parent == null)
				_Maximized = maximize;
			else _Maximized = maximized;
			var handler = Maximized;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		public event EventHandler Maximized;
		public event EventHandler<CancelEventArgs> Maximizing;
		/// <summary>
		/// Cancel starts as !CanMaximize and handlers may flip it. With no handlers, CanMaximize
		/// alone decides.
		/// </summary>
		private bool OnMaximizing()
		{
			var handler = Maximizing;
			if (handler != null)
			{
				var e = new CancelEventArgs(!CanMaximize);
				handler(this, e);
				return !e.Cancel;
			}
			return CanMaximize;
		}

        public FormPlacementPolicy PlacementPolicy { get; set; }

		public bool IsModal { get; private set; }

		public bool ShowTitle
		{
			get => _navigationBar.Visibility == ViewStates.Visible;
            set => _navigationBar.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
        }

		#endregion

		#region BaseForm members

		public static void ResetFormStack()
		{
			_stack.Clear();
		}

		/// <summary>
		/// True when every entry is disposed, even if the list itself is not empty.
		/// </summary>
		public static bool IsFormStackEmpty
		{
			get
			{
				if (_stack.Count > 0)
					foreach (BaseForm bf in _stack)
					{
						if (!bf.IsDisposed)
							return false;
					}
				return true;
			}
		}

		/// <summary>
		/// Index -1 hides the current page and shows none, as OnClosed uses. Any other index must
		/// be within the page range. The caption subscription moves from the old page to the new
		/// one.
		/// </summary>
		void ShowView(int index)
		{
			if (_selectedViewIndex == index)
				return;

			HideKeyboard();
			FinishEditors(false);

			if (_selectedViewIndex >= 0 && _selectedViewIndex < _views.Count && _views[_selectedViewIndex] != null)
			{
				View prevView = _views[_selectedViewIndex];
				if (prevView is IFilterGroupView)
					((IFilterGroupView)prevView).CaptionFilterGroupChanged -= OnCaptionFilterGroupChanged;
				prevView.Visibility = ViewStates.Gone;
				if (prevView is MapView || prevView is FlipView)
					prevView.Layout(prevView.Left, prevView.Bottom, prevView.Right, prevView.Bottom + prevView.Height);
			}

			_selectedViewIndex = index;

			if (_selectedViewIndex >= 0)
			{
				View view = _views[_selectedViewIndex];
				if (view is IFilterGroupView)
					((IFilterGroupView)view).CaptionFilterGroupChanged += OnCaptionFilterGroupChanged;
				view.Visibility = ViewStates.Visible;
			}

			SetSubtitle();
		}

		/// <summary>
		/// Takes the subtitle and picker indicator from the current page. When side by side and
		/// that page offers neither, the other page is tried.
		/// </summary>
		void SetSubtitle()
		{
			if (_navigationBar != null)
			{
				var filterView = _selectedViewIndex >= 0 ? _views[_selectedViewIndex] as IFilterGroupView : null;
				if (filterView != null)
				{
					_navigationBar.Subtitle = filterView.Caption;
					_navigationBar.IsPickerIndicatorVisible = (filterView.FilterGroup != null);
				}
				else
				{
					_navigationBar.Subtitle = null;
					_navigationBar.IsPickerIndicatorVisible = false;
				}
				//  if the second view is visible try get subtitle and enable filter picker for that view
				if (_selectedViewIndex >= 0 && ShowTwoViews && string.IsNullOrEmpty(_navigationBar.Subtitle) && !_navigationBar.IsPickerIndicatorVisible)
				{
					int i = 1 - _selectedViewIndex;
					filterView = _views[i] as IFilterGroupView;
					if (filterView != null)
					{
						_navigationBar.Subtitle = filterView.Caption;
						_navigationBar.IsPickerIndicatorVisible = (filterView.FilterGroup != null);
					}
				}
			}
		}

		/// <summary>
		/// When side by side, an empty, unfiltered sender does not wipe a subtitle or indicator
		/// that the other page still provides.
		/// </summary>
		void OnCaptionFilterGroupChanged(object sender, EventArgs e)
		{
			string caption = ((IFilterGroupView)sender).Caption;
			bool isFilteringActive = ((IFilterGroupView)sender).FilterGroup != null;
			// if there are two views and sender has caption or filtering is active try get subtitle and enable filter picker from other view
			if (ShowTwoViews && string.IsNullOrEmpty(caption) && !isFilteringActive)
			{
				int i = (sender == _views[0]) ? 1 : 0;
				var view = _views[i] as IFilterGroupView;
				if (view != null)
				{
					if (!string.IsNullOrEmpty(view.Caption) || view.FilterGroup != null)
						return;
				}
			}
			if (_navigationBar != null)
			{
				_navigationBar.Subtitle = caption;
				_navigationBar.IsPickerIndicatorVisible = isFilteringActive;
			}
		}

		/// <summary>
		/// Disposal is posted because this runs inside the picker's own dismiss callback. The
		/// filter-changed notice goes to the page whose filter group the picker was editing, using
		/// the same choice as OnNavigationBarClicked.
		/// </summary>
		void OnFilterPickerDismissed(object sender, EventArgs e)
		{
            var fp = sender as FilterPicker;
			if (fp == _filterPicker)
			{
				_filterPicker = null;
				fp.DismissEvent -= OnFilterPickerDismissed;
				_asyncHandler.Post(fp.Dispose);
			}

			var filterView = _views[_selectedViewIndex] as IFilterGroupView;
			if ((filterView == null || filterView.FilterGroup == null) && ShowTwoViews)
				filterView = _views[1 - _selectedViewIndex] as IFilterGroupView;

			if (filterView != null)
				filterView.RaiseFilterChanged();
		}

		/// <summary>
		/// Showing moves the form to the top of the stack, hides the previous form unless an
		/// animation will do it later, and syncs the tab bar. Hiding removes the form, then walks
		/// down the stack, dropping disposed forms until a live one is brought forward. An emptied
		/// stack re-shows the main form.
		/// </summary>
		void ShowForm(bool show, bool modal)
		{
			ActivateEventHandlers(show);

			if (show)
			{
				IsModal = modal;
				if (ShowTwoViews && _tabBar != null)
				{
					_tabBar.Visibility = ViewStates.Gone;
					_views[0].Visibility = ViewStates.Visible;
					_views[1].Visibility = ViewStates.Visible;
				}
			}

			int index = _stack.IndexOf(this);
			if (show)
			{
				Visibility = ViewStates.Visible;
				AppForm.Instance.ShowForm(this, true, modal);

				// Tells whether the form was already on the stack, so a re-show in multi-panel
				// mode can repaint its parent.
				bool exists = false;
				if (index >= 0)
				{
					_stack.RemoveAt(index);
					exists = true;
				}
				_stack.Add(this);

				if (Animation == null)
					MakePreviousViewInvisible();

				if (_views.Count > 0)
				{
					SetTabPagesVisibility();
					if (_tabBar != null && _selectedViewIndex < _tabBar.Items.Count)
						_tabBar.SelectedIndex = _selectedViewIndex;
				}

				AppForm.Instance.Form = this;

				// Navigation bar may not be visible at this point, the form is not shown in two-panel mode for the first time.
				if (AppForm.Instance.HasMorePanels && exists && Parent is ViewGroup vg)
				{
					vg.Invalidate();
				}
			}
			else
			{
				if (index >= 0)
					_stack.RemoveAt(index);
				if (_stack.Count > 0)
				{
					for (int i = _stack.Count - 1; i >= 0; --i)
					{
						BaseForm bf = _stack[i];
						if (!bf.IsDisposed)
						{
							if (bf.Parent != null)
							{
								bf.BringToFront();
								AppForm.Instance.Form = bf;
							}
							bf.RefreshCurrentAdvancedList();
							break;
						}
						else _stack.RemoveAt(i);
					}
				}
				try
				{
					if (Parent != null)
						AppForm.Instance.ShowForm(this, false, IsModal);
				}
				catch { }

				if (_stack.Count == 0 && this != FormFactory.MainForm)
				{
					AppForm.Instance.Form = null;
					FormFactory.MainForm.Visibility = ViewStates.Visible;
				}
			}
		}

		/// <summary>
		/// Requires all four conditions: a multi-panel device, a modal form, exactly two pages, and
		/// not both of them detail views.
		/// </summary>
		internal bool ShowTwoViews
		{
			get { return Renvaren.UI.Platform.Instance.IsMultiPanel && IsModal && _views.Count == 2 && !(_views[0] is IDetailView && _views[1] is IDetailView); }
		}

		/// <summary>
		/// On a single panel the previous form is always hidden. With several panels, it is hidden
		/// only when it shares this form's parent, i.e. the same panel.
		/// </summary>
		internal void MakePreviousViewInvisible()
		{
			if (!AppForm.Instance.HasMorePanels || PreviousForm.Parent == Parent)
				PreviousForm.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// With fewer than two stacked forms, the main form counts as the previous one; with an
		/// empty stack, it counts as the actual one.
		/// </summary>
		internal BaseForm PreviousForm { get { return _stack.Count > 1 ? _stack[_stack.Count - 2] : FormFactory.MainForm; } }
		internal BaseForm ActualForm { get { return _stack.Count > 0 ? _stack[_stack.Count - 1] : FormFactory.MainForm; } }

		/// <summary>
		/// Hides the current page, which also drops its caption subscription, before FormClosed is
		/// raised.
		/// </summary>
		internal virtual void OnClosed()
		{
			ShowView(-1);
			var handler = FormClosed;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		#endregion

		#region IForm interface implementation

		/// <summary>
		/// The main form starts the application instead of being pushed onto the stack; any other
		/// form is shown non-modal.
		/// </summary>
		public void Show()
		{
			if (this == FormFactory.MainForm)
			{
				ActivateEventHandlers(true);
				ShowImage();
				AppForm.Instance.RunApplication(this);
			}
			else ShowForm(true, false);
		}

		/// <summary>
		/// On multi-panel with two pages, the page that is not selected is also subscribed for
		/// caption changes, so the subtitle can come from either page.
		/// </summary>
		public void ShowModal(IForm owner)
		{
			ShowForm(true, true);
			if (Renvaren.UI.Platform.Instance.IsMultiPanel && _views.Count == 2)
			{
				int index = 1 - _selectedViewIndex;
				var filterView = _views[index] as IFilterGroupView;
				if (filterView != null)
				{
					filterView.CaptionFilterGroupChanged += OnCaptionFilterGroupChanged;
					SetSubtitle();
				}
			}
		}

		public void Close()
		{
			TryClose();
		}

		/// <summary>
		/// Returns false when the Java peer is already gone or a FormClosing handler cancels.
		/// </summary>
		public bool TryClose()
		{
			if (Handle == IntPtr.Zero)
				return false;

			if (CanClose())
			{
				InternalClose();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Focus inside this form is cleared before FormClosing handlers are asked.
		/// </summary>
		internal bool CanClose()
		{
			FinishEditors(true);

			CancelEventArgs e = new CancelEventArgs(false);
			var handler = FormClosing;
			if (handler != null)
				handler(this, e);
			return !e.Cancel;
		}

		internal void InternalClose()
		{
			ShowForm(false, false);
		}

        /// <summary>
        /// Makes this the main form, so Show takes the application-start path.
        /// </summary>
        public void RunEventLoop()
        {
            _navigationBar.ShowIcon();
            FormFactory.MainForm = this;
            FormFactory.MainForm.Show();
        }

		/// <summary>
		/// The delay is in milliseconds. The runnable registers itself in the pending list when
		/// built, and nothing is posted after disposal.
		/// </summary>
		public void InvokeOnUIThread(Action<object> action, object parameter, int delay)
		{
			if (_asyncHandler != null)
				_asyncHandler.PostDelayed(new InvokeRunnable(_pendingRunnables, action, parameter), delay);
		}

		/// <summary>
		/// The list is copied and cleared under the lock, then the callbacks are removed and
		/// disposed outside it. Failures during removal are swallowed.
		/// </summary>
		private void ClearPendingRunnables()
		{
			if (_asyncHandler != null)
			{
				InvokeRunnable[] runnables = null;
				lock (_pendingRunnables)
				{
					runnables = _pendingRunnables.ToArray();
					_pendingRunnables.Clear();
				}
				try
				{
					foreach (var r in runnables)
					{
						_asyncHandler.RemoveCallbacks(r);
						r.Dispose();
					}
				}
				catch { }
			}
		}

		/// <summary>
		/// With default text the dialog closes on a tap outside; otherwise it is made cancelable.
		/// </summary>
		public void MessageBox(Action<int> callback, string title, bool multiline, string defaultText, params string[] buttons)
		{
			PopupDialog dlg = ActionSelector.Show(Context, callback, title, defaultText, buttons);
			if (!String.IsNullOrEmpty(defaultText))
			{
				dlg.SetCanceledOnTouchOutside(true);
			}
			else dlg.SetCancelable(true);
		}

		/// <summary>
		/// Background progress is tied to the navigation bar's indicator, which is null when there
		/// is no navigation bar. Otherwise a progress dialog is opened.
		/// </summary>
		public IProgress ShowProgress(string caption, bool background)
		{
			if (background)
				return new StatusBarBackgroundProgress(_navigationBar?.ShowBackgroundProgress(), caption);
			return RenvarenProgressDialog.DialogOpen(Context, caption);
		}

        public void ShowBackgroundProgress(string caption, int percent)
        { }

		/// <summary>
		/// Only one overlay exists at a time. A previous one is detached without being disposed and
		/// then replaced. The form stays disabled until the returned object is disposed.
		/// </summary>
		public IDisposable ShowPleaseWait(string caption)
		{
            if (_pleaseWaitView != null)
            {
                RemoveView(_pleaseWaitView);
                _pleaseWaitView.Disposing -= OnPleaseWaitViewDisposing;
                _pleaseWaitView = null;
                Enabled = true;
            }
            _pleaseWaitView = new PleaseWaitView(Context);
            _pleaseWaitView.Label = caption;
            _pleaseWaitView.Disposing += OnPleaseWaitViewDisposing;
            AddView(_pleaseWaitView);
            Enabled = false;
            return _pleaseWaitView;
		}

		public int SelectedViewIndex
		{
			get
			{
				if (Caption == "Payment Summary")
				{
					_tabBar.Visibility = ViewStates.Visible;
				}
				// The stored -1 (no page shown) is reported as 0.
				var tmp = Math.Max(0, _selectedViewIndex);
				if (Caption == "Payment Summary")
				{
					_tabBar.Visibility = ViewStates.Gone;
				}
				return tmp;
			}
			set
			{
				if (Caption == "Payment Summary")
				{
					_tabBar.Visibility = ViewStates.Visible;
				}
				// With the tab bar visible, its selection drives which page shows; otherwise the
				// page is shown directly. Nothing happens without pages.
				if (_tabBar != null && _views.Count > 0)
				{
					_tabBar.SelectedIndex = value;
					if (_tabBar.Visibility == ViewStates.Visible)
						SetTabPagesVisibility();
					else
						ShowView(value);
					OnSelectedViewChanged();
				}
				if (Caption == "Payment Summary")
				{
					_tabBar.Visibility = ViewStates.Gone;
				}
			}
		}

		public object SelectedView
		{
			get
			{
				var i = SelectedViewIndex;
				var count = ViewCount;
				return i >= 0 && i < count ? GetView(i) : null;
			}
		}

		/// <summary>
		/// Maps each interface type to its implementation: list and filter-list share one class,
		/// with the filter shown only for the latter, and grid and flexible grid share GridView.
		/// The view is returned without being added; InsertView and EndCreate do that.
		/// </summary>
		public IView CreateView(Type viewType, string name, string label)
		{
			IView v;
			if (viewType == typeof(IListView) || viewType == typeof(IFilterListView))
			{
				v = new UltimateList.UltimateList(Context)
					{
						IsFilterVisible = (viewType == typeof(IFilterListView)),
						Form = this
					};
			}
			else if (viewType == typeof(IDetailView))
				v = new NewDetailView.NewDetailView(Context) { Form = this };
			else if (viewType == typeof(IWSDetailView))
				v = new NewDetailView.WSNewDetailView(Context) { Form = this };
			else if (viewType == typeof(IAppointmentView))
				v = new AppointmentView(Context) { Form = this };
			else if (viewType == typeof(IDocumentView))
				v = new DocumentView(Context) { Form = this };
			else if (viewType == typeof(IMapView))
				v = new MapView(Renvaren.UI.Platform.MapProvider, Context) { Form = this };
			else if (viewType == typeof(IGridView) || viewType == typeof(IFlexiGridView))
				v = new GridView(Context) { Form = this };
			else if (viewType == typeof(IChartView))
				v = new ChartView(Context) { Form = this };
			else if (viewType == typeof(IFlipView))
				v = new FlipView(Context) { Form = this };
			else if (viewType == typeof(ISplitterView))
				v = new SplitterView(Context) { Form = this };
			else if (viewType == typeof(IWebView))
				v = new WebViewImpl(Context) { Form = this };
            else if (viewType == typeof(IRoutePlanView))
                v = new RoutePlanView(Context, this);
			else if (viewType == typeof(IMarkupView))
				v = new MarkupView(Context) { Form = this };
			else
				throw new ArgumentException("Invalid View Type: " + viewType);

			IViewEx vx = v as IViewEx;
			if (!(v is IViewEx))
				throw new Exception("Created view must implement INamedView interface");

			vx.Name = name;
			vx.Label = label;
			return v;
		}

		/// <summary>
		/// Any index outside the current range appends, e.g. with three pages both 3 and 5 insert
		/// at 3. The page only becomes a child in EndCreate.
		/// </summary>
		public void InsertView(int index, object view)
		{
			if (view is IViewEx)
				((IViewEx)view).VisibilityChanged += Handle_viewVisibilityChanged;

			if (index < 0 || index >= _views.Count) //append
				index = _views.Count;

			_views.Insert(index, (View)view);
		}

		/// <summary>
		/// Throws for an index out of range and returns null for a page that is not an IView.
		/// </summary>
		public IView this[int index]
		{
			get { return _views[index] as IView; }
		}

		public event EventHandler<CancelEventArgs> FormClosing;
		public event EventHandler FormClosed;
		public event EventHandler SelectedViewChanged;

		public static IImageProvider ImageProvider { get; set; }

		#endregion

		public bool IsWideModal { get; set; }

		/// <summary>
		/// A Java runnable that joins the shared pending list when created and leaves it when
		/// disposed. Run invokes the action at most once and then disposes itself.
		/// </summary>
		private class InvokeRunnable : Java.Lang.Object, Java.Lang.IRunnable
		{
			private Action<object> _action;
			private object _parameter;
			private List<InvokeRunnable> _pendingRunnables;

			public InvokeRunnable(List<InvokeRunnable> pendingRunnables, Action<object> action, object parameter)
			{
				_pendingRunnables = pendingRunnables;
				_action = action;
				_parameter = parameter;
				lock (_pendingRunnables)
				{
					_pendingRunnables.Add(this);
				}
			}

			/// <summary>
			/// The action and parameter are dropped even on finalizer disposal, so a disposed
			/// runnable that still runs does nothing.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					lock (_pendingRunnables)
					{
						_pendingRunnables.Remove(this);
					}
				}
				_action = null;
				_parameter = null;
				base.Dispose(disposing);
			}

			public void Run()
			{
				if (_action != null)
					_action(_parameter);
				Dispose();
			}
		}
	}
}
