/*
 * Lays out a bar with an optional search view on top and a row of equal-width text labels below
 * it, drawing stroked arrows at both ends of the search row. OnMeasure adds the padded search row
 * height to the tallest label's height. OnLayout insets the search bar by _nextPrevWidth on each
 * side and places labels left to right from LabelsOffset. A touch lifted within _nextPrevWidth of
 * either edge raises Clicked with the matching arrow.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Renvaren.UI.MonoDroid
{
	public class DateBar : ViewGroup
	{
		private List<TextView> _labels;
		private View _searchBar;
		private Paint _paint;

		private float _subLabelsFontHeight;

		private int _searchBarPadding;
		private int _defaultSearchHeight;
		private int _nextPrevWidth;

		public int LabelsOffset { get; set; }

		/// <summary>
		/// Each call replaces the whole row: earlier labels are removed and disposed first. A null
		/// or empty array leaves no labels. colors is read in step with labels, and null strings
		/// show as empty text.
		/// </summary>
		public void SetLabels(string[] labels, Color[] colors)
		{
			if (_labels != null) {
				foreach (var t in _labels) {
					RemoveView(t);
					t.Dispose();
				}

				_labels = null;
			}

			if ((labels == null) || (labels.Length == 0)) {
				RequestLayout();
				return;
			}

			_labels = new List<TextView>();
			var n = 0;
			foreach (var str in labels) {
				var tv = new TextView(Context);
				tv.SetSingleLine();
				tv.Visibility = ViewStates.Visible;
				tv.SetBackgroundColor(Color.Transparent);
				tv.SetTextSize(Android.Util.ComplexUnitType.Px, _subLabelsFontHeight);
				tv.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
				tv.Gravity = GravityFlags.Center;
				tv.Text = str ?? string.Empty;
				tv.SetTextColor(colors[n++]);
				_labels.Add(tv);
				AddView(tv);
			}

			RequestLayout();
		}

		public DateBar(Context context)
			: base(context)
		{
			Initialize();
		}

		/// <summary>
		/// This constructor skips Initialize, so the paint and the scaled sizes keep their default
		/// values.
		/// </summary>
		public DateBar(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}


		private void Initialize()
		{
			// ViewGroup skips OnDraw by default; without this the arrows would never be drawn.
			SetWillNotDraw(false);

			_searchBarPadding = Platform.Scale(2);
			_subLabelsFontHeight = Platform.Scale(10);
			_defaultSearchHeight = Platform.Scale(44);
			_nextPrevWidth = Platform.Scale(44);

			_paint = new Paint {
				AntiAlias = true,
				Color = Design.AppColors.ListForeground,
				StrokeWidth = Platform.Scale(3f)
			};
			_paint.SetStyle(Paint.Style.Stroke);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (_labels != null) {
					foreach (var t in _labels) {
						RemoveView(t);
						t.Dispose();
					}

					_labels.Clear();
					_labels = null;
				}
				if (_paint != null) {
					_paint.Dispose();
					_paint = null;
				}
				_searchBar = null;
			}
			base.Dispose(disposing);
		}

		public void AddSearchBar(View searchBar)
		{
			_searchBar = searchBar;
			AddView(_searchBar);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			var width = MeasureSpec.GetSize(widthMeasureSpec);
			var height = MeasureSpec.GetSize(heightMeasureSpec);
			// This spec is AtMost, so a label can be shorter than the full height
			// offered.
			var hSpecAtMost = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost);

			if ((_searchBar != null) && (_searchBar.Visibility != ViewStates.Gone)) {
				// The search bar gets the width less an arrow zone on each side and a fixed
				// height; e.g. width 720 with _nextPrevWidth 88 gives 544.
				_searchBar.Measure(MeasureSpec.MakeMeasureSpec(width - 2 * _nextPrevWidth, MeasureSpecMode.Exactly),
					MeasureSpec.MakeMeasureSpec(_defaultSearchHeight, MeasureSpecMode.Exactly));
				height = _searchBar.MeasuredHeight + 2 * _searchBarPadding;
			} else
				height = 0;

			if ((_labels != null) && (_labels.Count > 0)) {
				// Labels get exact equal shares of the width after LabelsOffset: width 720, offset
				// 0 and 3 labels give 240 each; pixels left over by integer division go unused.
				var wSpecExact = MeasureSpec.MakeMeasureSpec((width - LabelsOffset) / _labels.Count, MeasureSpecMode.Exactly);
				var maxHeight = 0;
				foreach (var t in _labels) {
					t.Measure(wSpecExact, hSpecAtMost);
					if (t.MeasuredHeight > maxHeight)
						maxHeight = t.MeasuredHeight;
				}

				height += maxHeight;
			}
			SetMeasuredDimension(width, height);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			var searchBarBottom = 0;

			if ((_searchBar != null) && (_searchBar.Visibility != ViewStates.Gone)) {
				var offsetLeft = _nextPrevWidth;
				searchBarBottom = _searchBar.MeasuredHeight + 2 * _searchBarPadding;
				_searchBar.Layout(offsetLeft, _searchBarPadding, r - l - offsetLeft, searchBarBottom);
			}

			if ((_labels != null) && (_labels.Count > 0)) {
				var offsetLeft = LabelsOffset;
				foreach (var tv in _labels) {
					// Each label starts below the search row and reaches the bottom of the view.
					tv.Layout(offsetLeft, searchBarBottom, offsetLeft + tv.MeasuredWidth, b - t);
					offsetLeft += tv.MeasuredWidth;
				}
			}
		}

		protected override void OnDraw(Canvas canvas)
		{
			if ((_searchBar != null) && (_searchBar.Visibility != ViewStates.Gone)) {
				// yC is the vertical middle of the padded search row. With bar height 88 and
				// padding 4: yC = 48, arrowHeight = 48, arrowWidth = 40.8, yOffset = 24, so the
				// left tip sits at x = 47.2 and its open side at x = 88.
				var yC = (float)Math.Floor((_searchBar.Height + 2 * _searchBarPadding) / 2f);
				var arrowHeight = Math.Min(yC, _searchBar.Height);
				var arrowWidth = 17f * arrowHeight / 20f;
				// The left arrow's tip is offset by the search bar height from the view's left
				// edge.
				float xC = _searchBar.Height;

				var yOffset = arrowHeight / 2f;

				using (var path = new Path()) {
					path.MoveTo(xC, yC - yOffset);
					path.LineTo(xC - arrowWidth, yC);
					path.LineTo(xC, yC + yOffset);
					canvas.DrawPath(path, _paint);

					// The right arrow mirrors the left, with its open side at Width minus the bar
					// height and its tip pointing right.
					xC = Width - _searchBar.Height;
					path.Reset();
					path.MoveTo(xC, yC - yOffset);
					path.LineTo(xC + arrowWidth, yC);
					path.LineTo(xC, yC + yOffset);
					canvas.DrawPath(path, _paint);
				}
			}
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			// Only the up action is checked, after masking off the pointer index bits. The method
			// always returns true so the view receives the whole gesture; touches between the
			// arrow zones are consumed without raising Clicked.
			if (((int)e.Action & (int)MotionEventActions.Mask) == (int)MotionEventActions.Up) {
				var offset = _nextPrevWidth;
				if (e.GetX() < offset)
					OnClick(true);
				else if (e.GetX() > (Width - offset))
					OnClick(false);
			}

			return true;
		}

		public event DateBarClickedEventHandler Clicked;

		private void OnClick(bool left)
		{
			if (Clicked != null)
				Clicked(this, new DateBarClickedEventArgs((left) ? DateBarClickedEventArgs.DateBarArrow.Left : DateBarClickedEventArgs.DateBarArrow.Right));
		}

		public delegate void DateBarClickedEventHandler(object sender, DateBarClickedEventArgs e);

		public class DateBarClickedEventArgs : EventArgs
		{
			public DateBarClickedEventArgs(DateBarArrow arrow)
			{
				Arrow = arrow;
			}

			public enum DateBarArrow { Left = 0, Right = 1 }

			public DateBarArrow Arrow { get; private set; }
		}
	}
}
