/*
 * Lays out a bar with a title view in the middle, an optional back button on the left, and
 * secondary and primary command buttons on the right, where a background progress view takes the
 * primary button's slot while it exists. Each command becomes an image button when
 * BaseForm.ImageProvider returns a bitmap for its name, or otherwise a text button showing its
 * label; a click hides the soft keyboard and then raises the matching event or runs the command.
 * OnMeasure takes each child's width from the remaining space before measuring the title, and
 * OnLayout places the title by TitleAlignment between the back button and the command buttons.
 * Touches that reach the bar itself go through a GestureDetector and raise NavigationBarClicked
 * for single and double taps.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Implements both gesture listener interfaces itself so the detector created in the
	/// constructor calls back into this instance.
	/// </summary>
	public class NavigationBar : ViewGroup, GestureDetector.IOnDoubleTapListener, GestureDetector.IOnGestureListener
	{
		TitleView _titleView;
		View _primaryButton;
		View _secondaryButton;
		View _backButton;

		/// <summary>
		/// Current progress view or null; while set, the primary button is kept Gone and OnLayout
		/// places this view in the primary slot.
		/// </summary>
		BackgroundProgress _bkgProgress;

		Paint.Align _titleAlignment;
		GestureDetector _gestureDetector;

		/// <summary>
		/// Kept so a click can fall back to Execute when no PrimaryButtonClicked or
		/// SecondaryButtonClicked handler is attached.
		/// </summary>
		ICommand _primaryCommand;
		ICommand _secondaryCommand;

		/// <summary>
		/// Mirrors the value passed to SetBackgroundColor so the getter can return it.
		/// </summary>
		Color _backgroundColor;

		/// <summary>
		/// Left gap reserved in place of the back button's width when no back button is shown, used
		/// by both OnMeasure and OnLayout.
		/// </summary>
		int _titlePadding;

		public event EventHandler<NavigationBarClickedEventArgs> NavigationBarClicked;

		/// <summary>
		/// A handler attached here takes precedence over the primary command: when one is present,
		/// the command's Execute is not called.
		/// </summary>
		public event EventHandler PrimaryButtonClicked;
		public event EventHandler SecondaryButtonClicked;
		/// <summary>
		/// The back button has no command fallback, so with no handler a click on it only hides the
		/// keyboard.
		/// </summary>
		public event EventHandler BackButtonClicked;

		public NavigationBar(Context context)
			: base(context)
		{
			_titleAlignment = Paint.Align.Center;

			_titlePadding = Platform.Scale(4);

			Color fg = Design.AppColors.TitleForeground;

			_titleView = new TitleView(context)
			{
				TitleColor = fg,
				SubtitleColor = fg
			};
			AddView(_titleView);

			// Because this instance also implements IOnDoubleTapListener, the GestureDetector uses
			// it for double-tap callbacks as well.
			_gestureDetector = new GestureDetector(Context, this);
		}

		/// <summary>
		/// Runtime-wrapping constructor: no field is initialised here, so _titleView and
		/// _gestureDetector stay null.
		/// </summary>
		protected NavigationBar(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Unhooks Click handlers before disposing each button so a disposed view cannot call
		/// OnCommandButtonClick.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_primaryCommand = null;
				_secondaryCommand = null;

				if (_gestureDetector != null)
				{
					_gestureDetector.Dispose();
					_gestureDetector = null;
				}

				// Detaches every child without requesting a layout pass, before the children are
				// disposed below.
				RemoveAllViewsInLayout();

				if (_titleView != null)
				{
					_titleView.Dispose();
					_titleView = null;
				}

				if (_primaryButton != null)
				{
					_primaryButton.Click -= OnCommandButtonClick;
					_primaryButton.Dispose();
					_primaryButton = null;
				}

				if (_secondaryButton != null)
				{
					_secondaryButton.Click -= OnCommandButtonClick;
					_secondaryButton.Dispose();
					_secondaryButton = null;
				}

				if (_backButton != null)
				{
					_backButton.Click -= OnCommandButtonClick;
					_backButton.Dispose();
					_backButton = null;
				}

				// The progress view is only unsubscribed, not disposed: ShowBackgroundProgress
				// handed it to a caller, who ends it by disposing it.
				if (_bkgProgress != null)
				{
					_bkgProgress.Disposing -= OnBackgroundProgressDisposing;
					_bkgProgress = null;
				}
			}

			base.Dispose(disposing);
		}

		public Color BackgroundColor 
		{
			get { return _backgroundColor; }
			set { _backgroundColor = value; SetBackgroundColor(value); }
		}

		public Paint.Align TitleAlignment
		{
			get { return _titleAlignment; }
			set
			{
				// Only a change is forwarded, and title and subtitle get the same gravity from
				// PaintAlignmentToGravityFlags.
				if (_titleAlignment != value)
				{
					_titleAlignment = value;
					_titleView.TitleAlignment = PaintAlignmentToGravityFlags(_titleAlignment);
					_titleView.SubtitleAlignment = PaintAlignmentToGravityFlags(_titleAlignment);
				}
			}
		}

		public string Title
		{
			get { return _titleView.Title; }
			set { _titleView.Title = value; }
		}

		public string Subtitle
		{
			get { return _titleView.Subtitle; }
			set { _titleView.Subtitle = value; }
		}

		public bool IsPickerIndicatorVisible
		{
			get { return _titleView.IsPickerIndicatorVisible; }
			set { _titleView.IsPickerIndicatorVisible = value; }
		}

		/// <summary>
		/// Also used as the text color of new text buttons and passed as an int color to
		/// ImageProvider; buttons created earlier keep their old color.
		/// </summary>
		public Color ForegroundColor
		{
			get { return _titleView.TitleColor; }
			set
			{
				_titleView.TitleColor = value;
				_titleView.SubtitleColor = value;
			}
		}

		public ViewStates TitleVisibility
		{
			get { return _titleView.Visibility; }
			set { _titleView.Visibility = value; }
		}

		public void ShowIcon()
		{
			_titleView.ShowIcon();
		}

		public void ShowIcon(string name)
		{
			_titleView.ShowImage(name, ForegroundColor);
		}

		/// <summary>
		/// Primary first, then secondary; a null command removes that button.
		/// </summary>
		public void SetCommands(ICommand primary, ICommand secondary)
		{
			SetPrimaryCommand(primary);
			SetSecondaryCommand(secondary);
		}

		/// <summary>
		/// A button built or reused while a progress view is showing is hidden at once;
		/// OnBackgroundProgressDisposing makes it visible again.
		/// </summary>
		public void SetPrimaryCommand(ICommand command)
		{
			_primaryCommand = command;
			_primaryButton = GetOrReuseCommandButton(_primaryCommand, _primaryButton);

			if(_primaryButton != null && _bkgProgress != null)
				_primaryButton.Visibility = ViewStates.Gone;
		}

		public void SetSecondaryCommand(ICommand command)
		{
			_secondaryCommand = command;
			_secondaryButton = GetOrReuseCommandButton(_secondaryCommand, _secondaryButton);
		}

		/// <summary>
		/// Calling it again with true while a back button exists changes nothing; false destroys
		/// the button and clears the field.
		/// </summary>
		public void ShowBackButton(bool show)
		{
			if (show)
			{
				if (_backButton == null)
				{
					Bitmap bmp = null;
					if (BaseForm.ImageProvider != null)
						bmp = BaseForm.ImageProvider.GetImage("Cmd", "Back", (int)ForegroundColor);

					if (bmp != null)
					{
						_backButton = CreateButton(true);
						((ImageView)_backButton).SetImageBitmap(bmp);
					}
					else
					{
						_backButton = CreateButton(false);
						((TextView)_backButton).Text = Renvaren.UI.Platform.GetLocalizedString("Cmd.Back");
					}
					// Measured right away, bounded by the bar's last measured size, so its size is
					// known before the next measure pass.
					_backButton.Measure(
						MeasureSpec.MakeMeasureSpec(MeasuredWidth, MeasureSpecMode.AtMost),
						MeasureSpec.MakeMeasureSpec(MeasuredHeight, MeasureSpecMode.AtMost)
					);
					AddView(_backButton);
				}
			}
			else
			{
				if (_backButton != null)
					DestroyButton(_backButton);
				_backButton = null;
			}
		}

		/// <summary>
		/// Each call replaces any previous progress view; the old one is unsubscribed and removed
		/// but not disposed, so disposing it later has no effect on the bar.
		/// </summary>
		public IProgress ShowBackgroundProgress()
		{
			if (_bkgProgress != null)
			{
				_bkgProgress.Disposing -= OnBackgroundProgressDisposing;
				RemoveViewInLayout(_bkgProgress);
				_bkgProgress = null;
			}
			_bkgProgress = new BackgroundProgress(Context);
			// Disposing the returned object removes it from the bar through
			// OnBackgroundProgressDisposing.
			_bkgProgress.Disposing += OnBackgroundProgressDisposing;
			AddView(_bkgProgress);
			if (_primaryButton != null)
				_primaryButton.Visibility = ViewStates.Gone;
			return _bkgProgress;
		}

		/// <summary>
		/// Children are measured in the order primary, progress, secondary, back, each one
		/// shrinking the width left over for the title. Example: available width 400, primary 60,
		/// secondary 50, no back button: the title is measured with at most 400 - 60 - 50 -
		/// _titlePadding.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int titleHeight = 0;
			// Turning the incoming specs into AtMost lets each child take its wrap size even when
			// the parent passed Exactly.
			int widthSpec = MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpecMode.AtMost);
			int heightSpec = MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(heightMeasureSpec), MeasureSpecMode.AtMost);

			// A primary button hidden for a progress view takes no width.
			if (_primaryButton != null && _primaryButton.Visibility != ViewStates.Gone)
			{
				_primaryButton.Measure(widthSpec, heightSpec);
				widthSpec = MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(widthSpec) - _primaryButton.MeasuredWidth, MeasureSpecMode.AtMost);
			}
			if (_bkgProgress != null)
			{
				_bkgProgress.Measure(widthSpec, heightSpec);
				widthSpec = MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(widthSpec) - _bkgProgress.MeasuredWidth, MeasureSpecMode.AtMost);
			}
			if (_secondaryButton != null)
			{
				_secondaryButton.Measure(widthSpec, heightSpec);
				widthSpec = MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(widthSpec) - _secondaryButton.MeasuredWidth, MeasureSpecMode.AtMost);
			}
			if (_backButton != null)
			{
				_backButton.Measure(widthSpec, heightSpec);
				widthSpec = MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(widthSpec) - _backButton.MeasuredWidth, MeasureSpecMode.AtMost);
			}
			else
				widthSpec = MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(widthSpec) - _titlePadding, MeasureSpecMode.AtMost);

			_titleView.Measure(widthSpec, heightSpec);

			titleHeight = _titleView.MeasuredHeight;
			if (_primaryButton != null && _primaryButton.Visibility != ViewStates.Gone && _primaryButton.MeasuredHeight > titleHeight)
				titleHeight = _primaryButton.MeasuredHeight;
			if (_bkgProgress != null && _bkgProgress.MeasuredHeight > titleHeight)
				titleHeight = _bkgProgress.MeasuredHeight;
			if (_secondaryButton != null && _secondaryButton.MeasuredHeight > titleHeight)
				titleHeight = _secondaryButton.MeasuredHeight;
			if (_backButton != null && _backButton.MeasuredHeight > titleHeight)
				titleHeight = _backButton.MeasuredHeight;

			// With a free height the bar is at least Platform.Scale(48) tall but never taller than
			// offered; e.g. if Scale(48) is 72, the offer is up to 200 and the tallest child is
			// 60, the bar gets 72. An Unspecified spec of size 0 gives a minimum of 0, so the
			// children alone decide.
			if (MeasureSpec.GetMode(heightMeasureSpec) != MeasureSpecMode.Exactly)
			{
				int minHeight = Math.Min(MeasureSpec.GetSize(heightMeasureSpec), Platform.Scale(48));
				if (titleHeight < minHeight)
					titleHeight = minHeight;
			}
			else
				titleHeight = MeasureSpec.GetSize(heightMeasureSpec);

			// The width is always the full offered size, whatever the children measured.
			SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), titleHeight);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			// Local coordinates: all child positions below are relative to the bar.
			Rectangle rect = new Rectangle(0, 0, r - l, b - t);

			Size titleSize = new Size(_titleView.MeasuredWidth, _titleView.MeasuredHeight);
			// The right-most slot is the visible primary button, else the progress view, else
			// empty.
			Size primarySize = _primaryButton != null && _primaryButton.Visibility != ViewStates.Gone ?
								new Size(_primaryButton.MeasuredWidth, _primaryButton.MeasuredHeight) :
							   (_bkgProgress == null ? Size.Empty : new Size(_bkgProgress.MeasuredWidth, _bkgProgress.MeasuredHeight));
			Size secondarySize = _secondaryButton != null ?
								new Size(_secondaryButton.MeasuredWidth, _secondaryButton.MeasuredHeight) :
								Size.Empty;

			Size backSize = _backButton != null ?
								new Size(_backButton.MeasuredWidth, _backButton.MeasuredHeight) : 
								new Size(_titlePadding, 0);

			int titleLeft = rect.Left;

			// titleR is the left edge of the command area: the secondary button starts there and
			// the primary slot follows it.
			int commandsWidth = primarySize.Width + secondarySize.Width;
			int titleR = rect.Right - commandsWidth;

			// Left: the title starts after the back area and is cut off at titleR.
			if (TitleAlignment == Paint.Align.Left)
			{
				titleLeft += backSize.Width;
				if ((titleLeft + titleSize.Width) > titleR)
					titleSize.Width = titleR - titleLeft;
			}
			else if (TitleAlignment == Paint.Align.Center)
			{
				// Center: centered on the whole bar, then pushed right of the back area and left
				// of the commands, shrinking only if neither fits. Example: width 400, title 200,
				// back 60, commands 110: left 100, right edge 300 > 290, so left 90, still past
				// 60, width stays 200.
				titleLeft += (rect.Width - titleSize.Width) / 2;
				if (titleLeft < rect.Left + backSize.Width)
					titleLeft = rect.Left + backSize.Width;

				if ((titleLeft + titleSize.Width) > titleR)
				{
					titleLeft = titleR - titleSize.Width;
					if (titleLeft < rect.Left + backSize.Width)
					{
						titleLeft = rect.Left + backSize.Width;
						titleSize.Width = titleR - titleLeft;
					}
				}
			}
			else if (TitleAlignment == Paint.Align.Right)
			{
				// Right: the title ends at titleR and is cut if it would overlap the back area.
				titleLeft = titleR - titleSize.Width;
				if (titleLeft < rect.Left + backSize.Width)
				{
					titleLeft = rect.Left + backSize.Width;
					titleSize.Width = titleR - titleLeft;
				}
			}

			// Centered vertically; a title taller than the bar gets a negative top.
			int titleTop = (rect.Height - titleSize.Height) / 2;
			_titleView.Layout(titleLeft, titleTop, titleLeft + titleSize.Width, titleTop + titleSize.Height);

			if (_secondaryButton != null)
			{
				// Text buttons are remeasured to exactly the bar height so the centered text sits
				// in the middle of a full-height button; image buttons are only laid out at that
				// height.
				if (_secondaryButton is TextView && secondarySize.Height != rect.Height)
					_secondaryButton.Measure(
						MeasureSpec.MakeMeasureSpec(secondarySize.Width, MeasureSpecMode.Exactly),
						MeasureSpec.MakeMeasureSpec(rect.Height, MeasureSpecMode.Exactly)
					);

				_secondaryButton.Layout(titleR, 0, titleR + secondarySize.Width, rect.Height);
				titleR += secondarySize.Width;
			}

			if (_primaryButton != null && _primaryButton.Visibility != ViewStates.Gone)
			{
				if (_primaryButton is TextView && primarySize.Height != rect.Height)
					_primaryButton.Measure(
						MeasureSpec.MakeMeasureSpec(primarySize.Width, MeasureSpecMode.Exactly),
						MeasureSpec.MakeMeasureSpec(rect.Height, MeasureSpecMode.Exactly)
					);

				// titleR was advanced past the secondary button, so the primary sits directly to
				// its right.
				_primaryButton.Layout(titleR, 0, titleR + primarySize.Width, rect.Height);
			}

			if (_bkgProgress != null)
			{
				// primarySize holds the progress view's size here because the primary button is
				// kept Gone while a progress view exists; it is centered vertically in that slot.
				titleTop = (rect.Height - primarySize.Height) / 2;
				_bkgProgress.Layout(titleR, titleTop, titleR + primarySize.Width, titleTop + primarySize.Height);
			}

			if (_backButton != null)
			{
				_backButton.Layout(rect.Left, 0, rect.Left + backSize.Width, rect.Height);
			}
		}

		/// <summary>
		/// OnDown returns true, so the bar claims each gesture that starts on it and the detector
		/// receives the later events needed to recognise taps.
		/// </summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			return _gestureDetector.OnTouchEvent(e);
		}

		/// <summary>
		/// Shared handler for every command and back button; the sender decides which event or
		/// command runs.
		/// </summary>
		void OnCommandButtonClick(object sender, System.EventArgs e) 
		{
			// The soft keyboard is hidden and focus cleared before any handler or command runs.
			View currentFocus = AppForm.Instance.FindFocus();
			if (currentFocus != null)
			{
				InputMethodManager inputMethodManager = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
				inputMethodManager.HideSoftInputFromWindow(currentFocus.WindowToken, 0);
				currentFocus.ClearFocus();
			}

			if (sender == _primaryButton)
			{
				if (PrimaryButtonClicked != null)
				{
					PrimaryButtonClicked(this, EventArgs.Empty);
				}
				else if (_primaryCommand != null)
					_primaryCommand.Execute();
			}
			else if (sender == _secondaryButton)
			{
				if (SecondaryButtonClicked != null)
				{
					SecondaryButtonClicked(this, EventArgs.Empty);
				}
				else if (_secondaryCommand != null)
					_secondaryCommand.Execute();

			}
			else if (sender == _backButton)
			{
				if (BackButtonClicked != null)
					BackButtonClicked(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Only reacts to the current progress view; replaced ones were unsubscribed in
		/// ShowBackgroundProgress.
		/// </summary>
		void OnBackgroundProgressDisposing(object sender, EventArgs e)
		{
			if (sender == _bkgProgress)
			{
				RemoveView(_bkgProgress);
				_bkgProgress.Disposing -= OnBackgroundProgressDisposing;
				_bkgProgress = null;
				if (_primaryButton != null)
					_primaryButton.Visibility = ViewStates.Visible;
			}
		}

		#region IOnGestureListener Members

		/// <summary>
		/// Returning true from OnDown keeps the detector tracking the gesture; the other callbacks
		/// are no-ops.
		/// </summary>
		bool GestureDetector.IOnGestureListener.OnDown(MotionEvent e) { return true; }
		bool GestureDetector.IOnGestureListener.OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) { return true; }
		void GestureDetector.IOnGestureListener.OnLongPress(MotionEvent e) { }
		bool GestureDetector.IOnGestureListener.OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) { return true; }
		void GestureDetector.IOnGestureListener.OnShowPress(MotionEvent e) { }
		bool GestureDetector.IOnGestureListener.OnSingleTapUp(MotionEvent e) { return true; }

		#endregion

		#region IOnDoubleTapListener Members

		/// <summary>
		/// Called only after the double-tap timeout passes with no second tap, so a double tap
		/// raises one event with Double set rather than two single ones.
		/// </summary>
		bool GestureDetector.IOnDoubleTapListener.OnSingleTapConfirmed(MotionEvent e)
		{
			EventHandler<NavigationBarClickedEventArgs> handler = NavigationBarClicked;
			if (handler != null)
			{
				NavigationBarClickedEventArgs args = new NavigationBarClickedEventArgs();
				handler(this, args);
				return true;
			}
			// Returns false when nobody listens, so the tap is reported as not handled.
			return false;
		}

		bool GestureDetector.IOnDoubleTapListener.OnDoubleTapEvent(MotionEvent e) { return false; }

		bool GestureDetector.IOnDoubleTapListener.OnDoubleTap(MotionEvent e)
		{
			EventHandler<NavigationBarClickedEventArgs> handler = NavigationBarClicked;
			if (handler != null)
			{
				NavigationBarClickedEventArgs args = new NavigationBarClickedEventArgs() { Double = true };
				handler(this, args);
				return true;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Double is true when the bar was double-tapped and false for a confirmed single tap.
		/// </summary>
		public class NavigationBarClickedEventArgs : EventArgs
		{
			public bool Double { get; set; }
		}

		/// <summary>
		/// Any value other than Left or Right, Center included, maps to horizontal centering.
		/// </summary>
		GravityFlags PaintAlignmentToGravityFlags(Paint.Align alignment)
		{
			if (alignment == Paint.Align.Left)
				return GravityFlags.Left;
			else if (alignment == Paint.Align.Right)
				return GravityFlags.Right;
			else
				return GravityFlags.CenterHorizontal;
		}

		/// <summary>
		/// Returns the view the caller must store: the old button if its kind still fits, a new one
		/// added to the bar, or null when the command is null. A "DocAction." prefix (10
		/// characters) is stripped for the image lookup, so "DocAction.Save" looks up "Save".
		/// </summary>
		View GetOrReuseCommandButton(ICommand command, View button)
		{
			if (command != null)
			{
				string name = command.Name;
				if (name.StartsWith("DocAction."))
					name = name.Substring(10);

				Bitmap bmp = null;
				if (BaseForm.ImageProvider != null)
					bmp = BaseForm.ImageProvider.GetImage("Cmd", name, (int)ForegroundColor);

				if (bmp != null)
				{
					// A text button cannot show a bitmap, so it is destroyed and an image button
					// is created in its place.
					if (button != null && !(button is ImageView))
					{
						DestroyButton(button);
						button = null;
					}
					if (button == null)
					{
						button = CreateButton(true);
						AddView(button);
					}
					((ImageView)button).SetImageBitmap(bmp);
				}
				else
				{
					// Likewise an image button is replaced when the command has no image and needs
					// a text label.
					if (button != null && !(button is TextView))
					{
						DestroyButton(button);
						button = null;
					}
					if (button == null)
					{
						button = CreateButton(false);
						AddView(button);
					}
					((TextView)button).Text = command.Label;
				}
			}
			else if (button != null)
			{
				DestroyButton(button);
				button = null;
			}
			return button;
		}

		/// <summary>
		/// Builds an image or text button with padding, a scaled 28 minimum size and a transparent
		/// background; the caller must add it with AddView.
		/// </summary>
		View CreateButton(bool image)
		{
			View button = null;
			if (image)
			{
				button = new ImageView(Context);
			}
			else
			{
				TextView tv = new TextView(Context);
				tv.SetTextColor(ForegroundColor);
				tv.SetTextSize(ComplexUnitType.Px, Platform.Scale(16f));
				tv.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
				tv.Gravity = GravityFlags.Center;     
				button = tv;
			}
			button.Focusable = true;
			button.Clickable = true;
			int space = Platform.Scale(8);
			button.SetPadding(space, space, space, space);
			int minWidth = Platform.Scale(28);
			button.SetMinimumWidth(minWidth);
			button.SetMinimumHeight(minWidth);
			button.SetBackgroundColor(Color.Transparent);
			// Every button shares this handler; DestroyButton and Dispose unhook it.
			button.Click += new EventHandler(OnCommandButtonClick);
			return button;
		}

		/// <summary>
		/// Unhooks, removes and disposes the button; the caller must clear its own reference.
		/// </summary>
		void DestroyButton(View button)
		{
			button.Click -= OnCommandButtonClick;
			RemoveView(button);
			button.Dispose();
		}
	}
}
