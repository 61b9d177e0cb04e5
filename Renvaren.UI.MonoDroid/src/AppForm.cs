/*
 * Hosts every application form in one Android view and arranges the forms in panels. On a device
 * big enough for more than one panel, three stacked panels are created; otherwise there is a
 * single panel. Layout is driven by the current orientation's panel count, by which panels hold
 * forms, by the maximized panel, and by a 0–100 progress value that a ValueAnimator feeds in to
 * slide panels. ShowForm places or removes a form and starts the in or out animation, and
 * CloseFormDidStop finishes every close. Input is blocked while any animation runs. A message bar
 * can take over the status bar area using the window's top inset. CreateInstance and Initialize
 * must run before RunApplication, ShowForm or SetAppStyle, because the panels and the form list
 * are only created in Initialize.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using MobileCrm.UI;
using Android.Views;
using Android.Util;
using Android.Animation;

namespace Renvaren.UI.MonoDroid
{
	 /// <summary>
	 /// Single root view group that owns the panels, the list of open forms, the maximized state
	 /// and the slide animator, and also serves as BaseWindow's popup view manager.
	 /// </summary>
	 public class AppForm : ViewGroup
	{
		#region Property
		/// <summary>
		/// Only the first call creates the instance; later calls keep the existing one and ignore
		/// their context. The new instance is also registered as BaseWindow.PopupViewManager.
		/// </summary>
		public static void CreateInstance(Context context)
		{
			if (InstanceField == null)
			{
				InstanceField = new AppForm(context);
				BaseWindow.PopupViewManager = InstanceField;
			}
		}

		/// <summary>
		/// Unregisters from BaseWindow and drops the singleton, so the next CreateInstance builds a
		/// fresh view.
		/// </summary>
		public static void CleanupInstance()
		{
			BaseWindow.PopupViewManager = null;
			InstanceField = null;
		}
		
		/// <summary>
		/// Throws if CreateInstance has not run yet. Use SafeInstance when null is an acceptable
		/// answer.
		/// </summary>
		public static AppForm Instance
		{
			get
			{
				if(InstanceField == null)
				{
					throw new NullReferenceException("AppForm.CreateInstance was not called.");
				}
				return InstanceField;
			}
		}

		public static AppForm SafeInstance
		{
			get
			{
				return InstanceField;
			}
		}

		public static bool InstanceExists
		{
			get
			{
				return InstanceField != null;
			}
		}
		#endregion

		#region Field
		private static AppForm InstanceField;
		#endregion
		/// <summary>
		/// Panels are indexed by the numeric value of FormPlacementPolicy: Left, Middle and Right.
		/// Stretch is redirected to Right in ShowForm.
		/// </summary>
		private const int PanelsCount = 3;
		/// <summary>
		/// Duration shared by the translate, fade and layout animations.
		/// </summary>
		private const int PanelsPadding = 1;
		private const int AnimationDuration = 250;//ms

		private ViewGroup[] _panels;
		private View _barBackground;
		private TextView _messageView;
		/// <summary>
		/// Top system inset taken from the window insets. It is subtracted from the panels'
		/// measured height and used as the message bar's height.
		/// </summary>
		private int _messageViewHeight = 0;
		
		/// <summary>
		/// Panel count seen by the last OnSizeChanged, so a rotation that changes the count can be
		/// detected. It starts at 1.
		/// </summary>
		private int _lastPanelsCount = 1;
		private int HomeFormWidth;
		private int HomeFormThinWidth;

		/// <summary>
		/// Slide progress in percent, set by the layout animator. At 0 the newest panel fully
		/// covers its slot; at 100 it has slid out to the right. It is reset to 0 when an animation
		/// ends.
		/// </summary>
		private int _animationProgress;
		private ValueAnimator _layoutAnimator;
		private BaseForm _closingForm; //form closing by back animation; we first need to finish the animation;

		/// <summary>
		/// Which panel, if any, currently fills the whole width. It is reset to None when that
		/// panel empties.
		/// </summary>
		private MaximizedPanel _maximizedPanel;

		/// <summary>
		/// Forms currently shown, without duplicates, in the order they were added.
		/// </summary>
		private List<BaseForm> _forms;
		private int _landscapePanelsCount;
		private int _portraitPanelsCount;
		private BaseForm _currentForm;

		private enum AnimationType
		{
			InAnimation,
			OutAnimation,
			InAnimation2nd,
			OutAnimation2nd,
			AppCloseAnimation
		}

		private enum MaximizedPanel
		{
			None,
			Middle,
			Right
		}

		/// <summary>
		/// Re-applies theme colors. The view's own background shows through the 1- and 2-pixel gaps
		/// left between panels, so it acts as the panel divider. _forms must already exist, which
		/// means Initialize has to run first.
		/// </summary>
		public void SetAppStyle()
		{
			if (_forms.Count > 0)
			{
				_forms[0].SetAppColor();
			}
			SetBackgroundColor(Design.AppColors.ListSeparator);
			if (_barBackground != null)
			{
				_barBackground.SetBackgroundColor(Design.AppColors.TitleBackground);
			}
			// From API 21 the status bar color can be set. It uses the title color with its HSL
			// lightness capped at 0.5. For example, lightness 0.8 becomes 0.5 with the same hue
			// and saturation, so the bar is never lighter than mid tone.
			if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
			{
				var window = ((Activity)Context).Window;
				window.ClearFlags(WindowManagerFlags.TranslucentStatus);
				window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
				var color = Design.AppColors.TitleBackground;
				var tone = color.GetBrightness();
				if (tone > 0.5f)
				{
					tone = 0.5f;
					var hue = color.GetHue();
					var saturation = color.GetSaturation();
					color = ColorConversion.HSLToColor(color.A, hue, saturation, tone);
				}
				window.SetStatusBarColor(color);
			}
		}

		/// <summary>
		/// Private: instances come only from CreateInstance. The shared animation count is reset so
		/// no stale count blocks input in the new instance.
		/// </summary>
		private AppForm(Context context) : base(context)
		{
			BaseForm.ResetAnimationCount();
		}

		/// <summary>
		/// Always reports success; showing the toast is delegated to ToastInfo.
		/// </summary>
		public bool ShowToastInfo(string message, int timeout, string imageName, Action<object> clickHandler, object context)
		{
			new ToastInfo(Context, message, imageName, clickHandler, context).Show(timeout);
			return true;
		}

		/// <summary>
		/// Decides once, from the physical screen, whether more than one panel can ever be used. It
		/// then builds either the three panels plus a title-colored bar behind them, or a single
		/// panel.
		/// </summary>
		public void Initialize()
		{
			#region Panels setup
			IPlatform platform = Renvaren.UI.Platform.Instance;
			// The longer side is used for landscape and the shorter side for portrait, whatever
			// the current orientation is.
			var pwidth = Math.Max(platform.ScreenWidth, platform.ScreenHeight);
			var pheight = Math.Min(platform.ScreenWidth, platform.ScreenHeight);
			var inchWidth = ((float) pwidth / platform.ScreenDensity);
			var inchHeight = ((float) pheight / platform.ScreenDensity);

			HomeFormWidth = Platform.Scale(250);
			HomeFormThinWidth = Platform.Scale(80);
			_landscapePanelsCount = GetPanelsCount(inchWidth, pwidth);
			_portraitPanelsCount = GetPanelsCount(inchHeight, pheight);
			// True if either orientation allows two or three panels. This is what decides whether
			// the three-panel machinery exists at all.
			HasMorePanels = _landscapePanelsCount > 1 || _portraitPanelsCount > 1;

			if (HasMorePanels)
			{
				_barBackground = new View(Context);
				_barBackground.SetBackgroundColor(Design.AppColors.TitleBackground);
				// Added before the panels, so it is drawn beneath them and shows only where the
				// panels leave it uncovered.
				AddView(_barBackground);
			}
			var panelsCount = HasMorePanels ? PanelsCount : 1;
			_panels = new ViewGroup[panelsCount];
			for (int i = 0; i < panelsCount; i++)
			{
				_panels[i] = new FrameLayout(Context);
				AddView(_panels[i]);
			}
			#endregion
			_forms = new List<BaseForm>();

			SetBackgroundColor(Design.AppColors.ListSeparator);
		}

		/// <summary>
		/// While BaseForm reports a running animation, touch input is consumed here and never
		/// reaches the forms.
		/// </summary>
		public override bool DispatchTouchEvent(MotionEvent e)
		{
			if (BaseForm.IsInAnimation)
			{
				return true;
			}
			return base.DispatchTouchEvent(e);
		}

		/// <summary>
		/// Key input is swallowed the same way while an animation runs.
		/// </summary>
		public override bool DispatchKeyEvent(KeyEvent e)
		{
			if (BaseForm.IsInAnimation)
			{
				return true;
			}
			return base.DispatchKeyEvent(e);
		}

		public bool HasMorePanels { get; private set; }

		/// <summary>
		/// Picks the landscape or portrait count from the current display metrics. A square display
		/// counts as portrait. When HasMorePanels is false, both counts are 1.
		/// </summary>
		public int GetPanelsCount()
		{
			var size = Context.Resources.DisplayMetrics;
			int width = size.WidthPixels;
			int height = size.HeightPixels;
			if (width > height)
			{
				return _landscapePanelsCount;
			}

			return _portraitPanelsCount;
		}

		/// <summary>
		/// Example: 1280 pixels over 8 units returns 3. 1280 pixels over 5 units returns 2, because
		/// the unit limit of 6 fails. 800 pixels over 5 units returns 2. 600 pixels returns 1.
		/// </summary>
		private int GetPanelsCount(float inchSize, int pixelSize)
		{
			if (inchSize < 6 || pixelSize < 1024)
			{
				if (inchSize > 4 && pixelSize > 640)
					return 2;
				else
					return 1;
			}
			return 3;
		}

		/// <summary>
		/// The first form always goes into the left panel without animation and is recorded in the
		/// form list.
		/// </summary>
		public void RunApplication(BaseForm form)
		{
			_panels[0].AddView(form, new ViewGroup.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent));
			AddForm(form);
			RequestLayout();
		}

		/// <summary>
		/// Resets the maximized state, then marks the Middle or Right panel as maximized if it
		/// holds the form. Passing null or a form in the left panel therefore clears maximization.
		/// It always returns false without relayout when only one panel exists.
		/// </summary>
		public bool MaximizeForm(BaseForm form)
		{
			var canMaximize = false;
			if (HasMorePanels)
			{
				_maximizedPanel = MaximizedPanel.None;
				if (form != null)
				{
					if (_panels[(int)FormPlacementPolicy.Middle].IndexOfChild(form) >= 0)
					{
						_maximizedPanel = MaximizedPanel.Middle;
						canMaximize = true;
					}
					else if (_panels[(int) FormPlacementPolicy.Right].IndexOfChild(form) >= 0)
					{
						_maximizedPanel = MaximizedPanel.Right;
						canMaximize = true;
					}
				}
				RequestLayout();
			}
			return canMaximize;
		}

		public void ShowForm(BaseForm form, bool show, bool modal)
		{
			ViewGroup viewGroup;
			if (HasMorePanels)
			{
				// Modal forms on multi-panel devices are shown in a popup dialog instead of a
				// panel. Hiding one dismisses that dialog, which runs the dismissing and dismiss
				// handlers below.
				if (modal)
				{
					if (show)
					{
						// A view can have only one parent, so the form is detached before it
						// becomes the dialog's content.
						if (form.Parent != null)
						{ 
							((ViewGroup) form.Parent).RemoveView(form);
						}

						var window = new PopupDialogAppForm(Context, form);
						window.DismissEvent += _popupWindow_DismissEvent;
						window.DismissingEvent += _popupWindow_DismissingEvent;
						window.Show();
						form.OwnerWindow = window;
					}
					else
					{
						var window = form.OwnerWindow;
						if (window != null)
						{
							window.Dismiss();
						}
					}
					return;
				}
				int placementPolicy = (int)form.PlacementPolicy;
				if (form.PlacementPolicy == FormPlacementPolicy.Stretch)
				{
					// The whole width: the Right panel, maximized once the form is in it.
					placementPolicy = (int)FormPlacementPolicy.Right;
					form._Maximized = true;
				}
				// Once the target panel is already maximized, a form that allows it inherits the
				// maximized state. Otherwise a non-maximized form clears the first maximized form
				// found and the panel-level state.
				viewGroup = _panels[placementPolicy];
				if (((placementPolicy == (int)FormPlacementPolicy.Middle && _maximizedPanel == MaximizedPanel.Middle) || (placementPolicy == (int)FormPlacementPolicy.Right && _maximizedPanel == MaximizedPanel.Right))
					&& form.CanMaximize)
				{
					form._Maximized = true;
				}
				else if (form._Maximized == false)
				{
					foreach (BaseForm baseForm in _forms)
					{
						if (baseForm._Maximized)
						{
							baseForm._Maximized = false;
							break;
						}
					}
					_maximizedPanel = MaximizedPanel.None;
				}
				if (show)
				{
					// The close button is shown for right-panel forms, on non-multi-panel
					// platforms, in single-panel orientation, or when the form is stacked on
					// another form in its panel. A first left or middle form in multi-panel mode
					// has no close button.
					form.IsCloseVisible = placementPolicy > (int)FormPlacementPolicy.Middle
						|| !Renvaren.UI.Platform.Instance.IsMultiPanel
						|| GetPanelsCount() == 1
						|| (viewGroup.ChildCount > 0 && form.Parent != viewGroup);
					viewGroup.Visibility = ViewStates.Visible;
				}
			}
			else
			{
				viewGroup = _panels[(int)FormPlacementPolicy.Left];
			}

			// Animation runs in single-panel orientation, when the panel is still empty (the whole
			// panel slides), or for the right panel. A form stacked onto a left or middle panel in
			// multi-panel mode appears without animation.
			bool animate = GetPanelsCount() == 1 || viewGroup.ChildCount == 0 || viewGroup == _panels[(int)FormPlacementPolicy.Right];
			if (show)
			{
				if ((form.Parent != null) && (form.Parent != viewGroup))
				{
					((ViewGroup)form.Parent).RemoveView(form);
				}
				if (form.Parent != viewGroup)
				{
					viewGroup.AddView(form, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
				}
				if (animate)
				{
					StartInAnimation(form);
				}
				AddForm(form);
				if (form._Maximized)
				{
					MaximizeForm(form);
				}
				// BringToFront moves the form to the end of its panel's children. That makes it
				// the one drawn on top and the one CloseFormDidStop treats as topmost.
				form.BringToFront();
				return;
			}
			// A disposed form cannot animate, so it is closed immediately.
			animate &= form.IsDisposed == false;
			if (animate)
			{
				StartOutAnimation(form);
				return;
			}
			CloseFormDidStop(form);
		}

		/// <summary>
		/// Runs before the dialog is dismissed. It cancels the dismissal when the form hides its
		/// close button or refuses CanClose. Exceptions from those checks are ignored and leave the
		/// dismissal allowed.
		/// </summary>
		private void _popupWindow_DismissingEvent(object sender, CancelEventArgs e)
		{
			var form = (sender as PopupDialogAppForm).Form;
			try
			{
				if (form != null)
				{
					e.Cancel = form.IsCloseVisible == false || form.CanClose() == false;
				}
			}
			catch { }
		}

		/// <summary>
		/// Completes a modal close: the form is detached, closed internally and notified. The
		/// handler unsubscribes itself first, and exceptions while closing are ignored.
		/// </summary>
		private void _popupWindow_DismissEvent(object sender, EventArgs e)
		{
			(sender as PopupDialogAppForm).DismissEvent -= _popupWindow_DismissEvent;
			var form = (sender as PopupDialogAppForm).Form;
			try
			{
				if (form != null)
				{
					form.RemoveFromParent();
					form.InternalClose();
					form.OnClosed();
					form = null;
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Final step of every non-modal close, called directly or after an out animation. In
		/// multi-panel mode an emptied panel is hidden and clears maximization. Otherwise the new
		/// top form of that panel is revealed and inherits any maximized state. A null form does
		/// nothing.
		/// </summary>
		internal void CloseFormDidStop(BaseForm closingForm)
		{
			if (closingForm != null)
			{
				if (closingForm.IsDisposed == false)
				{
					closingForm.ClearAnimation();
				}
				if (HasMorePanels)
				{
					ViewGroup viewGroup = closingForm.Parent as ViewGroup;
					if (viewGroup != null)
					{
						viewGroup.RemoveView(closingForm);
						if (viewGroup.ChildCount == 0)
						{
							viewGroup.Visibility = ViewStates.Gone;
							_maximizedPanel = MaximizedPanel.None;
						}
						else
						{
							BaseForm child = (BaseForm)viewGroup.GetChildAt(viewGroup.ChildCount - 1);
							child.Visibility = ViewStates.Visible;
							if (_maximizedPanel != MaximizedPanel.None)
							{
								child._Maximized = true;
							}
							// A single form left in the middle panel while several panels are on
							// screen loses its close button, matching the rule ShowForm applies
							// when it was first shown.
							if (viewGroup == _panels[(int)FormPlacementPolicy.Middle]
								&& viewGroup.ChildCount == 1
								&& GetPanelsCount() > 1)
							{
								child.IsCloseVisible = false;
							}
						}
					}
				}
				else
				{
					_panels[(int)FormPlacementPolicy.Left].RemoveView(closingForm);
				}
				RemoveForm(closingForm);
				closingForm.OnClosed();
			}
			closingForm = null;
		}

		/// <summary>
		/// Keeps the list free of duplicates, because a form can be shown again while it is still
		/// open.
		/// </summary>
		private void AddForm(BaseForm form)
		{
			if (_forms.IndexOf(form) == -1)
			{
				_forms.Add(form);
			}
		}

		public void RemoveForm(BaseForm form)
		{
			_forms.Remove(form);
		}

		/// <summary>
		/// Back handling. Returns true when the event is consumed. With a current form it always
		/// returns true, though it only tries to close a non-modal form or one whose close button
		/// shows, and nothing while the form stack is empty. Without one, it returns false only
		/// when there is no main form or the main form agrees to close.
		/// </summary>
		public bool CloseForm()
		{
			if (Form != null)
			{
				if (!BaseForm.IsFormStackEmpty)
				{
					if (Form.IsCloseVisible || !Form.IsModal)
					{
						Form.TryClose();
					}
				}
				return true;
			}
			BaseForm mainForm = FormFactory.MainForm;
			if (mainForm != null && !mainForm.TryClose())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Dialog wrapper for modal forms. Wide styling follows ShowTwoViews, and back or outside
		/// cancel is allowed only when the form shows a close button.
		/// </summary>
		private class PopupDialogAppForm : PopupDialog
		{
			public PopupDialogAppForm(Context context, BaseForm form) : base(context, false)
			{
				if(form.ShowTwoViews)
				{
					Style = Design.DialogWide;
				}
				if(form.IsCloseVisible)
				{
					SetCancelable(true);
				}
				else
				{
					SetCancelable(false);
				}
				SetContentView(form);
				Form = form;
			}

			public BaseForm Form { get; private set; }
		}

		public BaseForm Form
		{
			get
			{
				return _currentForm;
			}
			set
			{
				_currentForm = value;
			}
		}

		/// <summary>
		/// Measures panels at exact sizes. The height is reduced by _messageViewHeight, while the
		/// measured height reported to the parent keeps the full size. Panels that are not on
		/// screen in a given state are not measured here; OnLayout measures them through
		/// MeasureHiddenIfNeeded.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			var width = MeasureSpec.GetSize(widthMeasureSpec);
			var height = MeasureSpec.GetSize(heightMeasureSpec) - _messageViewHeight;
			var widthSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
			var heightSpec = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);
			
			if(_messageView != null && _messageView.Visibility != ViewStates.Gone)
			{ 
				_messageView.Measure(widthSpec, 
					MeasureSpec.MakeMeasureSpec(_messageViewHeight, MeasureSpecMode.Exactly));
			}

			View popup = BaseWindow.CurrentPopup;
			if (popup != null)
			{
				popup.Measure(widthMeasureSpec, heightMeasureSpec);
			}

			var panelsCount = GetPanelsCount();

			if (HasMorePanels)
			{
				// In single-panel orientation, every panel is full size, because OnLayout slides
				// them side by side instead of shrinking them.
				if (panelsCount == 1)
				{
					_panels[0].Measure(widthSpec, heightSpec);
					_panels[1].Measure(widthSpec, heightSpec);
					_panels[2].Measure(widthSpec, heightSpec);
				}
				else if (_panels[2].ChildCount == 0)
				{
					if (_panels[1].ChildCount == 0)
					{
						_panels[0].Measure(widthSpec, heightSpec);
					}
					else if (_maximizedPanel == MaximizedPanel.Middle)
					{
						_panels[1].Measure(widthSpec, heightSpec);
					}
					else
					{
						// Left panel at FirstPanelWidth and middle panel taking the rest minus a
						// 1-pixel gap. Example: width 1280 and left 250 give the middle 1029.
						const int midSpace = 1;
						var width0 = FirstPanelWidth;
						_panels[0].Measure(
							MeasureSpec.MakeMeasureSpec(width0, MeasureSpecMode.Exactly),
							heightSpec);
						_panels[1].Measure(
							MeasureSpec.MakeMeasureSpec(width - width0 - midSpace, MeasureSpecMode.Exactly),
							heightSpec);
					}
				}
				else
				{
					if (_maximizedPanel == MaximizedPanel.Right)
					{
						_panels[2].Measure(widthSpec, heightSpec);
					}
					else if (_maximizedPanel == MaximizedPanel.Middle && _panels[1].ChildCount != 0)
					{
						_panels[1].Measure(widthSpec, heightSpec);
					}
					else
					{
						const int midSpace = 1;
						const int bigSpace = 2;
						var width0 = FirstPanelWidth;
						if (_panels[1].ChildCount == 0)
						{
							_panels[0].Measure(
								MeasureSpec.MakeMeasureSpec(width0, MeasureSpecMode.Exactly),
								heightSpec);
							_panels[2].Measure(
								MeasureSpec.MakeMeasureSpec(width - width0 - midSpace, MeasureSpecMode.Exactly),
								heightSpec);
						}
						else if (panelsCount == 3)
						{
							_panels[0].Measure(
								MeasureSpec.MakeMeasureSpec(width0, MeasureSpecMode.Exactly),
								heightSpec);
							// Three panels: whatever remains after the left panel and two 1-pixel
							// gaps is split in half, and the right panel gets the odd pixel.
							// Example: 1280 − 250 − 2 = 1028 gives 514 and 514; 1029 would give
							// 514 and 515.
							int width12 = (width - width0 - bigSpace) / 2;
							_panels[1].Measure(
								MeasureSpec.MakeMeasureSpec(width12, MeasureSpecMode.Exactly),
								heightSpec);
							width12 = width12 + ((width - width0 - bigSpace) % 2);
							_panels[2].Measure(
								MeasureSpec.MakeMeasureSpec(width12, MeasureSpecMode.Exactly),
								heightSpec);
						}
						else
						{
							// Two panels with the right panel in use: the left panel is pushed off
							// screen, and middle and right share the width around a 1-pixel gap.
							// Example: 1024 gives 511 and 1024 − 511 − 1 = 512.
							var width12 = (width - midSpace) / 2;
							_panels[1].Measure(
								MeasureSpec.MakeMeasureSpec(width12, MeasureSpecMode.Exactly),
								heightSpec);
							width12 = width - width12 - midSpace;
							_panels[2].Measure(
								MeasureSpec.MakeMeasureSpec(width12, MeasureSpecMode.Exactly),
								heightSpec);
						}
					}
				}
			}
			else
			{
				_panels[0].Measure(widthSpec, heightSpec);
			}
			SetMeasuredDimension(width, height + _messageViewHeight);
		}

		/// <summary>
		/// The thin width is used only when the left panel holds nothing but the main form and the
		/// thin home flag is set.
		/// </summary>
		private int FirstPanelWidth
		{
			get
			{
				ViewGroup panel = _panels[0];
				if(panel.ChildCount == 1 
					&& panel.GetChildAt(0) == FormFactory.MainForm
					&& Renvaren.UI.FormFactory.ThinHomeForm)
				{
					return HomeFormThinWidth;
				}
				return HomeFormWidth;
			}
		}

		/// <summary>
		/// Changes the thin-home flag only when several panels were in use, the middle panel is
		/// showing, and the value actually changes. It then relayouts with the new left width.
		/// </summary>
		internal void MinimizeFirstPanel(bool minimized)
		{
			if (_lastPanelsCount > 1
				&& _panels[1].Visibility == ViewStates.Visible
				&& minimized != Renvaren.UI.FormFactory.ThinHomeForm)
			{
				Renvaren.UI.FormFactory.ThinHomeForm = minimized;
				FormFactory.MainForm.IsThin = minimized;
				RequestLayout();
			}
		}

		/// <summary>
		/// Positions panels to match OnMeasure, plus slide offsets from _animationProgress. Panels
		/// not in view are parked fully off screen to the left or right instead of being removed,
		/// so they can slide in. They also stay measured through MeasureHiddenIfNeeded.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int msgHeight = 0;
			if (_messageView != null && _messageView.Visibility != ViewStates.Gone)
			{
				_messageView.Layout(0, 0, r - l, _messageViewHeight);
				msgHeight = _messageViewHeight;
			}

			View popup = BaseWindow.CurrentPopup;
			if(popup != null)
			{
				popup.Layout(l, t, r, b);
			}

            var panelsCount = GetPanelsCount();
            if (HasMorePanels)
			{
				var panelWidth = r - l;
				var panelHeight = b - t;
				var childrenHeight = panelHeight - msgHeight;

				if (panelsCount == 1)
				{
					if (_panels[2].ChildCount == 0)
					{
						if (_panels[1].ChildCount == 0)
						{
							_panels[0].Visibility = ViewStates.Visible;
							_panels[1].Visibility = ViewStates.Gone;
							_panels[2].Visibility = ViewStates.Gone;
							_panels[0].Layout(0, msgHeight, panelWidth, panelHeight);

							MeasureHiddenIfNeeded(_panels[1], panelWidth, childrenHeight);
							_panels[1].Layout(panelWidth, msgHeight, 2 * panelWidth, panelHeight);
							MeasureHiddenIfNeeded(_panels[2], panelWidth, childrenHeight);
							_panels[2].Layout(2 * panelWidth, msgHeight, 3 * panelWidth, panelHeight);
						}
						else
						{
							_panels[0].Visibility = _animationProgress == 0 ? ViewStates.Gone : ViewStates.Visible;
							_panels[1].Visibility = ViewStates.Visible;
							_panels[2].Visibility = ViewStates.Gone;
							// Single-panel slide. The top panel's left edge is at progress percent
							// of the width. The panel behind it trails with its right edge at 100
							// − (100 − progress)/4 percent, so it moves a quarter as fast under
							// the top panel, which is drawn later. Example: width 1000 and
							// progress 50 put the top panel at 500 and the rear edge at 880. At 0
							// the rear panel is parked at −width and hidden.
							var mid = panelWidth*_animationProgress/100;
							var edge = _animationProgress > 0
								? ((panelWidth * (100 - ((100 - _animationProgress) / 4)))) / 100
								: 0;

							MeasureHiddenIfNeeded(_panels[0], panelWidth, childrenHeight);
							_panels[0].Layout(edge - panelWidth, msgHeight, edge, panelHeight);
							_panels[1].Layout(mid, msgHeight, mid + panelWidth, panelHeight);
							MeasureHiddenIfNeeded(_panels[2], panelWidth, childrenHeight);
							_panels[2].Layout(panelWidth, msgHeight, 2 * panelWidth, panelHeight);
						}
					}
					else
					{
						_panels[0].Visibility = ViewStates.Gone;
						_panels[1].Visibility = _animationProgress == 0 ? ViewStates.Gone : ViewStates.Visible;
						_panels[2].Visibility = ViewStates.Visible;
						var mid = panelWidth*_animationProgress/100;
						var edge = _animationProgress > 0
							? ((panelWidth * (100 - ((100 - _animationProgress) / 4)))) / 100
							: 0;
						MeasureHiddenIfNeeded(_panels[0], panelWidth, childrenHeight);
						_panels[0].Layout(-2 * panelWidth, msgHeight, -panelWidth, panelHeight);
						MeasureHiddenIfNeeded(_panels[1], panelWidth, childrenHeight);
						_panels[1].Layout(edge - panelWidth, msgHeight, edge, panelHeight);
						_panels[2].Layout(mid, msgHeight, mid + panelWidth, panelHeight);
					}
				}
				else if (_panels[2].ChildCount == 0)
				{
					_panels[2].Visibility = ViewStates.Gone;
					if (_panels[1].ChildCount == 0)
					{
						_panels[0].Visibility = ViewStates.Visible;
						_panels[1].Visibility = ViewStates.Gone;
						_panels[0].Layout(0, msgHeight, panelWidth, panelHeight);
						MeasureHiddenIfNeeded(_panels[1], panelWidth, childrenHeight);
						_panels[1].Layout(panelWidth, msgHeight, 2 * panelWidth, panelHeight);
						MeasureHiddenIfNeeded(_panels[2], panelWidth, childrenHeight);
						_panels[2].Layout(2 * panelWidth, msgHeight, 3 * panelWidth, panelHeight);
					}
					else
					{
						const int midSpace = 1;
						_panels[1].Visibility = ViewStates.Visible;
						if (_maximizedPanel == MaximizedPanel.Middle) // just middle wide
						{
							_panels[0].Visibility = ViewStates.Gone;
							MeasureHiddenIfNeeded(_panels[0], panelWidth, childrenHeight);
							_panels[0].Layout(-panelWidth, msgHeight, 0, panelHeight);
							_panels[1].Layout(0, msgHeight, panelWidth, panelHeight);
							MeasureHiddenIfNeeded(_panels[2], panelWidth, childrenHeight);
							_panels[2].Layout(panelWidth, msgHeight, 2 * panelWidth, panelHeight);
						}
						else
						{
							_panels[0].Visibility = ViewStates.Visible;
							var width0 = FirstPanelWidth;
							// When the middle panel slides out, the left panel widens from width0
							// to the full width in step with progress. It is re-measured at each
							// step, while the middle panel keeps its width and is pushed right.
							// Example: 1280 wide, width0 250, progress 40 gives a left width of
							// 662.
							var leftWidth = width0 + (((panelWidth - width0)) * _animationProgress) / 100;
							if (_animationProgress > 0)
							{
								_panels[0].Measure(
									MeasureSpec.MakeMeasureSpec(leftWidth, MeasureSpecMode.Exactly), 
									MeasureSpec.MakeMeasureSpec(panelHeight-msgHeight, MeasureSpecMode.Exactly));
							}
							_panels[0].Layout(0, msgHeight, leftWidth, panelHeight);
							leftWidth += midSpace;
							var rightWidth = panelWidth - width0 - midSpace;
							_panels[1].Layout(leftWidth, msgHeight, leftWidth + rightWidth, panelHeight);
							MeasureHiddenIfNeeded(_panels[2], panelWidth, childrenHeight);
							_panels[2].Layout(panelWidth, msgHeight, 2 * panelWidth, panelHeight);
						}
					}
				}
				else
				{
					if (_maximizedPanel == MaximizedPanel.Right)
					{
						_panels[0].Visibility = ViewStates.Gone;
						_panels[1].Visibility = ViewStates.Gone;
						_panels[2].Visibility = ViewStates.Visible;
						MeasureHiddenIfNeeded(_panels[0], panelWidth, childrenHeight);
						_panels[0].Layout(-2*panelWidth, msgHeight, -panelWidth, panelHeight);
						MeasureHiddenIfNeeded(_panels[1], panelWidth, childrenHeight);
						_panels[1].Layout(-panelWidth, msgHeight, 0, panelHeight);
						_panels[2].Layout(0, msgHeight, panelWidth, panelHeight);
					}
					else if (_maximizedPanel == MaximizedPanel.Middle
						&& _panels[1].ChildCount != 0)
					{
						_panels[0].Visibility = ViewStates.Gone;
						_panels[1].Visibility = ViewStates.Visible;
						_panels[2].Visibility = ViewStates.Gone;
                        MeasureHiddenIfNeeded(_panels[0], panelWidth, childrenHeight);
						_panels[0].Layout(-panelWidth, msgHeight, 0, panelHeight);
						_panels[1].Layout(0, msgHeight, panelWidth, panelHeight);
                        MeasureHiddenIfNeeded(_panels[2], panelWidth, childrenHeight);
						_panels[2].Layout(panelWidth, msgHeight, 2 * panelWidth, panelHeight);
					}
					else
					{
						var width0 = FirstPanelWidth;
						_panels[2].Visibility = ViewStates.Visible;
						if (_panels[1].ChildCount == 0)
						{
							const int midSpace = 1;
							_panels[0].Visibility = ViewStates.Visible;
							_panels[1].Visibility = ViewStates.Gone;

							var leftWidth = width0 + (((panelWidth - width0)) * _animationProgress) / 100;
							if (_animationProgress > 0)
							{
								_panels[0].Measure(
									MeasureSpec.MakeMeasureSpec(leftWidth, MeasureSpecMode.Exactly),
									MeasureSpec.MakeMeasureSpec(panelHeight - msgHeight, MeasureSpecMode.Exactly));
							}
							_panels[0].Layout(0, msgHeight, leftWidth, panelHeight);
							leftWidth += midSpace;
							var rightWidth = panelWidth - width0 - midSpace;
							_panels[2].Layout(leftWidth, msgHeight, leftWidth + rightWidth, panelHeight);
						}
						else if (panelsCount == 3)
						{
							_panels[0].Visibility = ViewStates.Visible;
							_panels[1].Visibility = ViewStates.Visible;
							_panels[0].Layout(0, msgHeight, width0, panelHeight);
							// Three panels. The middle panel starts after the left panel and a
							// 1-pixel gap, and left12 and left23 are the middle and right widths.
							// As progress rises, the right panel's left edge mid1 moves right by
							// left23 × progress/100, and the middle panel stretches to fill up to
							// it. Example: 1280 wide, width0 250: at progress 0 the right panel
							// starts at 765; at 100 it starts at 1280, off screen.
							int width12 = width0 + 1;
							int left12 = (panelWidth - width12) / 2;
							int left23 = (panelWidth - width12 - left12);
							var mid1 = width12 + left12 + ((left23 * _animationProgress) / 100);
							if (_animationProgress > 0)
							{
								_panels[1].Measure(
									MeasureSpec.MakeMeasureSpec(mid1 - width12 - 1, MeasureSpecMode.Exactly),
									MeasureSpec.MakeMeasureSpec(panelHeight - msgHeight, MeasureSpecMode.Exactly));
							}

							_panels[1].Layout(width12, msgHeight, mid1 - 1, panelHeight);
							_panels[2].Layout(mid1, msgHeight, mid1 + left23, panelHeight);
						}
						else
						{
							_panels[0].Visibility = _animationProgress == 0 ? ViewStates.Gone : ViewStates.Visible;
							_panels[1].Visibility = ViewStates.Visible;
							// Two panels with the right panel in use. As progress rises,
							// everything shifts right. The left panel returns from off screen to
							// width0, the middle panel's left edge moves from 0 to width1, and the
							// right panel moves from half the width to the edge. At progress 0 the
							// left panel ends at −1 and is hidden.
							var width23 = panelWidth / 2;
							var width23Remaining = (panelWidth - width23); //in case of odd size
							var width1 = width0 * _animationProgress / 100;
							var offset = width23 + (width23Remaining*_animationProgress)/100;
							MeasureHiddenIfNeeded(_panels[0], width0, childrenHeight);
							_panels[0].Layout(width1 - 1 - width0, msgHeight, width1 - 1, panelHeight);
							if (_animationProgress > 0)
							{
								_panels[1].Measure(
									MeasureSpec.MakeMeasureSpec(offset - width1 - 1, MeasureSpecMode.Exactly),
									MeasureSpec.MakeMeasureSpec(panelHeight - msgHeight, MeasureSpecMode.Exactly));
							}
							_panels[1].Layout(width1, msgHeight, offset-1, panelHeight);
							_panels[2].Layout(offset, msgHeight, offset + width23Remaining, panelHeight);
						}
					}
				}
				// The main form is drawn thin only while it is alone in the left panel and the
				// middle panel is showing beside it. Otherwise it uses the full width.
				var mainLayout = _panels[0];
				if (mainLayout.ChildCount == 1 && mainLayout.GetChildAt(0) == FormFactory.MainForm)
				{
					if (panelsCount > 1 && _panels[1].Visibility == ViewStates.Visible)
					{
						FormFactory.MainForm.IsThin = Renvaren.UI.FormFactory.ThinHomeForm;
					}
					else
					{
						FormFactory.MainForm.IsThin = false;
					}
				}
			}
			else
			{
				_panels[0].Layout(0, msgHeight, r - l, b - t);
			}

			if (_barBackground != null)
			{
				// The title-colored strip sits under the message bar and covers 48 scaled pixels
				// behind the panels' title areas.
				_barBackground.Layout(0, msgHeight, r - l, msgHeight + Platform.Scale(48));
			}
		}

		/// <summary>
		/// When a multi-panel layout ends up on a platform that no longer reports multi-panel, all
		/// forms are un-maximized. When the orientation changes the panel count, close-button
		/// visibility is recomputed for every form except the main one.
		/// </summary>
		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged(w, h, oldw, oldh);

			if (w != oldw || h != oldh)
            {
				if (_lastPanelsCount > 1 && !Renvaren.UI.Platform.Instance.IsMultiPanel)
				{
					_forms.ForEach(f =>
					{
						if (f.IsMaximized)
						{
							f.Maximize(false, false);
						}
					});
				}
			}

            var panelsCount = GetPanelsCount();
            if (_lastPanelsCount != panelsCount)
			{
				_lastPanelsCount = panelsCount;
				foreach (var form in _forms)
				{
					if (form != FormFactory.MainForm)
					{
						object view = form.GetView(0);
						// Forms with several views, or with a detail or splitter view first,
						// always keep a close button. Other forms follow the same rule ShowForm
						// uses.
						if (form.ViewCount > 1 || view is IDetailView || view is ISplitterView)
						{
							form.IsCloseVisible = true;
						}
						else
						{
							form.IsCloseVisible = panelsCount == 1
							|| !Renvaren.UI.Platform.Instance.IsMultiPanel
							|| ((ViewGroup) form.Parent).ChildCount > 1;
						}
					}
				}
			}

		}

		/// <summary>
		/// Measures a hidden panel at the given exact size, but only when it has requested layout
		/// and its measured size differs. This keeps off-screen panels correctly sized for their
		/// parked slot without re-measuring them on every layout pass.
		/// </summary>
		private void MeasureHiddenIfNeeded(View view, int width, int height)
		{
			if (view.Visibility == ViewStates.Gone)
			{
				if (view.IsLayoutRequested)
				{
					if (view.MeasuredWidth != width || view.MeasuredHeight != height)
					{
						view.Measure(
							MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly),
							MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
					}
				}
			}
		}
		#region Animation
		/// <summary>
		/// Translate values are fractions of the parent's width. The in animation comes from one
		/// full width to the right and the out animation leaves to it. The second-form variants
		/// move a quarter width to the left for the parallax effect. The close fade keeps its final
		/// transparent state.
		/// </summary>
		private Android.Views.Animations.Animation CreateAnimation(AnimationType type)
		{
			Android.Views.Animations.Animation animation = null;
			switch (type)
			{
				case AnimationType.InAnimation:
					animation = new Android.Views.Animations.TranslateAnimation(Android.Views.Animations.Dimension.RelativeToParent, 1f, Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 0f);
					break;
				case AnimationType.OutAnimation:
					animation = new Android.Views.Animations.TranslateAnimation(Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 1f, Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 0f);
					break;
				case AnimationType.InAnimation2nd:
					animation = new Android.Views.Animations.TranslateAnimation(Android.Views.Animations.Dimension.RelativeToParent, -0.25f, Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 0f);
					break;
				case AnimationType.OutAnimation2nd:
					animation = new Android.Views.Animations.TranslateAnimation(Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, -0.25f, Android.Views.Animations.Dimension.RelativeToParent, 0f, Android.Views.Animations.Dimension.RelativeToParent, 0f);
					break;
				case AnimationType.AppCloseAnimation:
					animation = new Android.Views.Animations.AlphaAnimation(1f, 0f){FillAfter = true};
					break;
				default:
					return null;
			}
			animation.Duration = AnimationDuration;
			return animation;
		}

		/// <summary>
		/// When the form fills a panel that was empty, the whole layout slides through the layout
		/// animator from 100 to 0, and any running animator is ended first. This applies when there
		/// is no active form, or when the form is alone in a different panel. Otherwise, in
		/// single-panel orientation, the active form drifts a quarter width left while the new form
		/// slides in from the right.
		/// </summary>
		private void StartInAnimation(BaseForm form)
		{
			BaseForm activeForm = form.ActualForm;
			if (HasMorePanels &&
			    (
				    activeForm == null ||
				    (form.Parent != activeForm.Parent && ((ViewGroup)form.Parent).ChildCount < 2)
			    )
			   )
			{

				if (_layoutAnimator != null)
				{
					RemoveLayoutAnimator();
				}

			    _layoutAnimator = CreateLayoutAnimator(100, 0);
				_layoutAnimator.Start();
				return;
			}

			if (form != activeForm)
			{
				if (GetPanelsCount() == 1 && activeForm != null)
				{
					var animation2nd = activeForm.Animation;
					if (animation2nd != null)
					{
						activeForm.ClearAnimation();
						animation2nd.Dispose();
					}

					var activeFormOutAnim = CreateAnimation(AnimationType.OutAnimation2nd);
					activeForm.Visibility = ViewStates.Visible;
					activeForm.StartFormAnimation(activeFormOutAnim, activeForm.OnShowOutAnimationEnd);
				}
				form.ClearAnimation();

				var formInAnim = CreateAnimation(AnimationType.InAnimation);
				form.StartFormAnimation(formInAnim, form.OnShowInAnimationEnd);
			}
		}

		/// <summary>
		/// Counts the layout animator as a running animation, which blocks input until the end
		/// handler runs.
		/// </summary>
		private void OnLayoutAnimatorStart(object sender, EventArgs e)
		{
			BaseForm.UpdateAnimationsCount(true);
		}

		/// <summary>
		/// The pending closing form is taken and cleared before CloseFormDidStop, so it is finished
		/// exactly once. Progress returns to 0 so later layouts show the settled state.
		/// </summary>
		private void OnLayoutAnimatorEnd(object sender, EventArgs e)
		{
			BaseForm.UpdateAnimationsCount(false);
			if (_closingForm != null)
			{
				var closingForm = _closingForm;
				_closingForm = null;
				CloseFormDidStop(closingForm);
			}
			_animationProgress = 0;
		}

		/// <summary>
		/// Each animator frame stores the progress and asks for a new layout. OnMeasure and
		/// OnLayout turn that value into panel positions.
		/// </summary>
		private void OnLayoutAnimatorUpdate(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
		{
			var value = e.Animation.AnimatedValue as Java.Lang.Number;
			if (value != null)
			{
				_animationProgress = value.IntValue();
				RequestLayout();
			}
		}

		/// <summary>
		/// The main form is closed at once without animation. A form that leaves its panel empty
		/// slides the layout from 0 to 100, and it is closed when the animator ends. Otherwise the
		/// active form returns from a quarter width left, while the closing form is drawn on top
		/// and slides out to the right.
		/// </summary>
		private void StartOutAnimation(BaseForm form)
		{
			BaseForm activeForm = form.ActualForm;
			if (form == FormFactory.MainForm)
			{
				CloseFormDidStop(form);
				return;
			}

			if (HasMorePanels
					&& (
							activeForm == null ||
							(form.Parent != activeForm.Parent && ((ViewGroup)form.Parent).ChildCount < 2)
					   )
			   )
			{
				if (_layoutAnimator != null)
				{
					RemoveLayoutAnimator();
				}
				_closingForm = form;
				_layoutAnimator = CreateLayoutAnimator(0, 100);
				_layoutAnimator.Start();
				return;
			}

			if (GetPanelsCount() == 1 && activeForm != null)
			{
				var animation2nd = activeForm.Animation;
				if (animation2nd != null)
				{
					activeForm.ClearAnimation();
					animation2nd.Dispose();
				}

				var activeFormInAnim = CreateAnimation(AnimationType.InAnimation2nd);
				activeForm.Visibility = ViewStates.Visible;
				activeForm.StartFormAnimation(activeFormInAnim, activeForm.OnHideInAnimationEnd);
			}
			form.ClearAnimation();
			form.BringToFront();

			var formOutAnim = CreateAnimation(AnimationType.OutAnimation);
			form.StartFormAnimation(formOutAnim, form.OnHideOutAnimationEnd);
		}


		/// <summary>
		/// Creates a 0–100 integer animator with the shared duration. It is wired to the start,
		/// update and end handlers that drive the input block, the layout progress and the pending
		/// close.
		/// </summary>
		private ValueAnimator CreateLayoutAnimator(int start, int end)
		{
			var animator = ValueAnimator.OfInt(start, end);
			animator.SetDuration(AnimationDuration);
			animator.AnimationStart += OnLayoutAnimatorStart;
			animator.Update += OnLayoutAnimatorUpdate;
			animator.AnimationEnd += OnLayoutAnimatorEnd;
			return animator;
		}

		/// <summary>
		/// End is called while the handlers are still attached. The old run's end handler therefore
		/// fires, which lowers the animation count and completes any pending close before a new
		/// animator replaces it.
		/// </summary>
		private void RemoveLayoutAnimator()
		{
			var animator = _layoutAnimator;
			_layoutAnimator = null;
			animator.End();
			animator.AnimationStart -= OnLayoutAnimatorStart;
			animator.Update -= OnLayoutAnimatorUpdate;
			animator.AnimationEnd -= OnLayoutAnimatorEnd;
			animator.Dispose();
		}
		#endregion
		#region Messages
		/// <summary>
		/// Requires API 16. The bar view is created lazily, once. Colors are reapplied on every
		/// call so theme changes show. A positive duration schedules HideMessage after that many
		/// milliseconds; zero or less keeps the message until HideMessage is called.
		/// </summary>
		public void ShowMessage(string message, int duration)
		{
			if((int)Android.OS.Build.VERSION.SdkInt >= 16)
			{ 
				if(_messageView == null)
				{
					_messageView = new TextView(Context);
					_messageView.Gravity = GravityFlags.Center;
					_messageView.SetTextSize(ComplexUnitType.Sp, 12);
					_messageView.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
					_messageView.SetSingleLine(true);
					AddView(_messageView);
				}

				_messageView.SetBackgroundColor(Design.AppColors.TitleBackground);
				_messageView.SetTextColor(Design.AppColors.TitleForeground);
				_messageView.Visibility = ViewStates.Visible;
				_messageView.Text = message ?? string.Empty;
				if (duration > 0)
				{
					PostDelayed(() => { HideMessage(); }, duration);
				}

				// Hides the status bar and lets the layout extend under it, so the message bar
				// takes the status bar's place at the height recorded from the top inset.
				var flags = SystemUiVisibility;
				flags |= StatusBarVisibility.Visible;
				flags |= (StatusBarVisibility)SystemUiFlags.Fullscreen;
				flags |= (StatusBarVisibility)SystemUiFlags.LayoutStable;
				flags |= (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
				SystemUiVisibility = flags;
			}
		}

		/// <summary>
		/// Reverses ShowMessage's system UI flags, asks for insets to be applied again, hides the
		/// bar and drops its height to 0.
		/// </summary>
		public void HideMessage()
		{
			if ((int)Android.OS.Build.VERSION.SdkInt >= 16)
			{ 
				var flags = SystemUiVisibility;
				flags &= ~(StatusBarVisibility)SystemUiFlags.Fullscreen;
				flags &= ~(StatusBarVisibility)SystemUiFlags.LayoutStable;
				flags &= ~(StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
				SystemUiVisibility = flags;
				Android.Support.V4.View.ViewCompat.RequestApplyInsets(this);
				if(_messageView != null)
				{
					_messageView.Visibility = ViewStates.Gone;
				}
				_messageViewHeight = 0;
			}
		}

		/// <summary>
		/// Only changes the text of an existing bar and does not show it. A null message becomes
		/// empty text.
		/// </summary>
		public void SetMessage(string message)
		{
			if((int)Android.OS.Build.VERSION.SdkInt >= 16)
			{ 
				if(_messageView != null)
				{
					_messageView.Text = message ?? string.Empty;
				}
			}
		}

		[Obsolete("deprecated")]
		protected override bool FitSystemWindows(Android.Graphics.Rect insets)
		{
			// On API 16 to 19 the top inset is recorded as the message bar height and consumed
			// here. Later versions use OnApplyWindowInsets.
			if ((int)Android.OS.Build.VERSION.SdkInt >= 16 && (int)Android.OS.Build.VERSION.SdkInt < 20)
			{
				_messageViewHeight = insets.Top;
				return true;
			}
			return base.FitSystemWindows(insets);
		}

		public override WindowInsets OnApplyWindowInsets(WindowInsets insets)
		{
			// The top system inset becomes the message bar height, and the insets are consumed so
			// children get none.
			if(insets.HasSystemWindowInsets)
			{
				_messageViewHeight = insets.SystemWindowInsetTop;
				return insets.ConsumeSystemWindowInsets();
			}
			return base.OnApplyWindowInsets(insets);
		}

		protected override void OnWindowVisibilityChanged(ViewStates visibility)
		{
			// When the window becomes visible again while a message is showing, the full-screen
			// flags from ShowMessage are set again.
			if(visibility == ViewStates.Visible && _messageView != null && _messageView.Visibility == ViewStates.Visible)
			{
				var flags = SystemUiVisibility;
				flags |= StatusBarVisibility.Visible;
				flags |= (StatusBarVisibility)SystemUiFlags.Fullscreen;
				flags |= (StatusBarVisibility)SystemUiFlags.LayoutStable;
				flags |= (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
				SystemUiVisibility = flags;
			}
			base.OnWindowVisibilityChanged(visibility);
		}
		#endregion
	}
}
