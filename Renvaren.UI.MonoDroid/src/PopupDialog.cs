/*
 * Builds and shows a popup made of an optional title, a caller-supplied content view and a row of
 * equal-width buttons, all styled from a PopupDialogStyle. Callers set the content, title and
 * buttons first. Show then runs Init, which builds the view tree from scratch and passes the outer
 * layout to the base window, centred in its parent. Style falls back to a static default that
 * SetDefaultStyle can replace. IsMaximized and IsOutOfBounds act on _mainLayout, which Init
 * creates, and Dispose detaches and releases the built views.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.Graphics;
using Rect = Android.Graphics.Rect;
using ColorDrawable = Android.Graphics.Drawables.ColorDrawable;
using StateListDrawable = Android.Graphics.Drawables.StateListDrawable;
using ColorStateList = Android.Content.Res.ColorStateList;
using Android.Views.Animations;
using Android.Util;
using Drawable = Android.Graphics.Drawables.Drawable;
using TextUtils = Android.Text.TextUtils;

namespace Renvaren.UI.MonoDroid
{
	public class PopupDialog : BaseWindow
	{
		/// <summary>
		/// _defaultStyle is static, so only a dialog constructed while it is still null calls
		/// GetDefaultStyle, using that dialog's context. The fade-in lasts 350 ms and the fade-out
		/// 250 ms.
		/// </summary>
		public PopupDialog (Context context, bool useTitle = true) : base (context)
		{
			Context = context;
		    _useTitle = useTitle;
			if (_defaultStyle == null)
				_defaultStyle = GetDefaultStyle (context);
			InAnimation = new AlphaAnimation (0f, 1f) {Duration = 350};
			OutAnimation = new AlphaAnimation (1f, 0f) {Duration = 250};
		}

        /// <summary>
        /// Each view is detached from its parent before disposal and its field is set to null, so a
        /// second call skips it. _contentView and _backgroundLayout are not touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_titleView != null)
                {
                    _titleView.RemoveFromParent();
                    _titleView.Dispose();
                    _titleView = null;
                }
                if (_buttons != null)
                {
                    foreach (var b in _buttons)
                    {
                        b.RemoveFromParent();
                        b.Dispose();
                    }
                    _buttons.Clear();
                    _buttons = null;
                }
                if (_buttonsLayout != null)
                {
                    _buttonsLayout.RemoveFromParent();
                    _buttonsLayout.Dispose();
                    _buttonsLayout = null;
                }
                if (_mainLayout != null)
                {
                    _mainLayout.RemoveFromParent();
                    _mainLayout.Dispose();
                    _mainLayout = null;
                }
                if (_frameLayout != null)
                {
                    _frameLayout.RemoveFromParent();
                    _frameLayout.Dispose();
                    _frameLayout = null;
                }
            }
            base.Dispose(disposing);
        }

        public PopupDialogStyle Style
		{
			// Setting Style to null makes the getter fall back to the shared default again.
			get { return _style ?? _defaultStyle; }
			set { _style = value; }
		}

		/// <summary>
		/// Acts only when the value changes. Maximizing turns off the width cap and gives
		/// _mainLayout and _frameLayout -1 (match parent) in both directions; restoring gives -2
		/// (wrap content) and turns the cap back on. Before Show the layouts are null, so only the
		/// base value changes, and Init applies it later.
		/// </summary>
		public override bool IsMaximized
		{
			get { return base.IsMaximized; }
			set
			{
				if (base.IsMaximized != value)
				{
					var wrapper = _mainLayout as LinearLayoutMaxWidth;
					if (wrapper != null)
					{
						wrapper.MaxWidthEnabled = !value;
					}
					if (_mainLayout != null)
					{
					    // The new params must match the parent's type, so the current params
					    // decide the type: FrameLayout params when _mainLayout sits inside the
					    // background frame, LinearLayout params otherwise.
					    _mainLayout.LayoutParameters = _mainLayout.LayoutParameters is FrameLayout.LayoutParams
					        ? (ViewGroup.LayoutParams) (value
					            ? new FrameLayout.LayoutParams (-1, -1)
					            : new FrameLayout.LayoutParams (-2, -2))
					        : (ViewGroup.LayoutParams) (value
					            ? new LinearLayout.LayoutParams (-1, -1)
					            : new LinearLayout.LayoutParams (-2, -2));
					}
					if (_frameLayout != null)
					{
						_frameLayout.LayoutParameters = value 
                            ? new LinearLayout.LayoutParams(-1, -1)
                            : (ViewGroup.LayoutParams)new LinearLayout.LayoutParams(-2, -2);
					}
					base.IsMaximized = value;
				}
			}
		}

		/// <summary>
		/// Scale converts the style's text size from Style.Units once, here, and CreateButton
		/// applies it as pixels. Later style changes therefore do not reach existing buttons.
		/// Buttons appear only when Show runs Init, and their order of addition is the index that
		/// GetButtonIndex returns.
		/// </summary>
		public TextView AddButton (string text)
		{
			var button = CreateButton (text, Scale (Style.TextSize, Style.Units), Style);
			if (_buttons == null)
				_buttons = new List<TextView> ();
			_buttons.Add (button);
			return button;
		}

		/// <summary>
		/// Compares each stored button's Handle with the given button's Handle and returns the
		/// first matching position. It returns -1 when no buttons were added or none match, and a
		/// null argument throws once any button exists.
		/// </summary>
		public int GetButtonIndex (TextView button)
		{
			if (_buttons != null)
			{
				for (int i = 0; i < _buttons.Count; i++)
				{
					if (_buttons[i].Handle == button.Handle)
						return i;
				}
			}

			return -1;
		}

		public void SetContentView (View view)
		{
			// The view is only stored here; Init detaches it from any current parent and adds it
			// with weight 1 so it fills the height left between the title and the buttons.
			_contentView = view;
		}

		/// <summary>
		/// Before Show the text is kept in _titleText for Init to use. After Show the existing
		/// title view is updated directly, and _titleText keeps its old value.
		/// </summary>
		public void SetTitle (string text)
		{
			if (_titleView == null)
			{
				_titleText = text;
				return;
			}
			_titleView.Text = text;
		}

		/// <summary>
		/// Each call runs Init and so builds a new view tree. The outer layout wraps its content
		/// (-2) and is centred in its parent.
		/// </summary>
		public override void Show ()
		{
			Init();
			var rules = new RelativeLayout.LayoutParams (-2, -2);
			rules.AddRule(LayoutRules.CenterInParent);
			Show(_backgroundLayout ,rules);
		}

		public static void SetDefaultStyle (PopupDialogStyle style)
		{
			// A null style is ignored, keeping the current default. The change affects every
			// dialog whose own Style is unset, including dialogs already created.
			if (style != null)
				_defaultStyle = style;
		}

		public static PopupDialogStyle GetDefaultStyle (Context context)
		{
			// pad is one density unit in pixels, never below 1: density 2.0 gives 2, and density
			// 0.75 gives 0, which is raised to 1.
			var pad = Math.Max (1, (int)(context.Resources.DisplayMetrics.Density * 1));
			var backgroundColor = Color.White;
			var selectedColor = Color.Gray;
			var textColor = Color.Black;
			var selectedTextColor = Color.Black;
			// Keeps the RGB bits of the text colour and sets only the top alpha bit, so black
			// becomes 0x80000000, a half-transparent black used for the scroll indicator.
			var separatorColor = ((int)textColor & 0xFFFFFF) | int.MinValue;
			// Values not set here, such as DialogMargins, DialogMaxWidth and TitlePadding, keep
			// their PopupDialogStyle constructor defaults. The black padded background shows as a
			// border pad pixels wide around the white dialog.
			return new PopupDialogStyle
			{
				ButtonsSeparatorSize = 1,
				TitleSeparatorSize = 2,
				BackgroundColor = backgroundColor,
				TitleBackgroundColor = backgroundColor,
				TitleTextColor = textColor,
				TitleSeparatorColor = textColor,
				ButtonTextColor = textColor,
				ButtonTextColorSelected = selectedTextColor,
				ButtonBackgroundColor = backgroundColor,
				ButtonBackgroundColorSelected = selectedColor,
				ButtonsSeparatorColor = textColor,
				ListBackgroundColor = backgroundColor,
				ListTextColor = textColor,
				ListTextColorSelected = selectedTextColor,
				ListSeparatorColor = textColor,
				ListScrollIndicatorWidth = 6,
				ListScrollIndicatorColor = separatorColor,
				DateTimePickerArrowsColor = textColor,
				BackgroundDrawable = new ColorDrawableWithPadding (textColor) { Padding = new Rect (pad, pad, pad, pad) }
			};
		}

		/// <summary>
		/// Uses the raw screen coordinates of the touch against _mainLayout's on-screen rectangle
		/// shrunk by its padding, and a touch exactly on an edge counts as inside. Example: a
		/// 300×400 layout at (100,200) with padding 10 is inside for x 110..390 and y 210..590.
		/// </summary>
		protected override bool IsOutOfBounds (MotionEvent e)
		{
			int x = (int)e.RawX;
			int y = (int)e.RawY;

			var location = new int [2];
			_mainLayout.GetLocationOnScreen (location);
			int left = location [0];
			int right = left + _mainLayout.Width;
			int top = location [1];
			int bottom = top + _mainLayout.Height;

			left += _mainLayout.PaddingLeft;
			right -= _mainLayout.PaddingRight;
			top += _mainLayout.PaddingTop;
			bottom -= _mainLayout.PaddingBottom;

			return (x < left || x > right || y < top || y > bottom);
		}

		/// <summary>
		/// _mainLayout stacks the title, its separator, the content and the button row vertically.
		/// It may be wrapped in _frameLayout, which carries the style's background drawable, and
		/// the result goes into _backgroundLayout with the style's margins. Fields from an earlier
		/// Show are replaced.
		/// </summary>
		[SuppressMessage ("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object,System.Object,System.Object)")]
		private void Init ()
		{
			var style = Style;
		    SetOuterBackgroundColor(style.OuterBackgroundColor);
			// LinearLayoutMaxWidth applies this scaled cap only while MaxWidthEnabled is true.
			_mainLayout = new LinearLayoutMaxWidth (Context, Scale (style.DialogMaxWidth, style.Units));
			_mainLayout.Orientation = Orientation.Vertical;
			_mainLayout.SetBackgroundColor (new Color (style.BackgroundColor));

			if (_useTitle) // add title
			{
				int titlePadding = Scale (style.TitlePadding, style.Units);
				_titleView = new TextView (Context);
				_titleView.Text = _titleText ;
				_titleView.SetPadding (titlePadding, titlePadding, titlePadding, titlePadding);
				_titleView.SetTextColor (new Color (style.TitleTextColor));
				// The title gets the style's text size in its own units, whereas buttons get a
				// size already scaled to pixels.
				_titleView.SetTextSize (style.Units, style.TextSize);
				_titleView.SetTypeface (FontFactory.Default, TypefaceStyle.Normal);
				_titleView.SetBackgroundColor (new Color (style.TitleBackgroundColor));
				_mainLayout.AddView (_titleView, new LinearLayout.LayoutParams (-1, -2));
				var titleSeparator = new View (Context);
				titleSeparator.SetBackgroundColor (new Color (style.TitleSeparatorColor));
				int separatorSize = style.TitleSeparatorSize;
				// Units of 0 (pixels) skips scaling and keeps the raw count. Otherwise a non-zero
				// size scales to at least one pixel so a thin line does not vanish at low density,
				// and 0 stays 0.
				if (separatorSize != 0 && style.Units != 0)
					separatorSize = Math.Max (1, Scale (separatorSize, style.Units));
				_mainLayout.AddView (titleSeparator, -1, separatorSize);
			}
			if (_contentView != null)
			{
				_contentView.RemoveFromParent ();
				// Width -1 fills the row, and height 0 with weight 1 gives the content all
				// vertical space left after the title and buttons.
				_mainLayout.AddView (_contentView, new LinearLayout.LayoutParams(-1, 0, 1));
			}
			if (_buttons != null && _buttons.Count > 0)
			{
				_buttonsLayout = new LinearLayout (Context) {Orientation = Orientation.Horizontal};
				// The row's background is the separator colour, and the top padding and the
				// buttons' left margins leave gaps where it shows through as lines.
				_buttonsLayout.SetBackgroundColor (new Color (style.ButtonsSeparatorColor));
				int separatorSize = style.ButtonsSeparatorSize;
				if (separatorSize != 0 && style.Units != 0)
					separatorSize = Math.Max (1, Scale (separatorSize, style.Units));
				// The top separator is drawn only when content sits above the buttons.
				if (_contentView != null)
				{
					_buttonsLayout.SetPadding (0, separatorSize, 0, 0);
				}
				LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams (0, Scale (style.ButtonHeight, style.Units));
				layoutParams.Weight = 1;
				// Every button has width 0 and weight 1, so n buttons split the row equally minus
				// n-1 separators. The first button uses the params made before the loop, which
				// have no margin. Each later button gets new params with a left margin, because
				// AddView keeps the params object and a shared one would give the first button the
				// margin too.
				for (int i = 0; i < _buttons.Count; i++)
				{
					if (i > 0)
					{
						layoutParams = new LinearLayout.LayoutParams (0, Scale (style.ButtonHeight, style.Units));
						layoutParams.Weight = 1;
					    layoutParams.LeftMargin = separatorSize;
					}
					// Detaching lets a button from an earlier Show be added to the new row.
					_buttons [i].RemoveFromParent ();
					_buttonsLayout.AddView (_buttons [i], layoutParams);
				}
				_mainLayout.AddView (_buttonsLayout, -1, -2);
			}

            int margin = Scale(style.DialogMargins, style.Units);
			_backgroundLayout = new LinearLayout (Context);
			LinearLayout.LayoutParams backgroundLayoutParams = new LinearLayout.LayoutParams (-2, -2);
			backgroundLayoutParams.SetMargins (margin, margin, margin, margin);
			backgroundLayoutParams.Gravity = GravityFlags.Center;

		    ViewGroup layoutWithBackground = _mainLayout;
		    var background = style.BackgroundDrawable;
		    if (background != null)
            {
                _frameLayout = new FrameLayout(Context);
                // A new drawable is made (a padded colour drawable is copied directly, others are
                // taken from the constant state) so that dialogs sharing one style do not share
                // mutable drawable state such as bounds.
                var paddedBackground = background as ColorDrawableWithPadding;
                _frameLayout.SetBackgroundDrawable(paddedBackground != null
                    ? new ColorDrawableWithPadding(paddedBackground.Color) { Padding = paddedBackground.Padding }
                    : background.GetConstantState().NewDrawable());
                _frameLayout.AddView(_mainLayout);
                // From here on, padding and maximized sizing apply to the outer wrapper: the frame
                // if there is one, otherwise _mainLayout.
                layoutWithBackground = _frameLayout; 
            }

            var padding = style.BackgroundPadding;
		    // SetPadding runs after the background is set, so a non-null BackgroundPadding
		    // replaces any padding the drawable put on the view.
		    if (padding != null)
		    {
                layoutWithBackground.SetPadding(padding.Left, padding.Top, padding.Right, padding.Bottom);
		    }
            
			_backgroundLayout.AddView (layoutWithBackground, backgroundLayoutParams);

			// Applies a maximize chosen before Show, when the setter had no views to change. The
			// params type check finds FrameLayout params when _mainLayout was added to the frame.
			if (IsMaximized)
			{
				var wrapper = _mainLayout as LinearLayoutMaxWidth;
				if (wrapper != null)
					wrapper.MaxWidthEnabled = false;
				_mainLayout.LayoutParameters = _mainLayout.LayoutParameters is FrameLayout.LayoutParams
					? (ViewGroup.LayoutParams) new FrameLayout.LayoutParams (-1, -1)
					: new LinearLayout.LayoutParams (-1, -1);
				if (layoutWithBackground != _mainLayout)
					layoutWithBackground.LayoutParameters = new LinearLayout.LayoutParams (-1, -1);
			}
		}

		/// <summary>
		/// A null style falls back to the shared default. textSize is in pixels (unit 0). The label
		/// stays on one line and is cut with an ellipsis at the end when it does not fit.
		/// </summary>
		private TextView CreateButton (string text, int textSize, PopupDialogStyle style = null)
		{
			if (style == null)
				style = _defaultStyle;
			// The first matching entry wins, so the pressed entry comes first and the {0} entry,
			// which matches any state, acts as the fallback.
			int [][] stateSpecs = new int [][] {
				new int[] {Android.Resource.Attribute.StatePressed},
				new int[] {0},
			};
			int[] colors = new int[] {style.ButtonTextColorSelected, style.ButtonTextColor};
			var stateList = new ColorStateList (stateSpecs, colors);
			var back = new StateListDrawable ();
			back.AddState (new int [] { Android.Resource.Attribute.StatePressed }, new ColorDrawable (new Color (style.ButtonBackgroundColorSelected)));
			back.AddState (new int [] { 0 }, new ColorDrawable (new Color (style.ButtonBackgroundColor)));
			var button = new TextView (Context);
            button.SetTextColor(stateList);
			button.SetBackgroundDrawable (back);
			button.Gravity = GravityFlags.Center;
			button.Text = text;
            button.SetTextSize(0, textSize);
            button.SetTypeface (FontFactory.Default, TypefaceStyle.Normal);
            button.SetSingleLine();
            button.Ellipsize = TextUtils.TruncateAt.End;
			return button;
		}

		/// <summary>
		/// While MaxWidthEnabled is true, caps the width the parent offers at _maxWidth and keeps
		/// the parent's measure mode. With a 1080-pixel spec and a 960 cap, children are measured
		/// against 960, while a spec below the cap is left unchanged.
		/// </summary>
		private class LinearLayoutMaxWidth : LinearLayout
		{
			private readonly int _maxWidth;

			public LinearLayoutMaxWidth (Context context, int maxWidth) : base (context)
			{
				_maxWidth = maxWidth;
				MaxWidthEnabled = true;
			}

			protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
			{
				if (MaxWidthEnabled && _maxWidth < MeasureSpec.GetSize (widthMeasureSpec))
				{
					widthMeasureSpec = MeasureSpec.MakeMeasureSpec (_maxWidth, MeasureSpec.GetMode (widthMeasureSpec));
				}
				base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			}

		    public bool MaxWidthEnabled { get; set; }
		}

        /// <summary>
        /// GetPadding copies Padding into the rect Android passes in and returns true, so a view
        /// that uses this drawable as its background takes that padding.
        /// </summary>
        class ColorDrawableWithPadding : ColorDrawable
        {
            public ColorDrawableWithPadding(int color) : base(new Color(color)) {}
            public ColorDrawableWithPadding (Color color) : base (color) {}

            public Rect Padding { get; set; }

            public override bool GetPadding(Rect padding)
            {
                padding.Set(Padding);
                return true;
            }
        }

	    private View _contentView;
		private List<TextView> _buttons;
		private LinearLayout _buttonsLayout;
	    /// <summary>
	    /// The outermost view handed to the base window in Show; each Init rebuilds it.
	    /// </summary>
	    private ViewGroup _backgroundLayout;
        private FrameLayout _frameLayout;
        private LinearLayout _mainLayout;
		private TextView _titleView;
		private PopupDialogStyle _style;
		private readonly bool _useTitle;
		private string _titleText;
		/// <summary>
		/// Shared by every instance and used whenever _style is null.
		/// </summary>
		private static PopupDialogStyle _defaultStyle;
	}

	/// <summary>
	/// Sizes are in Units and are converted when a dialog is built; colours are packed ARGB ints.
	/// </summary>
	public class PopupDialogStyle
	{
		public PopupDialogStyle ()
		{
			int textColorBase = unchecked ((int)0xFF000000);
			int backgroundColorBase = unchecked ((int)0xFFFFFFFF);
			int textColorSelectedBase = unchecked ((int)0xFF000000);
			int scrollIndicatorColorBase = unchecked ((int)0x80000000);

			Units = ComplexUnitType.Sp;
			TextSize = 18;
			ButtonsSeparatorSize = 1;
			TitleSeparatorSize = 2;

			BackgroundColor = backgroundColorBase;
			OuterBackgroundColor = unchecked ((int)0x80000000);
			DialogMargins = 15;
			DialogMaxWidth = 480;

			TitleBackgroundColor = backgroundColorBase;
			TitleTextColor = textColorBase;
			TitleSeparatorColor = textColorBase;
			TitlePadding = 10;

			ButtonTextColor = textColorBase;
			ButtonTextColorSelected = backgroundColorBase;
			ButtonBackgroundColor = backgroundColorBase;
			ButtonBackgroundColorSelected = textColorSelectedBase;
			ButtonsSeparatorColor = textColorBase;
			ButtonHeight = 48;

			ListBackgroundColor = backgroundColorBase;
			// Zero is fully transparent, so a selected list item shows no fill of its own.
			ListBackgroundColorSelected = 0x00000000;
			ListTextColor = textColorBase;
			ListTextColorSelected = backgroundColorBase;
			ListSeparatorColor = textColorBase;
			ListScrollIndicatorWidth = 6;
			ListScrollIndicatorColor = scrollIndicatorColorBase;
			ListItemHeight = 48;

			ListFilterBackgroundColor = backgroundColorBase;
			ListFilterTextColor = textColorBase;

			DateTimePickerArrowsColor = textColorBase;
		}

		/// <summary>
		/// A Units value of 0 (pixels) makes Init skip scaling the separator sizes.
		/// </summary>
		public ComplexUnitType Units { get; set; }

		public int BackgroundColor { get; set; }

		public int OuterBackgroundColor { get; set; }

		public int DialogMargins { get; set; }

		public int DialogMaxWidth { get; set; }

		public int TextSize { get; set; }

		public int ButtonsSeparatorSize { get; set; }

		public int TitleSeparatorSize { get; set; }

		public int TitleBackgroundColor { get; set; }

		public int TitleTextColor { get; set; }

		public int TitleSeparatorColor { get; set; }

		public int TitlePadding { get; set; }

		public int ButtonTextColor { get; set; }

		public int ButtonTextColorSelected { get; set; }

		public int ButtonBackgroundColor { get; set; }

		public int ButtonBackgroundColorSelected { get; set; }

		public int ButtonsSeparatorColor { get; set; }

		public int ButtonHeight { get; set; }

		public int ListBackgroundColor { get; set; }

		public int ListBackgroundColorSelected { get; set; }

		public int ListTextColor { get; set; }

		public int ListTextColorSelected { get; set; }

		public int ListSeparatorColor { get; set; }

		public int ListScrollIndicatorWidth { get; set; }

		public int ListScrollIndicatorColor { get; set; }

        public int ListItemHeight { get; set; }

		public int ListFilterBackgroundColor { get; set; }

		public int ListFilterTextColor { get; set; }

		public int DateTimePickerArrowsColor { get; set; }

	    /// <summary>
	    /// Null by default, so Init builds no frame; GetDefaultStyle sets one.
	    /// </summary>
	    public virtual Drawable BackgroundDrawable { get; set; }

	    /// <summary>
	    /// When set, Init applies it after the background and it overrides the padding the drawable
	    /// gives.
	    /// </summary>
	    public virtual Rect BackgroundPadding { get; set; }
	}
}
