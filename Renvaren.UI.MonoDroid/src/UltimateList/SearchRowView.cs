/*
 * Shows a list's search row: a search text box followed by a row of action buttons, laid out left
 * to right. The Buttons setter keeps a pool of ButtonView children matched by index to the button
 * models, reusing views and disposing the surplus from the end. OnMeasure gives auto-width buttons
 * their natural width and splits the rest evenly between the search bar and the fixed-width
 * buttons. When the bar gains focus the buttons slide off to the right and the bar widens; when it
 * loses focus they slide back and the bar shrinks. Text edits and button clicks are raised again
 * as SearchChanged and SearchButtonClick.
 */
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using Renvaren.UI.MonoDroid.UltimateList;

// ReSharper disable once CheckNamespace
namespace Renvaren.UI.MonoDroid.UltimateList
{
	/// <summary>
	/// Implements the animator listener so the end of the buttons' slide-out can hide them.
	/// </summary>
	public class SearchRowView : RowView, Animator.IAnimatorListener
	{
		protected SearchBar _searchBar;
		/// <summary>
		/// Button models. Index i here is shown by _buttonViews[i], and the Buttons setter keeps
		/// both lists the same length.
		/// </summary>
		private List<IListSearchButton> _buttons;

		public SearchBar SearchBar
		{
			get { return _searchBar; }
			set { _searchBar = value; }
		}

		private List<ButtonView> _buttonViews;

		public SearchRowView(Context context)
			: base(context)
		{
			Focusable = true;
			FocusableInTouchMode = true;
			// The row takes focus before its children, so RequestFocus in OnButtonClick lands on
			// the row itself and the search bar loses focus.
			DescendantFocusability = DescendantFocusability.BeforeDescendants;
			
			int screenScale = Platform.Scale(5);
			int searchPadding = screenScale;
			SetPadding(screenScale, screenScale, screenScale, screenScale);
			_searchBar = new SearchBar(context, ImeAction.Search);
			// The bar's own background is removed because the row paints the rounded search field
			// behind it.
			_searchBar.SetBackgroundDrawable(null);
			_searchBar.SetPadding(searchPadding, 0, searchPadding, 0);
			_searchBar.Changed += OnSearchChanged;
			_searchBar.FocusChange += OnSearchBarFocusChange;
			AddView(_searchBar);

			int radii = Platform.Scale(3);
			// Eight radii give an x/y pair for each of the four corners, all equal. The rounded
			// field is inset by the padding and layered over a full list-coloured fill.
			using (var shape = new ShapeDrawable(new RoundRectShape(new float[] { radii, radii, radii, radii, radii, radii, radii, radii }, null, null)))
			{
				shape.Paint.Color = Design.AppColors.SearchBackground;
				using (var inset = new InsetDrawable(shape, screenScale))
				{
					using (var color = new ColorDrawable(Design.AppColors.ListBackground))
					{
						using (var layers = new LayerDrawable(new Drawable[] { color, inset }))
						{
							SetBackgroundDrawable(layers);
						}
					}
				}
			}

			_buttonViews = new List<ButtonView>();
		}

		protected SearchRowView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_searchBar != null)
				{
					_searchBar.ClearAnimation();
					_searchBar.Changed -= OnSearchChanged;
					_searchBar.FocusChange -= OnSearchBarFocusChange;
					RemoveViewInLayout(_searchBar);
					_searchBar.Dispose();
					_searchBar = null;
				}

				// Setting Buttons to null unhooks every model and disposes every button view. It
				// must run before _buttonViews is cleared, because the setter indexes into that
				// list.
				Buttons = null;

				_buttonViews = null;

				if (_searchBarAnimation != null)
				{
					_searchBarAnimation.Dispose();
					_searchBarAnimation = null;
				}
			}

			base.Dispose(disposing);
		}

		public string Text
		{
			get { return _searchBar == null ? null : _searchBar.Text; }
			set
			{
				if (_searchBar != null)
				{
					_searchBar.Text = value;
					// When the bar has focus, the cursor is moved to the end of the new text.
					if (_searchBar.HasFocus && !string.IsNullOrEmpty(value))
					{
						_searchBar.SetSelection(value.Length);
					}
				}
			}
		}

		public string Placeholder
		{
			get { return _searchBar == null ? null : _searchBar.Hint; }
			set
			{
				if (_searchBar != null)
				{
					_searchBar.Hint = value;
				}
			}
		}

		public event EventHandler<SearchBar.SearchBarChangedEventArgs> SearchChanged;

		public List<IListSearchButton> Buttons
		{
			get { return _buttons; }
			set
			{
				// Handlers on the old models are removed first, so a model that appears again in
				// the new list is not subscribed twice.
				if (_buttons != null)
				{
					foreach (var btn in _buttons)
					{
						btn.Changed -= OnButtonChanged;
					}

					// Surplus views are trimmed from the end. For example, 3 views and a new list
					// of 1 give numRemoved 2 and index 1, so views 1 and 2 are removed.
					var numRemoved = _buttons.Count - (value == null ? 0 : value.Count);
					if (numRemoved > 0)
					{
						int index = _buttonViews.Count - numRemoved;
						for (int i = 0; i < numRemoved; i++)
						{
							var child = _buttonViews[index + i];
							child.Click -= OnButtonClick;
							RemoveView(child);
							child.Dispose();
							child = null;
						}

						_buttonViews.RemoveRange(index, numRemoved);
					}
				}

				_buttons = value;

				// Existing views are reused by position and new ones are created only for extra
				// models. Set then copies each model's label, colour and image into its view.
				if (_buttons != null)
				{
					int index = 0;
					foreach (var btn in _buttons)
					{
						btn.Changed += OnButtonChanged;
						ButtonView buttonView = null;
						if (index < _buttonViews.Count)
						{
							buttonView = _buttonViews[index];
						}
						else
						{
							buttonView = new ButtonView(Context);
							buttonView.Click += OnButtonClick;
							_buttonViews.Add(buttonView);
							AddView(buttonView);
						}

						buttonView.Set(btn);
						++index;
					}
				}
			}
		}


		public event EventHandler<SearchButtonClickEventArgs> SearchButtonClick;

		/// <summary>
		/// Example: width 300 with padding 5 on each side leaves 290. An auto-width button that
		/// measures 60 leaves 230. The search bar plus one fixed button give numWeight 2, so each
		/// gets 115. Any remainder from the integer division goes to the search bar.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = MeasureSpec.GetSize(widthMeasureSpec);
			int availableWidth = width - PaddingLeft - PaddingRight;
			int height = MeasureSpec.GetSize(heightMeasureSpec);
			int childHeightSpec = MeasureSpec.MakeMeasureSpec(height - PaddingTop - PaddingBottom, MeasureSpecMode.Exactly);

			// The search bar counts as one weighted share.
			int numWeight = _searchBar == null ? 0 : 1;

			foreach (var view in _buttonViews)
			{
				if (view.Visibility != ViewStates.Gone)
				{
					if (view.AutoWidth)
					{
						// Each auto-width button may take at most half of the width still left.
						view.Measure(MeasureSpec.MakeMeasureSpec(availableWidth / 2, MeasureSpecMode.AtMost), childHeightSpec);
						availableWidth -= view.MeasuredWidth;
					}
					else
					{
						++numWeight;
					}
				}
			}

			// With no search bar and no visible fixed-width buttons, measuring falls back to the
			// base class.
			if (numWeight > 0)
			{
				int arrayWidth = availableWidth / numWeight;
				int childWidthSpec = MeasureSpec.MakeMeasureSpec(arrayWidth, MeasureSpecMode.Exactly);

				foreach (var view in _buttonViews)
				{
					if (view.Visibility != ViewStates.Gone)
					{
						if (!view.AutoWidth)
						{
							view.Measure(childWidthSpec, childHeightSpec);
							availableWidth -= arrayWidth;
						}
					}
				}

				if (_searchBar != null)
				{
					_searchBar.Measure(MeasureSpec.MakeMeasureSpec(availableWidth, MeasureSpecMode.Exactly), childHeightSpec);
				}

				SetMeasuredDimension(width, height);
			}
			else
			{
				base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			}
		}

		/// <summary>
		/// Children are top-aligned inside the padding: the search bar first, then each visible
		/// button after it. Gone buttons take no space.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int x = PaddingLeft;
			int y = PaddingTop;

			if (_searchBar != null)
			{
				int width = _searchBar.MeasuredWidth;
				_searchBar.Layout(x, y, x + width, y + _searchBar.MeasuredHeight);
				x += width;
			}

			foreach (var view in _buttonViews)
			{
				if (view.Visibility != ViewStates.Gone)
				{
					int width = view.MeasuredWidth;
					view.Layout(x, y, x + width, y + view.MeasuredHeight);
					x += width;
				}
			}
		}

		/// <summary>
		/// Lets the row be placed directly by its owner. It measures again with exact specs only
		/// when a layout is pending or the size has changed.
		/// </summary>
		internal void SetLayout(int l, int t, int r, int b)
		{
			if (IsLayoutRequested || r - l != MeasuredWidth || b - t != MeasuredHeight)
			{
				int width = r - l;
				int height = b - t;
				Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
			}

			Layout(l, t, r, b);
		}

		private void OnSearchChanged(object sender, SearchBar.SearchBarChangedEventArgs e)
		{
			var handler = SearchChanged;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		FromToAnimation _searchBarAnimation;
		private const int AnimationDuration = 200;
		private void OnSearchBarFocusChange(object sender, FocusChangeEventArgs e)
		{
			BuildVersionCodes sdkVersion = Build.VERSION.SdkInt;

			if (e.HasFocus)
			{
				if (sdkVersion < BuildVersionCodes.HoneycombMr1)
				{
					foreach (var btn in _buttonViews)
					{
						btn.Visibility = ViewStates.Gone;
					}
				}
				else
				{
					// The shift is taken from the first button and applied to every button. With
					// width 300, padding 5 and the first button's Left at 200, each button moves
					// by 95, so the group ends past the right edge.
					int translate = 0;
					int right = Width - PaddingRight;
					ViewPropertyAnimator lastAnimator = null;
					foreach (var btn in _buttonViews)
					{
						if (translate == 0)
						{
							translate = right - btn.Left;
						}

						lastAnimator = btn.Animate().TranslationXBy(translate).SetDuration(AnimationDuration);
						// Only on IceCreamSandwich and later is Start called explicitly.
						if (sdkVersion >= BuildVersionCodes.IceCreamSandwich)
						{
							lastAnimator.Start();
						}
					}

					if (lastAnimator != null)
					{
						// Only the last button's animator gets the listener, so OnAnimationEnd
						// hides all buttons once.
						lastAnimator.SetListener(this);
					}

					if (_searchBar != null)
					{
						// The bar grows from its current right edge to the inner right edge of the
						// row.
						AnimateSearchBarWidth(_searchBar.Right, right);
					}
				}
			}
			else // lost focus
			{
				int left = Width - PaddingRight;
				// Walking backwards leaves left at the first button's laid-out Left, which is
				// where the bar ends when the buttons are shown. Translation does not change Left.
				// With no buttons, left stays at the inner right edge.
				for (int i = _buttonViews.Count - 1; i >= 0; --i)
				{
					var btn = _buttonViews[i];
					btn.Visibility = ViewStates.Visible;
					left = btn.Left;

					if (sdkVersion >= BuildVersionCodes.HoneycombMr1)
					{
						// Clearing the listener stops the slide-back from hiding the buttons again
						// through OnAnimationEnd.
						var anm = btn.Animate().TranslationX(0).SetDuration(AnimationDuration).SetListener(null);
						if (sdkVersion >= BuildVersionCodes.IceCreamSandwich)
						{
							anm.Start();
						}
					}
				}

				// no animation for 2.3
				if (_searchBar != null && sdkVersion >= BuildVersionCodes.HoneycombMr1)
				{
					AnimateSearchBarWidth(_searchBar.Right, left);
				}
			}
		}

		/// <summary>
		/// The animation is built once and reused. On each frame it measures and lays out the bar
		/// again with its right edge at val, keeping its Left, so its width is val minus the left
		/// padding. FillAfter holds the final frame.
		/// </summary>
		void AnimateSearchBarWidth(int from, int to)
		{
			if (_searchBarAnimation == null)
			{
				_searchBarAnimation = new FromToAnimation() { FillAfter = true };
				_searchBarAnimation.TransformationMethod = (int val) =>
				{
					if (_searchBar != null)
					{
						_searchBar.Measure(MeasureSpec.MakeMeasureSpec(val - PaddingLeft, MeasureSpecMode.Exactly),
										   MeasureSpec.MakeMeasureSpec(_searchBar.Height, MeasureSpecMode.Exactly));
						_searchBar.Layout(_searchBar.Left, _searchBar.Top, val, _searchBar.Bottom);
					}
				};
			}

			_searchBarAnimation.From = from;
			_searchBarAnimation.To = to;
			// Reset and ClearAnimation restart the animation cleanly even if a previous one is
			// still running.
			_searchBarAnimation.Reset();
			_searchBarAnimation.Duration = AnimationDuration;
			_searchBar.ClearAnimation();
			_searchBar.StartAnimation(_searchBarAnimation);
		}

		private void OnButtonChanged(object sender, System.EventArgs e)
		{
			// A sender that is not in the current list gives -1 and is ignored.
			var index = _buttons.IndexOf(sender as IListSearchButton);
			if (index >= 0 && index < _buttonViews.Count)
			{
				_buttonViews[index].Set(_buttons[index]);
			}
		}

		private void OnButtonClick(object sender, System.EventArgs e)
		{
			// Focus is taken first so the search bar loses focus and the buttons slide back before
			// the click is reported.
			RequestFocus();
			var handler = SearchButtonClick;
			if (handler != null)
			{
				// The view's position in the pool is also the index of its model.
				int index = _buttonViews.IndexOf(sender as ButtonView);
				if (index >= 0 && index < _buttons.Count)
				{
					var button = _buttons[index];
					handler(this, new SearchButtonClickEventArgs() { Index = index, Button = button });
				}
			}
		}

		void Animator.IAnimatorListener.OnAnimationCancel(Animator animation)
		{ }

		void Animator.IAnimatorListener.OnAnimationEnd(Animator animation)
		{
			// Gone buttons are skipped by OnMeasure and OnLayout, so the bar gets the full width
			// on the next layout.
			foreach (var btn in _buttonViews)
			{
				btn.Visibility = ViewStates.Gone;
			}
		}

		void Animator.IAnimatorListener.OnAnimationRepeat(Animator animation)
		{ }

		void Animator.IAnimatorListener.OnAnimationStart(Animator animation)
		{ }

		/// <summary>
		/// A clickable frame around a centred Button that can't be clicked or focused. Taps
		/// therefore reach the frame's Click, which the row handles. It also draws a separator line
		/// down its left edge.
		/// </summary>
		private class ButtonView : FrameLayout
		{
			private Button _button;
			private Paint _separatorPaint;

			public bool AutoWidth { get; set; }

			public ButtonView(Context context)
				: base(context)
			{
				Clickable = true;
				this.SetBackgroundDrawable(null);
				// Drawing is enabled so the overridden Draw runs for the separator even though
				// there is no background.
				this.SetWillNotDraw(false);

				_button = new Button(context);
				_button.SetBackgroundDrawable(null);
				_button.SetTextSize(Android.Util.ComplexUnitType.Px, Platform.Scale(14));
				_button.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
				_button.SetSingleLine(true);
				// Both minimum widths are cleared so a short label can shrink to the width of its
				// text.
				_button.SetMinWidth(0);
				_button.SetMinimumWidth(0);
				int padding = Platform.Scale(3);
				_button.SetPadding(padding, 0, padding, 0);
				_button.Gravity = GravityFlags.Center;
				_button.Ellipsize = TextUtils.TruncateAt.End;
				_button.Focusable = false;
				_button.FocusableInTouchMode = false;
				_button.Clickable = false;

				var lp = new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				lp.Gravity = GravityFlags.Center;
				AddView(_button, lp);

				_separatorPaint = new Paint();
				_separatorPaint.Color = Design.AppColors.SearchForeground;
				_separatorPaint.SetStyle(Paint.Style.Stroke);
				_separatorPaint.StrokeWidth = 1;
			}

			protected ButtonView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (_button != null)
					{
						RemoveView(_button);
						_button.Dispose();
						_button = null;
					}

					if (_separatorPaint != null)
					{
						_separatorPaint.Dispose();
						_separatorPaint = null;
					}
				}

				base.Dispose(disposing);
			}

			public void Set(IListSearchButton btn)
			{
				AutoWidth = btn.AutoWidth;

				if (_button != null)
				{
					_button.Text = btn.Label;
					var color = new Android.Graphics.Color(btn.Color);
					_button.SetTextColor(color);

					// The image is fetched with the button's colour and placed left of the label.
					// Bounds are set because SetCompoundDrawables uses them as given.
					if (!string.IsNullOrEmpty(btn.Image))
					{
						var imgProvider = BaseForm.ImageProvider;
						if (imgProvider != null)
						{
							var bitmap = imgProvider.GetImage(null, btn.Image, color);
							if (bitmap != null)
							{
								using (var drawable = new BitmapDrawable(bitmap))
								{
									drawable.SetBounds(0, 0, bitmap.Width, bitmap.Height);
									_button.SetCompoundDrawables(drawable, null, null, null);
								}

								return;
							}
						}
					}

					// Reached when there is no image, no provider or no bitmap. It clears any
					// image left from a model the reused view showed before.
					_button.SetCompoundDrawables(null, null, null, null);
				}
			}

			public override void Draw(Canvas canvas)
			{
				base.Draw(canvas);
				// The 0.5 offset centres the 1-pixel stroke on the first pixel column.
				canvas.DrawLine(0.5f, 0, 0.5f, Height, _separatorPaint);
			}
		}

		private class FromToAnimation : Animation
		{
			public int From { get; set; }
			public int To { get; set; }
			public Action<int> TransformationMethod { get; set; }

			/// <summary>
			/// Linear interpolation between From and To, with the fraction truncated toward From.
			/// For example, From 200 and To 295 at 0.5 give 247, and From 295 and To 200 at 0.5
			/// give 248. The transformation object is left untouched; the callback does the work.
			/// </summary>
			protected override void ApplyTransformation(float interpolatedTime, global::Android.Views.Animations.Transformation t)
			{
				Action<int> transformation = TransformationMethod;
				if (transformation != null)
				{
					int from = From;
					int to = To;

					int value = to;

					if (to > from)
					{
						value = from + (int)((to - from) * interpolatedTime);
					}
					else
					{
						value = from - (int)((from - to) * interpolatedTime);
					}

					transformation(value);
				}
			}
		}
	}
}
