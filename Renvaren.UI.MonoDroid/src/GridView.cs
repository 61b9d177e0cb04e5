/*
 * A scrollable grid that wraps each hosted view in a GridCellView and lays the cells out in one of
 * two modes. Static mode divides the viewport into Columns by Rows equal slots. Flexible mode
 * picks a column count from the width and drops each visible cell into the currently shortest
 * column, and a double-width cell spans every column. In flexible mode OnMeasure stores each
 * cell's column in CellBounds.X and OnLayout reads it back, with _needsFlexibleLayout deciding
 * whether positions are recomputed. A pinned tab bar, revealed by ContentInset.Top, follows drags
 * and flings, is animated through a Scroller, and goes away when a view is maximized over the
 * whole viewport.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Runtime;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Graphics;
using Renvaren.UI.MonoDroid.Forms.Tools;
using JavaObject = Java.Lang.Object;
using Color = Android.Graphics.Color;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Flexible grid.
	/// </summary>
	public class GridView : ScrollView, IFlexiGridView
	{
		private int _columns;
		private int _rows;
		/// <summary>
		/// Cells in insertion order; InsertAt and RemoveView keep the tab bar's items at the same
		/// indexes as this list, which the tab handlers rely on.
		/// </summary>
		private List<GridCellView> _cells;
		/// <summary>
		/// Gap in pixels between flexible cells, applied only when more than one cell is visible.
		/// </summary>
		private int _viewMargin;
		private bool _fillHeight;
		/// <summary>
		/// Stored as a float but compared and exposed truncated to int.
		/// </summary>
		private float _minColumnWidth;
		private int _maxColumns;
		private bool _isFlexible;
		/// <summary>
		/// The maximized view; its parent cell, not the view itself, is measured and laid out over
		/// the viewport.
		/// </summary>
		private IView _fullScreen;
		/// <summary>
		/// Set from IsFlexible by RequestLayout, ForceLayout and real size changes, and cleared
		/// once OnLayout has recomputed flexible positions, so static mode never sets it.
		/// </summary>
		private bool _needsFlexibleLayout;

		/// <summary>
		/// Kept so the BackgroundColor getter can return it and new cells can copy it.
		/// </summary>
		private int _backgroundColor;
		private TabBarContainer _tabBarContainer;
		/// <summary>
		/// Animates ContentInset.Top, the revealed height of the tab bar, rather than the scroll
		/// position.
		/// </summary>
		private Scroller _animator;

		public GridView(Context context)
			: base(context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Unlike the Context constructor this skips Initialize, so _cells, the tab bar and the
		/// animator stay null for an instance created this way.
		/// </summary>
		protected GridView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		private void Initialize()
		{
			_cells = new List<GridCellView>();
			this.SetBackgroundColor(Design.AppColors.GridBackground);
			this.Focusable = true;
			this.FocusableInTouchMode = true;
			this.DescendantFocusability = DescendantFocusability.AfterDescendants;
			this.ScrollToFocusedChildWhenSizeChanged = true;

			_viewMargin = Platform.Scale(20);
			_fillHeight = false;
			_minColumnWidth = Platform.Scale(320);
			_maxColumns = 2;
			_isFlexible = false;
			this.ViewBorderColor = (int)Design.AppColors.GridBorder;

			_tabBarContainer = new TabBarContainer(this.Context);
			_tabBarContainer.TabBar.ItemSelected += OnTabBarItemSelected;
			// The tab bar is the first child; InsertView and InsertAt add cells at ChildCount - 1,
			// so it always stays the last child and draws above the cells.
			AddView(_tabBarContainer);
			_animator = new Scroller(this.Context);
		}

		/// <summary>
		/// Each cell's handlers are detached before the cell is disposed, so no later event reaches
		/// this grid through them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_cells != null)
				{
					foreach (GridCellView cell in _cells)
					{
						if (cell != null)
						{
							cell.HeaderClick -= OnHeaderClicked;
							cell.VisibilityChanged -= OnCellVisibilityChanged;
							RemoveViewInLayout(cell);
							cell.Dispose();
						}
					}
					_cells.Clear();
					_cells = null;
				}
				if (_tabBarContainer != null)
				{
					_tabBarContainer.TabBar.ItemSelected -= OnTabBarItemSelected;
					RemoveView(_tabBarContainer);
					_tabBarContainer.Dispose();
					_tabBarContainer = null;
				}
				if (_animator != null)
				{
					_animator.Dispose();
					_animator = null;
				}
			}

			base.Dispose(disposing);
		}

		public override void SetBackgroundColor(Color color)
		{
			base.SetBackgroundColor(color);
			_backgroundColor = (int)color;
		}

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();
			if (!CanShowTabBar)
				HideTabBar();
		}

		#region Measure & Layout
		/// <summary>
		/// Only a real change in width or height marks the flexible layout as stale; the tab bar is
		/// also hidden if it is revealed but no longer allowed.
		/// </summary>
		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			if (w != oldw || h != oldh)
				_needsFlexibleLayout = IsFlexible;
			if (!CanShowTabBar && ContentInset.Top > 0)
				HideTabBar();
			base.OnSizeChanged(w, h, oldw, oldh);
		}

		public override void RequestLayout()
		{
			_needsFlexibleLayout = IsFlexible;
			base.RequestLayout();
		}

		public override void ForceLayout()
		{
			_needsFlexibleLayout = IsFlexible;
			base.ForceLayout();
		}

		/// <summary>
		/// In flexible mode measuring also places the cells: it decides each cell's column and the
		/// total content height, which OnLayout then reuses.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = MeasureSpec.GetSize(widthMeasureSpec);
			int height = MeasureSpec.GetSize(heightMeasureSpec);

			if (CanShowTabBar)
				_tabBarContainer.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost));

			if (_fullScreen != null)
			{
				(((View)_fullScreen).Parent as View).Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
			}
			else if (IsFlexible)
			{
				int visibleCount = 0;
				_cells.ForEach(delegate (GridCellView cell) { if (cell.Visibility != ViewStates.Gone) visibleCount++; });

				// With margin 20 and two or more visible cells, width 1000 gives availableWidth
				// 980 and 980 / 320 = 3 columns, clamped first to the visible count and then to
				// _maxColumns 2, so columnWidth is 490.
				int margin = visibleCount > 1 ? _viewMargin : 0;
				int availableWidth = width - margin;

				int numColumns = availableWidth / MinColumnWidth;
				if (numColumns > visibleCount)
					numColumns = visibleCount;
				if (numColumns <= 0)
					numColumns = 1;
				else if (numColumns > _maxColumns)
					numColumns = _maxColumns;

				int columnWidth = availableWidth / numColumns;
				int[] colHeight = new int[numColumns];
				int[] fillHeight = new int[numColumns];
				foreach (GridCellView cell in _cells)
				{
					if (cell.Visibility != ViewStates.Gone)
					{
						// Picks the shortest column; the strict comparison keeps the leftmost
						// column on ties.
						int colIndex = 0;
						int minHeight = colHeight[0];
						for (int i = 0; i < colHeight.Length; i++)
						{
							if (minHeight > colHeight[i])
							{
								colIndex = i;
								minHeight = colHeight[i];
							}
						}

						int cellWidth = columnWidth;
						// A cell spanning more than one column first raises every column to the
						// tallest one, so it starts below all earlier cells, and then takes the
						// full width from column 0.
						bool doubleSize = cell.CellBounds.Width > 1;
						if (doubleSize)
						{
							minHeight = colHeight.Max();
							colIndex = 0;
							for (int i = 0; i < colHeight.Length; i++)
							{
								colHeight[i] = minHeight;
							}
							cellWidth = columnWidth * numColumns;
						}

						// The height cap is max(columnWidth, height / 2) limited to height - 2 *
						// margin, plus the header: columnWidth 490, height 1200 and margin 20 give
						// min(600, 1160) = 600 plus header, passed as AtMost so cells can be
						// shorter.
						Size viewSize = new Size(cellWidth - margin, Math.Min(Math.Max(columnWidth, height / 2), height - 2 * margin) + cell.HeaderHeight);
						// NewDetailView couldn't fit on the screen if we pass this height. Since ratio doesn't make much sense for NDV, we can just ignore AtMost flag.
						if (cell.View is NewDetailView.NewDetailView)
						{
							cell.Measure(MeasureSpec.MakeMeasureSpec(viewSize.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Unspecified));
						}
						else
						{
							cell.Measure(MeasureSpec.MakeMeasureSpec(viewSize.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(viewSize.Height, MeasureSpecMode.AtMost));
						}
						int contentHeight = cell.MeasuredHeight;
						// A lone visible cell shorter than the viewport is given the full viewport
						// height and measured again Exactly further down.
						bool singleViewHeight = visibleCount == 1 && contentHeight < height;
						if (singleViewHeight)
						{
							contentHeight = height;
						}
						viewSize.Height = contentHeight;

						if (doubleSize)
						{
							for (int i = 0; i < colHeight.Length; i++)
							{
								colHeight[i] += viewSize.Height + margin;
							}
						}
						else
						{
							colHeight[colIndex] += viewSize.Height + margin;
						}

						// fillHeight sums, per column, the heights plus margins of the cells that
						// may stretch; FillHeight divides the spare space in proportion to these
						// sums.
						if (cell.CanStretchView)
							fillHeight[colIndex] += viewSize.Height + margin;

						if (singleViewHeight)
						{
							// ensure we get exactly the same height
							cell.Measure(MeasureSpec.MakeMeasureSpec(viewSize.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(viewSize.Height, MeasureSpecMode.Exactly));
						}

						// The chosen column is kept in CellBounds.X for OnLayout and the
						// FillHeight pass; Y is reset to 0.
						cell.CellBounds = new GridRectangle(colIndex, 0, cell.CellBounds.Width, cell.CellBounds.Height);
					}
				}
				if (FillHeight)
				{
					// delta is the space the stretchable cells of a column may fill: with
					// maxHeight 1180, column height 800 and fillHeight 400 it is 780, so a cell
					// measured at 380 gets (388 * 780 / 400) - 8 = 748.
					int maxHeight = Math.Max(height - _viewMargin, colHeight.Max());
					foreach (GridCellView cell in _cells)
					{
						if (cell.Visibility != ViewStates.Gone && cell.CanStretchView)
						{
							int column = cell.CellBounds.X;
							int delta = maxHeight - colHeight[column] + fillHeight[column];
							int stretchHeight = (cell.MeasuredHeight + 8) * delta / fillHeight[column] - 8;
							cell.Measure(MeasureSpec.MakeMeasureSpec(cell.MeasuredWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(stretchHeight, MeasureSpecMode.Exactly));
						}
					}
				}
				// Content height is never less than the viewport.
				this.ContentSize = new Size(width, Math.Max(height, colHeight.Max()));
			}
			else
			{
				// Slots use integer division; cells not touching the last column or row lose one
				// pixel to leave a gap, and edge cells take the remainder, so width 1001 with 3
				// columns gives 333-pixel slots and the last column 1001 - 666 = 335.
				int cellWidth = width / Columns;
				int cellHeight = height / Rows;
				foreach (GridCellView cell in _cells)
				{
					Rectangle cellRect = new Rectangle();
					cellRect.X = cell.CellBounds.X * cellWidth;
					cellRect.Y = cell.CellBounds.Y * cellHeight;
					cellRect.Width = cell.CellBounds.Width * cellWidth - 1;
					cellRect.Height = cell.CellBounds.Height.Value * cellHeight - 1;

					if (cell.CellBounds.X + cell.CellBounds.Width >= Columns)
						cellRect.Width = width - cellRect.X;
					if (cell.CellBounds.Y + cell.CellBounds.Height.Value >= Rows)
						cellRect.Height = height - cellRect.Y;

					cell.Measure(MeasureSpec.MakeMeasureSpec(cellRect.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(cellRect.Height, MeasureSpecMode.Exactly));
				}
			}
			// The view always reports the size it was offered; the scrollable extent is carried by
			// ContentSize instead.
			this.SetMeasuredDimension(width, height);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			Rectangle bounds = new Rectangle(0, 0, r - l, b - t);
			if (bounds.Width <= 0 || bounds.Height <= 0)
				return;

			if (_fullScreen != null)
			{
				// Offsetting by the scroll position makes the maximized cell cover the part of the
				// content currently on screen, and BringToFront draws it above the other cells.
				bounds.Offset(this.ScrollX, this.ScrollY);
				View cell = ((View)_fullScreen).Parent as View;
				cell.Layout(bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
				cell.BringToFront();
				return;
			}

			if (IsFlexible)
			{
				// Without the flag the cells keep the positions from the previous pass, so a
				// layout triggered only to move the tab bar does not reflow the grid.
				if (_needsFlexibleLayout)
				{
					// recalc bounds
					int visibleCount = 0;
					_cells.ForEach(delegate (GridCellView cell) { if (cell.Visibility != ViewStates.Gone) visibleCount++; });

					int margin = visibleCount > 1 ? _viewMargin : 0;
					int availableWidth = bounds.Width - margin;

					int numColumns = availableWidth / MinColumnWidth;
					if (numColumns > visibleCount)
						numColumns = visibleCount;
					if (numColumns <= 0)
						numColumns = 1;
					else if (numColumns > _maxColumns)
						numColumns = _maxColumns;

					int columnWidth = availableWidth / numColumns;
					int[] colHeight = new int[numColumns];
					foreach (GridCellView cell in _cells)
					{
						if (cell.Visibility != ViewStates.Gone)
						{
							// Reads the column assigned in OnMeasure, so a layout that has not
							// been preceded by a measure uses stale columns.
							int x = cell.CellBounds.X;

							bool doubleSize = cell.CellBounds.Width > 1;
							if (doubleSize)
							{
								int maxHeight = colHeight.Max();
								for (int i = 0; i < colHeight.Length; i++)
								{
									colHeight[i] = maxHeight;
								}
							}

							Size viewSize = new Size(columnWidth * (doubleSize ? numColumns : 1) - margin, cell.MeasuredHeight);
							// Each cell starts one margin inside its column: with columnWidth 490
							// and margin 20, column 0 spans 20 to 490 and column 1 spans 510 to
							// 980.
							int showLeft = x * columnWidth + margin;
							cell.Layout(showLeft, colHeight[x], showLeft + viewSize.Width, colHeight[x] + viewSize.Height);

							colHeight[x] += viewSize.Height + margin;
							// Only double-width cells reach this loop, and they always sit at
							// column 0, so the loop copies column 0's new height into every
							// column.
							if (doubleSize)
							{
								for (; x < colHeight.Length; x++)
									colHeight[x] = colHeight[0];
							}
						}
					}
					this.ContentSize = new Size(r - l, Math.Max(b - t, colHeight.Max()));
					_needsFlexibleLayout = false;
				}

				// The tab bar is placed at the current ScrollY with height ContentInset.Top, so it
				// stays pinned to the top of the visible area and shows only its revealed part.
				int tabBarHeight = ContentInset.Top;
				if (CanShowTabBar && tabBarHeight > 0)
				{
					int off = this.ScrollY;
					_tabBarContainer.Layout(0, off, r - l, off + tabBarHeight);
				}
				// Once the inset reaches zero, the container is collapsed to zero height.
				if (tabBarHeight == 0 && _tabBarContainer.Height > 0)
				{
					_tabBarContainer.Layout(0, 0, r - l, 0);
				}
			}
			else
			{
				// Same slot arithmetic as the static branch of OnMeasure.
				int cellWidth = bounds.Width / Columns;
				int cellHeight = bounds.Height / Rows;
				foreach (GridCellView cell in _cells)
				{
					Rectangle cellRect = new Rectangle();
					cellRect.X = cell.CellBounds.X * cellWidth;
					cellRect.Y = cell.CellBounds.Y * cellHeight;
					cellRect.Width = cell.CellBounds.Width * cellWidth - 1;
					cellRect.Height = cell.CellBounds.Height.Value * cellHeight - 1;

					if (cell.CellBounds.X + cell.CellBounds.Width >= Columns)
						cellRect.Width = bounds.Width - cellRect.X;
					if (cell.CellBounds.Y + cell.CellBounds.Height.Value >= Rows)
						cellRect.Height = bounds.Height - cellRect.Y;

					cell.Layout(cellRect.Left, cellRect.Top, cellRect.Right, cellRect.Bottom);
				}
			}
		}
		#endregion

		#region TabBar placement
		/// <summary>
		/// Starts the overscroll glow below the revealed part of the tab bar.
		/// </summary>
		protected override int EdgeGlowTopOffset
		{
			get { return ContentInset.Top; }
		}
		/// <summary>
		/// While dragging with more than one enabled tab, the scroll delta also changes the
		/// revealed tab bar height, clamped to 0 through its measured height: inset 50 with deltaY
		/// -30 becomes 80. The scroll itself is still passed to the base class.
		/// </summary>
		protected override bool OverScrollBy(int deltaX, int deltaY, int scrollX, int scrollY, int scrollRangeX, int scrollRangeY, int maxOverScrollX, int maxOverScrollY, bool isTouchEvent)
		{
			if (this.CanShowTabBar && Dragging && _tabBarContainer.TabBar.EnabledItemsCount > 1)
			{
				// A running reveal animation is stopped so the finger takes over.
				if (!_animator.IsFinished)
				{
					_animator.AbortAnimation();
				}

				int maxOff = _tabBarContainer.MeasuredHeight;
				EdgeInsets inset = ContentInset;
				// During a fling the inset changes only while the bar is partly revealed, so a
				// fling does not pull a fully shown or fully hidden bar.
				if (!IsFlinging || (inset.Top > 0 && inset.Top < maxOff))
				{
					inset.Top -= deltaY;
					if (inset.Top > maxOff)
						inset.Top = maxOff;
					if (inset.Top < 0)
						inset.Top = 0;

					if (ContentInset.Top != inset.Top)
						ContentInset = inset;
				}
			}

			return base.OverScrollBy(deltaX, deltaY, scrollX, scrollY, scrollRangeX, scrollRangeY, maxOverScrollX, maxOverScrollY, isTouchEvent);
		}

		/// <summary>
		/// During a fling, a partly revealed bar keeps following the scroll delta t - oldt until it
		/// is fully shown or hidden.
		/// </summary>
		protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
		{
			if (this.CanShowTabBar && IsFlinging)
			{
				if (_tabBarContainer.TabBar.EnabledItemsCount > 1)
				{
					int maxOff = _tabBarContainer.MeasuredHeight;
					EdgeInsets inset = ContentInset;
					if (inset.Top > 0 && inset.Top < maxOff)
					{
						inset.Top -= (t - oldt);
						if (inset.Top > maxOff)
							inset.Top = maxOff;
						if (inset.Top < 0)
							inset.Top = 0;

						if (ContentInset.Top != inset.Top)
							ContentInset = inset;
					}
				}
			}
			base.OnScrollChanged(l, t, oldl, oldt);
		}

		/// <summary>
		/// Measuring the hidden bar at drag start gives OverScrollBy a real MeasuredHeight to use
		/// as the reveal limit.
		/// </summary>
		protected override void OnBeginDragging()
		{
			if (this.CanShowTabBar && ContentInset.Top == 0)
				_tabBarContainer.Measure(MeasureSpec.MakeMeasureSpec(Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(Height, MeasureSpecMode.AtMost));
		}

		/// <summary>
		/// When a drag ends without a fling, or a fling finishes, AdjustTabBar snaps a partly
		/// revealed bar to shown or hidden.
		/// </summary>
		protected override void OnEndDragging(bool willDecelerate)
		{
			if (this.CanShowTabBar && !willDecelerate)
				AdjustTabBar();
		}

		protected override void OnEndDecelerating()
		{
			if (this.CanShowTabBar && _tabBarContainer != null)
				AdjustTabBar();
		}

		/// <summary>
		/// Drives the reveal animation: the Scroller's CurrY becomes the inset, and a negative
		/// scroll position is kept at -inset.Top.
		/// </summary>
		public override void ComputeScroll()
		{
			if (this.CanShowTabBar && !_animator.IsFinished)
			{
				_animator.ComputeScrollOffset();

				EdgeInsets inset = ContentInset;
				inset.Top = _animator.CurrY;
				ContentInset = inset;

				int currentY = this.ScrollY;
				if (currentY < 0 && -currentY != inset.Top)
					ScrollTo(0, -inset.Top);

				if (!_animator.IsFinished)
				{
					// Requests another frame until the Scroller finishes.
					PostInvalidateOnAnimation();
				}
				else
				{
					if (inset.Top == 0)
					{
						_tabBarContainer.Layout(0, 0, Width, 0);
					}
				}
				// OnLayout is called directly to move the tab bar to its new height; when
				// _needsFlexibleLayout is clear only the tab bar placement runs.
				OnLayout(false, this.Left, this.Top, this.Right, this.Bottom);
			}
			else
			{
				base.ComputeScroll();
			}
		}
		#endregion

		/// <summary>
		/// Re-raises a cell's header click with the grid as sender.
		/// </summary>
		private void OnHeaderClicked(object sender, HeaderClickEventArgs e)
		{
			if (this.HeaderClick != null)
			{
				this.HeaderClick(this, e);
			}
		}

		/// <summary>
		/// Keeps the tab at the cell's index enabled only while the cell is not Gone, and clears
		/// the maximized view when its cell becomes anything but Visible, which includes Invisible.
		/// </summary>
		private void OnCellVisibilityChanged(object sender, EventArgs e)
		{
			if (sender is GridCellView)
			{
				GridCellView cell = (GridCellView)sender;
				if (_tabBarContainer != null)
				{
					int x = _cells.IndexOf(cell);
					if (x >= 0 && x < _tabBarContainer.TabBar.Items.Count)
						_tabBarContainer.TabBar.Items[x].Enabled = cell.Visibility != ViewStates.Gone;
				}

				if (cell.View == this.MaximizedView && cell.Visibility != ViewStates.Visible)
					MaximizedView = null;
			}
		}

		private void OnTabBarItemSelected(object sender, EventArgs e)
		{
			// The soft keyboard is hidden and focus cleared before jumping to the selected cell.
			View view = FindFocus();
			if (view != null)
			{
				InputMethodManager imm = (InputMethodManager)view.Context.GetSystemService(Context.InputMethodService);
				imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
				view.ClearFocus();
			}

			// The tab index is used directly as the index into _cells.
			int index = _tabBarContainer.TabBar.SelectedIndex;
			GridCellView cell = _cells[index];
			Rectangle cellRect = new Rectangle(cell.Left, cell.Top, cell.Width, cell.Height);
			// A cell above the current scroll position is offset up by the revealed tab bar
			// height, so the bar does not cover its top after scrolling.
			if (cellRect.Top < this.ScrollY)
				cellRect.Offset(0, -ContentInset.Top);
			ScrollRectToVisible(cellRect, true);
		}

		/// <summary>
		/// Animation is not performed here; it only requests a layout.
		/// </summary>
		public void LayoutAnimated()
		{
			this.RequestLayout();
		}

		/// <summary>
		/// Animates the bar fully open from hidden, or closed from any revealed height, at 300 ms
		/// per full bar height: barHeight 120 from 0 runs delta 120 in 300 ms, and from 40 it runs
		/// delta -40 in 100 ms.
		/// </summary>
		public void ToggleTabBarVisibility()
		{
			if (this.CanShowTabBar && _tabBarContainer.TabBar.EnabledItemsCount > 1)
			{
				int start = ContentInset.Top;
				int barHeight = _tabBarContainer.MeasuredHeight;

				if (barHeight == 0)
				{
					_tabBarContainer.Measure(MeasureSpec.MakeMeasureSpec(this.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(this.Height, MeasureSpecMode.AtMost));
					barHeight = _tabBarContainer.MeasuredHeight;
				}
				int delta = start == 0 ? barHeight : -start;
				int duration = 300 * Math.Abs(delta) / barHeight;

				_animator.StartScroll(0, start, 0, delta, duration);
				this.PostInvalidateOnAnimation();
			}
		}

		/// <summary>
		/// Allowed only in flexible mode, when not in multi-panel mode, when the grid is taller
		/// than half the display and when the content is taller than AvailableHeight.
		/// </summary>
		private bool CanShowTabBar
		{
			get
			{
				if (IsFlexible && !Renvaren.UI.Platform.Instance.IsMultiPanel && this.Height > this.Context.Resources.DisplayMetrics.HeightPixels / 2)
					return ContentSize.Height > AvailableHeight;
				return false;
			}
		}

		/// <summary>
		/// Snaps a partly revealed bar: below half its height it hides, otherwise it opens fully.
		/// With barHeight 120, start 50 runs delta -50 and start 70 runs delta 50, each over 125
		/// ms.
		/// </summary>
		private void AdjustTabBar()
		{
			int start = ContentInset.Top;
			int barHeight = _tabBarContainer.MeasuredHeight;
			if (start > 0 && start < barHeight)
			{
				int middle = barHeight / 2;
				int delta = barHeight - start;
				if (start < middle)
					delta = -start;
				int duration = 300 * Math.Abs(delta) / barHeight;

				_animator.StartScroll(0, start, 0, delta, duration);
				this.PostInvalidateOnAnimation();
			}
		}

		/// <summary>
		/// Also returns a negative scroll position, which ComputeScroll uses to expose the bar, to
		/// 0.
		/// </summary>
		private void HideTabBar()
		{
			EdgeInsets inset = ContentInset;
			if (inset.Top > 0)
			{
				inset.Top = 0;
				ContentInset = inset;
				_tabBarContainer.Layout(0, 0, Width, 0);
			}
			if (ScrollY < 0) ScrollTo(0, 0);
		}

		#region IGridView Members

		/// <summary>
		/// Columns and Rows are used only by the static layout; a change requests a new layout.
		/// </summary>
		public int Columns
		{
			get { return _columns; }
			set
			{
				if (value != _columns)
				{
					_columns = value;
					RequestLayout();
				}
			}
		}

		public int Rows
		{
			get { return _rows; }
			set
			{
				if (value != _rows)
				{
					_rows = value;
					RequestLayout();
				}
			}
		}

		/// <summary>
		/// Appends a cell in its given slot, using the flexible header styling when IsFlexible is
		/// set. Unlike InsertAt, it adds no tab item and no VisibilityChanged handler.
		/// </summary>
		public void InsertView(int column, int row, int colSpan, int rowSpan, object view)
		{
			GridCellView cell = new GridCellView(this.Context);
			if (IsFlexible)
			{
				cell.HeaderBackgroundColor = new Color(this.BackgroundColor);
				cell.HeaderForegroundColor = new Color(0x3F, 0x40, 0x44, 0xFF);
				cell.SetHeaderIcon("Tabs." + Renvaren.UI.MonoDroid.Forms.Tools.TabBarItem.GetImageName("Tabs", ((IViewEx)view).Name) + ".png");
				cell.HeaderTitleAlignment = Paint.Align.Left;
				cell.ViewShadowColor = new Color(ViewBorderColor);
			}
			cell.SetBackgroundColor(new Color(this.BackgroundColor));
			cell.View = (View)view;
			cell.CellBounds = new GridRectangle(column, row, colSpan, GridUnit.Logical(rowSpan));
			cell.HeaderClick += OnHeaderClicked;
			_cells.Add(cell);
			AddView(cell, ChildCount - (_tabBarContainer == null ? 0 : 1));
		}

		/// <summary>
		/// Affects only the first cell hosting the view.
		/// </summary>
		public void ShowHeader(IView view, bool show)
		{
			foreach (GridCellView cell in _cells)
			{
				if (cell != null && cell.View == view)
				{
					cell.IsHeaderVisible = show ? 1 : 0;
					return;
				}
			}
		}

		public event EventHandler<HeaderClickEventArgs> HeaderClick;

		#endregion

		#region IFlexiGridView Members

		public IForm Form { get; set; }

		public bool IsFlexible
		{
			get { return _isFlexible; }
			set
			{
				if (_isFlexible != value)
				{
					_isFlexible = value;
					RequestLayout();
				}
			}
		}

		public int MaxColumns
		{
			get { return _maxColumns; }
			set
			{
				if (_maxColumns != value)
				{
					_maxColumns = value;
					RequestLayout();
				}
			}
		}

		/// <summary>
		/// Compared after truncation, so only a change in the whole-pixel value triggers a layout.
		/// </summary>
		public int MinColumnWidth
		{
			get { return (int)_minColumnWidth; }
			set
			{
				if ((int)_minColumnWidth != value)
				{
					_minColumnWidth = value;
					RequestLayout();
				}
			}
		}

		public bool FillHeight
		{
			get { return _fillHeight; }
			set
			{
				if (_fillHeight != value)
				{
					_fillHeight = value;
					RequestLayout();
				}
			}
		}

		/// <summary>
		/// Flexible-mode insertion that keeps _cells, the child views and the tab items at the same
		/// indexes.
		/// </summary>
		public void InsertAt(int index, IView view, int showHeader, bool columnSpan, GridUnit height)
		{
			if (!this.IsFlexible)
				throw new InvalidOperationException("InsertAt not available for static grid");

			// convert device independent units to device pixels
			if (height.Kind == GridUnitKind.Device)
				height.Value = Platform.Scale(height.Value);

			GridCellView cell = new GridCellView(this.Context);
			cell.SetBackgroundColor(new Color(this.BackgroundColor));
			cell.HeaderBackgroundColor = new Color(this.BackgroundColor);
			cell.HeaderForegroundColor = new Color(0x3F, 0x40, 0x44, 0xFF);
			cell.SetHeaderIcon("Tabs." + Renvaren.UI.MonoDroid.Forms.Tools.TabBarItem.GetImageName("Tabs", ((IViewEx)view).Name) + ".png");
			cell.HeaderTitleAlignment = Paint.Align.Left;
			cell.ViewShadowColor = new Color(this.ViewBorderColor);
			cell.IsHeaderVisible = showHeader;

			cell.View = (View)view;
			// X is a placeholder that OnMeasure overwrites; a column span gives width 2, which the
			// layout treats as a double-width cell.
			cell.CellBounds = new GridRectangle(0, index, columnSpan ? 2 : 1, height);
			cell.HeaderClick += OnHeaderClicked;
			cell.VisibilityChanged += OnCellVisibilityChanged;
			if (index < 0) // should be out of range index exception, but we use this function to add cells with -1
				index = _cells.Count;
			_cells.Insert(index, cell);
			AddView(cell, ChildCount - (_tabBarContainer == null ? 0 : 1));
			// The new tab starts enabled only if the view is visible.
			_tabBarContainer.TabBar.InsertTab(index, ((IViewEx)view).Label, ((IViewEx)view).Name).Enabled = view.IsVisible;
		}

		/// <summary>
		/// Clears maximization first, then removes the tab at the cell's index before removing the
		/// cell from _cells, while that index is still valid.
		/// </summary>
		public void RemoveView(IView view)
		{
			if (view == MaximizedView)
				MaximizedView = null;
			GridCellView cellToRemove = null;
			foreach (GridCellView cell in _cells)
			{
				if (cell.View == view)
				{
					cellToRemove = cell;
					break;
				}
			}
			if (cellToRemove != null)
			{
				int index = _cells.IndexOf(cellToRemove);
				_tabBarContainer.TabBar.RemoveTab(index);
				cellToRemove.HeaderClick -= OnHeaderClicked;
				cellToRemove.VisibilityChanged -= OnCellVisibilityChanged;
				_cells.Remove(cellToRemove);
				this.RemoveView(cellToRemove);
				cellToRemove.ClearView();
				cellToRemove.Dispose();
			}
		}

		/// <summary>
		/// A hosted view's parent is its GridCellView, whose parent is this grid.
		/// </summary>
		public bool IsParentOf(IView view)
		{
			View child = (View)view;
			return child.Parent != null && child.Parent.Parent == this;
		}

		/// <summary>
		/// Maximizing hides the tab bar and disables scrolling. Restoring brings the tab bar to the
		/// front again, because OnLayout had raised the maximized cell above it.
		/// </summary>
		public IView MaximizedView
		{
			get { return _fullScreen; }
			set
			{
				if (_fullScreen != value)
				{
					_fullScreen = value;
					var maximized = _fullScreen != null;

					if (this.CanShowTabBar)
					{
						if (maximized)
							HideTabBar();
						else
							_tabBarContainer.BringToFront();
					}
					this.ScrollEnabled = !maximized;
					LayoutAnimated();
				}
			}
		}

		/// <summary>
		/// Expects the view's parent to be its GridCellView; the cast throws for any other parent.
		/// </summary>
		public void UpdateCommands(IView view, ICommand primary, ICommand secondary)
		{
			GridCellView cell = (GridCellView)((View)view).Parent;
			cell.SetHeaderCommands(primary, secondary);
			this.RequestLayout();
		}

		/// <summary>
		/// Applies the color to the grid and every existing cell; later cells pick it up from
		/// _backgroundColor.
		/// </summary>
		public int BackgroundColor
		{
			get { return _backgroundColor; }
			set
			{
				Color color = new Color(value);
				this.SetBackgroundColor(color);
				foreach (GridCellView cell in _cells)
					cell.SetBackgroundColor(color);
			}
		}

		public int ViewBorderColor { get; set; }

		public int ViewMargin
		{
			get { return _viewMargin; }
			set
			{
				if (_viewMargin != value)
				{
					_viewMargin = value;
					RequestLayout();
				}
			}
		}

		#endregion

		/// <summary>
		/// Hosts the TabBar, takes its measured size, and draws a gradient shadow along its own
		/// bottom edge.
		/// </summary>
		private class TabBarContainer : ViewGroup
		{
			private TabBar _tabBar;
			GradientDrawable _shadow;
			public TabBarContainer(Context context)
				: base(context)
			{
				this.SetBackgroundColor(Design.AppColors.TitleBackground);

				_tabBar = new TabBar(context);
				_tabBar.SetBackgroundColor(Design.AppColors.TitleBackground);
				_tabBar.ForeColor = Design.AppColors.TitleForeground;
				_tabBar.SelectedForeColor = Design.AppColors.TitleForeground;
				_tabBar.SetPadding(0, 0, 0, Platform.Scale(5));
				_tabBar.ScrollEnabled = true;
				this.AddView(_tabBar);

				_shadow = new GradientDrawable(GradientDrawable.Orientation.TopBottom, new int[] { 0x202020, 0x40202020 });
			}

			protected TabBarContainer(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (_tabBar != null)
					{
						this.RemoveView(_tabBar);
						_tabBar.Dispose();
						_tabBar = null;
					}
					if (_shadow != null)
					{
						_shadow.Dispose();
						_shadow = null;
					}
				}

				base.Dispose(disposing);
			}

			public TabBar TabBar
			{
				get { return _tabBar; }
			}

			protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
			{
				_tabBar.Measure(widthMeasureSpec, heightMeasureSpec);
				this.SetMeasuredDimension(_tabBar.MeasuredWidth, _tabBar.MeasuredHeight);
			}

			/// <summary>
			/// Centers the bar vertically; when the container is shorter than the bar during a
			/// partial reveal, top is negative and the bar overflows equally at both ends.
			/// </summary>
			protected override void OnLayout(bool changed, int l, int t, int r, int b)
			{
				int height = b - t;
				int tabBarHeight = _tabBar.MeasuredHeight;
				int top = (height - tabBarHeight) / 2;
				_tabBar.Layout(0, top, r - l, top + tabBarHeight);
				int shadowHeight = Platform.Scale(5);
				_shadow.SetBounds(0, height - shadowHeight, r - l, height);
			}

			/// <summary>
			/// Scale and alpha follow the revealed fraction: a 60-pixel container around a
			/// 120-pixel bar draws it at half size and half opacity.
			/// </summary>
			protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
			{
				base.OnSizeChanged(w, h, oldw, oldh);
				float scale = (float)h / _tabBar.MeasuredHeight;
				_tabBar.ScaleX = scale;
				_tabBar.ScaleY = scale;
				_tabBar.Alpha = scale;
			}

			/// <summary>
			/// The shadow is drawn after the children, so it lies over the bottom of the bar.
			/// </summary>
			public override void Draw(Canvas canvas)
			{
				base.Draw(canvas);
				if (_shadow != null)
					_shadow.Draw(canvas);
			}
		}
	}
}
