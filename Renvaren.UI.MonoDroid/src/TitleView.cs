/*
 * Lays out a navigation-bar title block: a single-line title above an optional single-line
 * subtitle, an optional icon on the left, and an optional chevron drawn by the nested
 * TriangleView. Property setters change child text, color or visibility and request layout.
 * OnMeasure then sizes the children and works out the block's own size, and OnLayout places them
 * from those measured sizes, so it relies on a measure pass having run first. The subtitle and
 * chevron start hidden, and the icon view exists only after an image is found. PageIndicatorView
 * separately draws a centered row of dots, one per page, with the current page in its own color.
 */
using System.Drawing;
using Android.Views;
using Android.Graphics;
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.Text;
using Color = Android.Graphics.Color;
using Size = System.Drawing.Size;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// The constructor adds the title, subtitle and triangle in that order, and ShowImage adds the
	/// icon view later. Dispose nulls the child fields, so properties such as Title must not be
	/// used after disposal.
	/// </summary>
	class TitleView : ViewGroup
	{
		TextView _title;
		TextView _subTitle;
		ImageView _imageView;
		TriangleView _triangle;

		Color _titleColor;
		Color _subTitleColor;

		bool _isPickerIndicatorVisible;
		/// <summary>
		/// Horizontal gap in pixels between the icon and the text, counted both in OnMeasure and in
		/// OnLayout.
		/// </summary>
		readonly int _iconTitleSpace;

		public TitleView (Context context)
			: base (context)
		{
			_iconTitleSpace = Platform.Scale (3);

			_titleColor = Design.AppColors.TitleForeground;
			_title = new TextView (context) { Ellipsize = TextUtils.TruncateAt.End, Gravity = GravityFlags.CenterHorizontal, Focusable = false };
			_title.SetTypeface (FontFactory.Default, Android.Graphics.TypefaceStyle.Normal);
			_title.SetSingleLine (true);
			_title.SetTextColor (_titleColor);
			_title.SetTextSize (ComplexUnitType.Px, Platform.Scale (22f));
			AddView (_title);

			_subTitleColor = Design.AppColors.TitleForeground;
			// Gone until Subtitle gets a non-empty value, so measuring and layout take the
			// title-only path by default.
			_subTitle = new TextView (context) { Ellipsize = TextUtils.TruncateAt.End, Gravity = GravityFlags.CenterHorizontal, Focusable = false, Visibility = ViewStates.Gone };
			_subTitle.SetSingleLine (true);
			_subTitle.SetTextColor (_subTitleColor);
			_subTitle.SetTypeface (FontFactory.Default, Android.Graphics.TypefaceStyle.Normal);
			_subTitle.SetTextSize (ComplexUnitType.Px, Platform.Scale (14f));
			AddView (_subTitle);

			_triangle = new TriangleView (context) { Visibility = ViewStates.Gone };
			AddView (_triangle);
		}

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public TitleView (System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// RemoveViewInLayout detaches each child without requesting another layout pass. Each
		/// field is nulled, so a repeated Dispose skips it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				if (_title != null) {
					RemoveViewInLayout (_title);
					_title.Dispose ();
					_title = null;
				}
				if (_subTitle != null) {
					RemoveViewInLayout (_subTitle);
					_subTitle.Dispose ();
					_subTitle = null;
				}
				if (_imageView != null) {
					RemoveViewInLayout (_imageView);
					_imageView.Dispose ();
					_imageView = null;
				}
				if (_triangle != null) {
					RemoveViewInLayout (_triangle);
					_triangle.Dispose ();
					_triangle = null;
				}
			}
			base.Dispose (disposing);
		}

		public string Title {
			get {
				return _title.Text;
			}
			set {
				_title.Text = value;
				RequestLayout ();
			}
		}

		public string Subtitle {
			get {
				return _subTitle.Text;
			}
			set {
				_subTitle.Text = value;
				// A null or empty subtitle becomes Gone, not Invisible, which drops it from
				// measurement and makes OnLayout center the title vertically.
				_subTitle.Visibility = string.IsNullOrEmpty (value) ? ViewStates.Gone : ViewStates.Visible;
				RequestLayout ();
			}
		}

		public Color TitleColor
		{
			get { return _titleColor; }
			set
			{
				_titleColor = value;
				_title.SetTextColor (value);
			}
		}

		public GravityFlags TitleAlignment
		{
			get { return _title.Gravity; }
			set { _title.Gravity = value; }
		}

		public Color SubtitleColor
		{
			get { return _subTitleColor; }
			set
			{
				_subTitleColor = value;
				_subTitle.SetTextColor (value);
				// The chevron follows the subtitle color, not the title color.
				_triangle.Color = value;
			}
		}

		public GravityFlags SubtitleAlignment
		{
			get { return _subTitle.Gravity; }
			set { _subTitle.Gravity = value; }
		}

		public bool IsPickerIndicatorVisible
		{
			get { return _isPickerIndicatorVisible; }
			set
			{
				// The flag drives both the triangle's visibility and the indicator branches in
				// OnLayout.
				_isPickerIndicatorVisible = value;
				_triangle.Visibility = _isPickerIndicatorVisible ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		/// <summary>
		/// Measures each child against AtMost limits built from the parent's sizes, ignoring the
		/// parent's modes. It reports text width plus chevron plus icon, and the taller of the
		/// stacked text or the icon.
		/// </summary>
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = MeasureSpec.GetSize (widthMeasureSpec), height = MeasureSpec.GetSize (heightMeasureSpec);
			int widthSpec = MeasureSpec.MakeMeasureSpec (width, MeasureSpecMode.AtMost), heightSpec = MeasureSpec.MakeMeasureSpec (height, MeasureSpecMode.AtMost);

			int iconWidth = 0;
			if (_imageView != null) {
				_imageView.Measure (widthSpec, heightSpec);

				iconWidth = _imageView.MeasuredWidth;
				// The text gets what is left after the icon and gap; for example, a 300 px limit
				// with a 40 px icon and a 3 px gap leaves AtMost 257.
				widthSpec = MeasureSpec.MakeMeasureSpec (width - iconWidth - _iconTitleSpace, MeasureSpecMode.AtMost);
			}

			_title.Measure (widthSpec, heightSpec);
			int titleWidth = _title.MeasuredWidth, titleHeight = _title.MeasuredHeight;

			width = titleWidth;
			int subTitleWidth = 0;
			if (_subTitle.Visibility != ViewStates.Gone) {
				// The subtitle may use only the height left under the title.
				_subTitle.Measure (widthSpec, MeasureSpec.MakeMeasureSpec (height - titleHeight, MeasureSpecMode.AtMost));
				subTitleWidth = _subTitle.MeasuredWidth;
				// A wider subtitle forces the title to the same width with Exactly, so both lines
				// share one box and centered gravity lines them up; for example, a 120 px title
				// and a 150 px subtitle make the title 150.
				if (subTitleWidth > titleWidth) {
					_title.Measure (MeasureSpec.MakeMeasureSpec (subTitleWidth, MeasureSpecMode.Exactly), heightSpec);
					titleWidth = subTitleWidth;
					width = titleWidth;
				}

				int subTitleHeight = _subTitle.MeasuredHeight;
				height = titleHeight + subTitleHeight;
				// heightSpec now holds the height of the line the chevron sits beside, and it is
				// passed as both width and height spec so the triangle measures square.
				heightSpec = MeasureSpec.MakeMeasureSpec (subTitleHeight, MeasureSpecMode.Exactly);
			} else {
				height = titleHeight;
				heightSpec = MeasureSpec.MakeMeasureSpec (height, MeasureSpecMode.Exactly);
			}

			if (_triangle.Visibility != ViewStates.Gone) {
				_triangle.Measure (heightSpec, heightSpec);
				// With a subtitle the chevron follows the subtitle, so width is the larger of the
				// title and subtitle plus chevron; for example, title 150, subtitle 100 and
				// chevron 20 give 150. Without a subtitle the chevron is appended to the title
				// width.
				if (_subTitle.Visibility != ViewStates.Gone)
					width = System.Math.Max (titleWidth, subTitleWidth + _triangle.MeasuredWidth);
				else
					width += _triangle.MeasuredWidth;
			} else if (_subTitle.Visibility != ViewStates.Gone) {
				width = System.Math.Max (titleWidth, subTitleWidth);
			}

			// The icon adds its width plus the gap, and can make the block taller than the text.
			if (_imageView != null) {
				width += iconWidth + _iconTitleSpace;

				int imageViewHeight = _imageView.MeasuredHeight;
				if (imageViewHeight > height)
					height = imageViewHeight;
			}
			SetMeasuredDimension (width, height);
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Works in local coordinates from 0,0; the rectangle is moved and narrowed as each
			// child is placed.
			Rectangle rctLayout = new Rectangle (0, 0, r - l, b - t);

			// icon
			if (_imageView != null) {
				Size sizeImageView = new Size (_imageView.MeasuredWidth, _imageView.MeasuredHeight);
				int yImageView = rctLayout.Top + (rctLayout.Height - sizeImageView.Height) / 2;
				_imageView.Layout (rctLayout.Left, yImageView, rctLayout.Left + sizeImageView.Width, yImageView + sizeImageView.Height);

				rctLayout.X += sizeImageView.Width + _iconTitleSpace;
				rctLayout.Width -= sizeImageView.Width;
			}

			if (_subTitle.Visibility == ViewStates.Gone) // Title only or TitleWitIndicator
			{
				int titleHeight = _title.MeasuredHeight;
				// Centers the title vertically; for example, a 100 px tall view and a 30 px title
				// give Y 35.
				rctLayout.Y = (rctLayout.Height - titleHeight) / 2;
				rctLayout.Height = titleHeight;

				// The chevron takes a square, as wide as the title height, from the right end of
				// the title box.
				if (IsPickerIndicatorVisible)
					rctLayout.Width -= rctLayout.Height;

				_title.Layout (rctLayout.Left, rctLayout.Top, rctLayout.Right, rctLayout.Bottom);

				if (IsPickerIndicatorVisible) {
					rctLayout.X = rctLayout.Right;
					rctLayout.Width = rctLayout.Height;

					// Shrinks the square by a quarter of its side on every edge; a 30 px square
					// loses 7 px per side through integer division and becomes 16 px.
					rctLayout.Inflate (-rctLayout.Width / 4, -rctLayout.Width / 4);
					_triangle.Layout (rctLayout.Left, rctLayout.Top, rctLayout.Right, rctLayout.Bottom);
				}
			} else { // Title and Subtitle
				// The title goes at the top, at its measured height and across the full remaining
				// width.
				rctLayout.Height = _title.MeasuredHeight;
				_title.Layout (rctLayout.Left, rctLayout.Top, rctLayout.Right, rctLayout.Bottom);

				// Calculate subtitle position
				int layoutWidth = rctLayout.Width;
				Size sizeSubtitle = new Size (_subTitle.MeasuredWidth, _subTitle.MeasuredHeight);
				// Only exact Center, CenterHorizontal or Right values move the subtitle. Any other
				// gravity, including combined flags such as Right with a vertical flag, leaves it
				// at the left edge.
				switch (_subTitle.Gravity) {
				case GravityFlags.Center:
				case GravityFlags.CenterHorizontal:
					// Subtitle and chevron are centered as one unit; for example, a 200 px width,
					// 100 px subtitle and 16 px chevron move X by 42.
					rctLayout.X += (layoutWidth - (sizeSubtitle.Width + (IsPickerIndicatorVisible ? _triangle.MeasuredWidth : 0))) / 2;
					break;
				case GravityFlags.Right:
					rctLayout.X = rctLayout.Right - (sizeSubtitle.Width + (IsPickerIndicatorVisible ? _triangle.MeasuredWidth : 0));
					break;
				}
				// The subtitle sits directly below the title at its measured size.
				rctLayout.Y = rctLayout.Bottom;
				rctLayout.Size = sizeSubtitle;

				_subTitle.Layout (rctLayout.Left, rctLayout.Top, rctLayout.Right, rctLayout.Bottom);

				// Position triangle according to subtitle position
				if (IsPickerIndicatorVisible) {
					// Here the chevron square is as tall as the subtitle and shrinks by a fixed 2
					// scaled pixels per side, not by a quarter.
					int sizeOfButton = Platform.Scale (2);
					rctLayout.X = rctLayout.Right;
					rctLayout.Width = rctLayout.Height;

					rctLayout.Inflate (-sizeOfButton, -sizeOfButton);
					_triangle.Layout (rctLayout.Left, rctLayout.Top, rctLayout.Right, rctLayout.Bottom);
				}
			}
		}

		public void ShowIcon ()
		{
			// Tries the listed names in order, tinted with the title foreground color.
			ShowImage (Design.AppColors.TitleForeground, new string [] { "Home.Icon.png", "Home.Logo.png", "ActionBar.Logo.png" });
		}

		public void ShowImage (string imageName, Color tintColor)
		{
			ShowImage (tintColor, new string [] { imageName });
		}

		/// <summary>
		/// The first name for which the image provider returns a bitmap is used, and later names
		/// are not tried. If none is found, or there is no provider or list, an existing icon view
		/// is removed and disposed so the text takes back its space.
		/// </summary>
		private void ShowImage (Color tintColor, params string [] images)
		{
			bool bResult = false;
			if (BaseForm.ImageProvider != null && images != null) {
				foreach (string image in images) {
					Bitmap bitmap = BaseForm.ImageProvider.GetImage (image, tintColor.ToArgb ());

					if (bitmap != null) {
						bResult = true; // we don't care about the bitmap size and aspect ratio

						if (_imageView == null) {
							_imageView = new ImageView (Context);
							// Center scale type shows the bitmap unscaled in the middle of the
							// view.
							_imageView.SetScaleType (ImageView.ScaleType.Center);
							AddView (_imageView);
						} else {
							// A newly added view already gets a layout request from AddView; an
							// existing one needs an explicit request because the new bitmap may
							// differ in size.
							RequestLayout ();
						}
						_imageView.SetImageBitmap (bitmap);
						break;
					}
				}
			}

			if (!bResult && _imageView != null) {
				this.RemoveView (_imageView);
				_imageView.Dispose ();
				_imageView = null;
			}
		}

		/// <summary>
		/// Draws a downward-pointing chevron as two stroked lines with one shared paint.
		/// </summary>
		class TriangleView : View
		{
			Paint _paint;

			public TriangleView (Context context)
				: base (context)
			{
				_paint = new Paint ();
				_paint.Color = Design.AppColors.TitleForeground;
				_paint.StrokeWidth = Platform.Scale(2.0f);
				_paint.StrokeCap = Paint.Cap.Square;
				_paint.StrokeJoin = Paint.Join.Miter;
				_paint.AntiAlias = true;
			}

			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public TriangleView (System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			protected override void Dispose (bool disposing)
			{
				if (disposing && _paint != null) {
					_paint.Dispose ();
					_paint = null;
				}
				base.Dispose (disposing);
			}

			public Color Color
			{
				// After disposal the getter returns white and the setter does nothing.
				get { return _paint == null ? Color.White : _paint.Color; }
				set { if (_paint != null) _paint.Color = value; }
			}

			public override void Draw (Canvas canvas)
			{
				base.Draw (canvas);

				// The lines run from the left inset point down to the center and back up to the
				// right inset point, kept 2 scaled pixels from the edges and from the vertical
				// middle.
				float offset = Platform.Scale(2.0f);
				int w = Width;
				float w2 = w / 2f;
				float h2 = Height / 2f;
				canvas.DrawLine (offset, h2 - offset, w2, h2 + offset, _paint);
				canvas.DrawLine (w2, h2 + offset, w - offset, h2 - offset, _paint);
			}
		}
	}

	/// <summary>
	/// The Pages and CurrentPage setters invalidate only when the value changes, which redraws
	/// without a new layout.
	/// </summary>
	public class PageIndicatorView : View
	{
		int _pages;
		int _currentPage;
		Paint _paint;

		/// <summary>
		/// Largest dot diameter in pixels; it also caps the measured height.
		/// </summary>
		int _maxSize;

		public PageIndicatorView (Context context)
			: base (context)
		{
			_maxSize = Platform.Scale(5);

			int padding = Platform.Scale(3);
			SetPadding (padding, padding, padding, padding);

			_paint = new Paint ();
		}

		protected PageIndicatorView (System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && _paint != null) {
				_paint.Dispose ();
				_paint = null;
			}
			base.Dispose (disposing);
		}

		public Color CurrentPageIndicatorColor { get; set; }

		public Color PageIndicatorColor { get; set; }

		public int Pages {
			get { return _pages; }
			set {
				if (_pages != value) {
					_pages = value;
					Invalidate ();
				}
			}
		}

		public int CurrentPage {
			get { return _currentPage; }
			set {
				if (_currentPage != value) {
					_currentPage = value;
					Invalidate ();
				}
			}
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = MeasureSpec.GetSize (widthMeasureSpec), height = MeasureSpec.GetSize (heightMeasureSpec);
			// The width is always the full offered size. The height is capped at one dot plus
			// vertical padding unless the parent demands an exact height.
			if (MeasureSpec.GetMode (heightMeasureSpec) != MeasureSpecMode.Exactly)
				height = System.Math.Min (height, _maxSize + PaddingTop + PaddingBottom);

			SetMeasuredDimension (width, height);
		}

		protected override void OnDraw (Canvas canvas)
		{
			base.OnDraw (canvas);

			Rectangle client = new Rectangle (
				PaddingLeft, PaddingTop, 
				Width - PaddingLeft - PaddingRight, Height - PaddingTop - PaddingBottom
				);

			// Dots shrink to fit a shorter client area.
			int indicatorSize = System.Math.Min (_maxSize, client.Height);
			int indicatorDistance = Platform.Scale(3);

			// Row width used for centering; for example, 3 pages, 5 px dots and 3 px gaps give 21
			// px. With zero pages the loop draws nothing.
			int totalSize = Pages * indicatorSize + (Pages - 1) * indicatorDistance;
			float radius = indicatorSize / 2f;
			// x and y are the first dot's center: the row is centered horizontally and the dot
			// vertically.
			float x = client.Left + (client.Width - totalSize) / 2f + radius;
			float y = client.Top + (client.Height - indicatorSize) / 2f + radius;
			for (int i = 0; i < Pages; i++) {
				// A CurrentPage outside 0 to Pages-1 leaves every dot in the normal color.
				_paint.Color = (i == CurrentPage) ? CurrentPageIndicatorColor : PageIndicatorColor;
				canvas.DrawCircle (x, y, radius, _paint);

				x += indicatorSize + indicatorDistance;
			}
		}
	}
}
