/*
 * A popup built on BaseWindow that shows an optional content view above an optional row of
 * equal-width buttons, styled by a DropdownWindowStyle and either centered or dropped from an
 * anchor rectangle. Callers set content with SetContentView and add buttons with AddButton before
 * calling Show. Each Show runs Init, which builds a fresh view tree from the current Style and the
 * stored views. Show(Rectangle) places the panel below the rectangle, or above it when the popup
 * host view has more room above, and sets matching in and out animations before passing the tree
 * to BaseWindow. A static default style is built on first construction and used whenever no
 * instance style is set.
 */
using Android.Content;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Widget;
using Math = System.Math;
using Android.Views.Animations;
using Android.Graphics;
using Android.Content.Res;
using Android.Text;
using Android.Util;
using System;
using System.Drawing;
using System.Collections.Generic;
using AView = Android.Views.View;

namespace Renvaren.UI.MonoDroid
{
    public class DropdownWindow : BaseWindow
    {
        /// <summary>
        /// Detaches a view from its parent ViewGroup so it can be added to a new layout; a view
        /// with no parent, or with a parent that is not a ViewGroup, is left as it is.
        /// </summary>
        protected static void RemoveFromParent(AView view)
        {
            var parentView = view.Parent as ViewGroup;
            if(parentView != null)
            {
                parentView.RemoveView(view);
            }
        }
    
		private LinearLayout _backgroundLayout;
		private LinearLayout _mainLayout;
        /// <summary>
        /// Separate from BaseWindow's content field: this holds the caller's view placed inside
        /// _mainLayout, while the view handed to BaseWindow is _backgroundLayout.
        /// </summary>
        private AView _contentView;

		private List<TextView> _buttons;
		private LinearLayout _buttonsLayout;
		private static DropdownWindowStyle _defaultStyle;
		private DropdownWindowStyle _style;
		private bool _buttonsVisibility = true;

		public DropdownWindow(Context context) : base(context)
		{
			Context = context;
            
			// Built once for all instances, from the first window's context.
			if(_defaultStyle == null)
			{
				_defaultStyle = GetDefaultStyle(context);
			}
		}

        /// <summary>
        /// Buttons and the button row are detached and disposed before BaseWindow tears down its
        /// window layout.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_buttons != null)
                {
                    foreach (var button in _buttons)
                    {
                        RemoveFromParent(button);
                        button.Dispose();
                    }
                    _buttons.Clear();
                    _buttons = null;
                }

                if (_buttonsLayout != null)
                {
                    RemoveFromParent(_buttonsLayout);
                    _buttonsLayout.Dispose();
                    _buttonsLayout = null;
                }

                if (_mainLayout != null)
                {
                    _mainLayout.Dispose();
                    _mainLayout = null;
                }
            }

            base.Dispose(disposing);
        }

		/// <summary>
		/// Applies at once to an already built button row, and Init also reads it on later shows.
		/// </summary>
		public bool ButtonsVisibility
		{
			get { return _buttonsVisibility; }
			set
			{
				_buttonsVisibility = value;
				if(_buttonsLayout != null)
				{
					if (value)
					{
						_buttonsLayout.Visibility = ViewStates.Visible;
					}
					else
					{
						_buttonsLayout.Visibility = ViewStates.Gone;
					}
				}
			}
		}
		
		/// <summary>
		/// Null is ignored, keeping the current default.
		/// </summary>
		public static void SetDefaultStyle(DropdownWindowStyle style)
		{
			if(style != null)
			{
				_defaultStyle = style;
			}
		}

		/// <summary>
		/// A solid color drawable that reports Padding as its padding, so a view using it as
		/// background insets its children by that amount; the default style uses it to draw a
		/// border.
		/// </summary>
		private class ColorDrawableWithPadding : ColorDrawable
		{
			public Rect Padding { get; set; }

		    public ColorDrawableWithPadding(int color) : base(new global::Android.Graphics.Color(color))
		    {
		    }

		    public ColorDrawableWithPadding(global::Android.Graphics.Color color) : base(color)
		    {
		    }

		    public override bool GetPadding(Rect padding)
			{
				padding.Set(Padding);
				return true;
			}
		}

		public static DropdownWindowStyle GetDefaultStyle(Context context)
		{
			// One dp in pixels, never below 1: density 2.75 gives 2 and density 0.75 gives 1.
			int borderSize = Math.Max(1, (int)(1 * context.Resources.DisplayMetrics.Density));
			
            var white = global::Android.Graphics.Color.White;
            var gray = global::Android.Graphics.Color.Gray;
            var black = global::Android.Graphics.Color.Black;

			return new DropdownWindowStyle 
			{
				ButtonsSeparatorSize = 1,
                BackgroundColor = white,
                ButtonTextColor = black,
                ButtonTextColorSelected = black,
                ButtonBackgroundColor = white,
                ButtonBackgroundColorSelected = gray,
                ButtonsSeparatorColor = black,
                BackgroundDrawable = new ColorDrawableWithPadding(black) { Padding = new Rect(borderSize, borderSize, borderSize, borderSize) }
			};
		}

		public DropdownWindowStyle Style
		{
			// Falls back to the shared default when no style has been set.
			get { return _style ?? _defaultStyle; }
			set { _style = value; }
		}
		
		/// <summary>
		/// Builds background layout → optional FrameLayout carrying BackgroundDrawable → vertical
		/// _mainLayout holding the content (weight 1) and the button row. Each call creates new
		/// layouts and detaches stored views from their old parents first.
		/// </summary>
		private void Init()
		{
			var style = Style;
            SetOuterBackgroundColor(style.OuterBackgroundColor);
            _mainLayout = new LinearLayout(Context);
            _mainLayout.Orientation = Orientation.Vertical;
            _mainLayout.SetBackgroundColor(new global::Android.Graphics.Color(style.BackgroundColor));

			if (_contentView != null)
			{
				RemoveFromParent(_contentView);
				_mainLayout.AddView(_contentView, new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 0, 1.0f));
			}

			if (_buttons != null && _buttons.Count > 0)
			{
				_buttonsLayout = new LinearLayout(Context);
				_buttonsLayout.Orientation = Orientation.Horizontal;
				_buttonsLayout.SetBackgroundColor(new global::Android.Graphics.Color(style.ButtonsSeparatorColor));
				// Scaled unless the units are pixels, never below 1, and zero stays zero. The
				// row's background color shows through the top padding and left margins as the
				// separator.
				int separatorSize = style.ButtonsSeparatorSize;
                if (separatorSize != 0 && style.Units != ComplexUnitType.Px)
                {
                    separatorSize = Math.Max(1, Scale(separatorSize, style.Units));
                }
                if (_contentView != null)
                {
                    _buttonsLayout.SetPadding(0, separatorSize, 0, 0);
                }

                // Width 0 with weight 1 makes the buttons share the row equally; every button
                // after the first gets the separator as a left margin, so three buttons with a 2
                // px separator leave two 2 px gaps.
                var params1 = new LinearLayout.LayoutParams(0, Scale(style.ButtonHeight, style.Units));
                params1.Weight = 1.0f;
                for (int i = 0; i < _buttons.Count; i++)
                {
                    if (i > 0)
                    {
                        params1 = new LinearLayout.LayoutParams(0, Scale(style.ButtonHeight, style.Units));
                        params1.Weight = 1.0f;
                        params1.LeftMargin = separatorSize;
                    }
					RemoveFromParent(_buttons[i]);
					_buttonsLayout.AddView(_buttons[i], params1);
				}

			    if (!ButtonsVisibility)
			    {
				    _buttonsLayout.Visibility = ViewStates.Gone;
			    }

				_mainLayout.AddView(_buttonsLayout, LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
			}
			
			_backgroundLayout = new LinearLayout(Context);
			// Width comes from the style, and height wraps the contents.
			var params2 = new LinearLayout.LayoutParams(Scale(style.Width, style.Units), LinearLayout.LayoutParams.WrapContent);
			params2.Gravity = GravityFlags.Center;
			ViewGroup layout = _mainLayout;
			var drawable = style.BackgroundDrawable;
			if(drawable != null)
			{
				// Wrapping in a FrameLayout lets the drawable's padding, the border, surround
				// _mainLayout.
				layout = new FrameLayout(Context);
				layout.SetBackgroundDrawable(drawable);
				layout.AddView(_mainLayout);
			}
			var padding = style.BackgroundPadding;
			if(padding != null)
			{
				layout.SetPadding(padding.Left, padding.Top, padding.Right, padding.Bottom);
			}

            _backgroundLayout.AddView(layout, params2);
        }
		
		public TextView AddButton(string text)
		{
			// Text size is converted to pixels now from the current Style, so a later Style change
			// does not restyle existing buttons.
			var button = CreateButton(text, Scale(Style.TextSize, Style.Units), Style);
			if(_buttons == null)
			{
				_buttons = new List<TextView>();
			}
			_buttons.Add(button);
			return button;
		}

		public void SetContentView(AView view)
		{
			_contentView = view;
		}

		public AView AnchorView { get; set; }

		public void Show(AView anchorView)
		{
			AnchorView = anchorView;
			Show();
		}

		/// <summary>
		/// With an anchor, its position relative to the popup host becomes the rectangle; without
		/// one, the panel is centered and no animations are set here.
		/// </summary>
		public override void Show()
		{
			var anchorView = AnchorView;

            if (anchorView != null)
            {
                var loc = new int[2];
                GetViewLocation(anchorView, loc);
                var rect = new Rectangle(loc[0], loc[1], anchorView.Width, anchorView.Height);
                Show(rect);
            }
            else
            {
                Init();
                var params1 = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                params1.AddRule(LayoutRules.CenterInParent);
                Show(_backgroundLayout, params1, WindowManagerFlags.LayoutInScreen);
            }
		}
        
        /// <summary>
        /// With a view host, room above (fromRect.Y) is compared with room below (host height minus
        /// fromRect.Bottom). For a rect with Y=1200 and Height=100 in a 1600 host, 1200 beats 300,
        /// so the panel is measured to at most 1200 high, aligned to the host bottom with bottom
        /// margin 300+100=400, and opens upward. Otherwise it aligns to the top, just below the
        /// rectangle.
        /// </summary>
        public void Show(Rectangle fromRect)
        {
			Init();

			var params1 = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

			var width = Scale(Style.Width, Style.Units);

		    var left = fromRect.X;
            var top = fromRect.Bottom;
            var bottom = 0;

		    var rule = LayoutRules.AlignParentTop;

		    var view = BaseWindow.PopupViewManager as AView;
            if(view != null)
            {
                var behindBottom = fromRect.Y;
				var behindTop = view.Height - top;
                if(behindBottom > behindTop)
                {
                    var widthSpec = AView.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost);
                    var heightSpec = AView.MeasureSpec.MakeMeasureSpec(fromRect.Y, MeasureSpecMode.AtMost);
                    _backgroundLayout.Measure(widthSpec, heightSpec);
                    top =  fromRect.Y - _backgroundLayout.MeasuredHeight;
                    bottom = behindTop + fromRect.Height;
                    rule = LayoutRules.AlignParentBottom;
                }
            }
            // Shifts the panel left until its right edge fits the screen: left 900 with width 300
            // on a 1080-pixel screen overflows by 120, giving left 780.
            var overflow = left + width - Context.Resources.DisplayMetrics.WidthPixels;
            if(overflow > 0)
            {
                left -= overflow;
            }
            params1.LeftMargin = left;
            params1.TopMargin = top;
            params1.BottomMargin = bottom;
			params1.AddRule(rule);

            // Grows vertically from zero height and fades in over 250 ms; an upward-opening panel
            // also slides up from its own height.
            AnimationSet inAnimation = new AnimationSet(false);
            inAnimation.Duration = 250;
			inAnimation.AddAnimation(new ScaleAnimation(1, 1, 0, 1));
			if (rule == LayoutRules.AlignParentBottom)
			{
                inAnimation.AddAnimation(new TranslateAnimation(Dimension.RelativeToSelf, 0, Dimension.RelativeToSelf, 0, Dimension.RelativeToSelf, 1.0f, Dimension.RelativeToSelf, 0));
			}
            inAnimation.AddAnimation(new AlphaAnimation(0, 1));
            InAnimation = inAnimation;
        
            var outAnimation = new AnimationSet(false);
            // Mirrors the in-animation: scale and slide last 300 ms, and the fade lasts 250 ms.
            outAnimation.AddAnimation(new ScaleAnimation(1, 1, 1, 0) { Duration = 300 });
            if (rule == LayoutRules.AlignParentBottom)
            {
                outAnimation.AddAnimation(new TranslateAnimation(Dimension.RelativeToSelf, 0, Dimension.RelativeToSelf, 0, Dimension.RelativeToSelf, 0, Dimension.RelativeToSelf, 1.0f) { Duration = 300 });
            }
            outAnimation.AddAnimation(new AlphaAnimation(1, 0) { Duration = 250 });
            OutAnimation = outAnimation;

            Show(_backgroundLayout, params1, WindowManagerFlags.LayoutInScreen);
        }

		/// <summary>
		/// Builds a single-line, centered, end-ellipsized TextView whose text and background colors
		/// switch while it is pressed; textSize is already in pixels.
		/// </summary>
		private TextView CreateButton(string text, int textSize, DropdownWindowStyle style = null)
		{
			if(style == null)
			{
				style = _defaultStyle;
			}
        
			// Pressed comes first because a state list uses the first matching entry, and the
			// empty set matches every state.
			int[][] states = 
			{
				new int[] { global::Android.Resource.Attribute.StatePressed },
				new int[] {}
			};

			int[] textColors =
			{
				style.ButtonTextColorSelected,
				style.ButtonTextColor
			};

			var textColor = new ColorStateList(states, textColors);

			StateListDrawable backgroundDrawable = new StateListDrawable();
			backgroundDrawable.AddState(new[] { global::Android.Resource.Attribute.StatePressed },
				new ColorDrawable(new global::Android.Graphics.Color(style.ButtonBackgroundColorSelected)));

			backgroundDrawable.AddState(new int[0],
				new ColorDrawable(new global::Android.Graphics.Color(style.ButtonBackgroundColor)));

			var button = new TextView(Context);
			button.SetTextColor(textColor);
			button.SetBackgroundDrawable(backgroundDrawable);
			button.Gravity = GravityFlags.Center;
			button.Text = text;
			button.SetTextSize(ComplexUnitType.Px, textSize);
            button.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
			button.SetSingleLine(true);
			button.Ellipsize = TextUtils.TruncateAt.End;
			return button;
		}
	}
}
