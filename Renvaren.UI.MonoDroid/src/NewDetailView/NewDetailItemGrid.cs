/*
 * Places child detail items in the cells of a grid whose columns and rows are given as
 * DetailGridLength values. MeasureEditor must run before LayoutEditor and GetItemLocation: it
 * resolves column widths for the offered width, measures the visible items row by row from the
 * bottom up, enlarges rows for items that span several rows, and stores the left of each column
 * and the top of each row. LayoutEditor then places each item at its cell's corner with its
 * measured size. Editing moves through the items in row-then-column order, and touch hit-testing
 * lets inline pickers decide their own hit area.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Point = System.Drawing.Point;
using PointF = Android.Graphics.PointF;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	public class NewDetailItemGrid : NewDetailItemContainer, IDetailItemGrid
	{
		DetailGridLength[] columns;
		DetailGridLength[] rows;
		int lastWidth;
		int[] colWidths;
		int[] colLefts;
		int[] rowTops;
		/// <summary>
		/// Row of the inline picker measured last in a pass, or -1; pickerHeight holds that
		/// picker's extra height, which is added below the row.
		/// </summary>
		int rowWithPicker;
		int pickerHeight;
		bool dispatchTouchToPicker;
		/// <summary>
		/// Reused buffer for a point converted into a child's coordinates.
		/// </summary>
		float[] tempPoint;

		public NewDetailItemGrid(Context context)
			:base(context)
		{
			SetPadding(0, 0, 0, 0);
		}

		protected NewDetailItemGrid(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.columns = null;
				this.rows = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The arrays are copied, and clearing lastWidth and colWidths makes the next measure pass
		/// resolve the columns again.
		/// </summary>
		public void SetGrid(DetailGridLength[] columns, DetailGridLength[] rows)
		{
			this.lastWidth = 0;
			this.colWidths = null;
			this.columns = new DetailGridLength[columns.Length];
			Array.Copy(columns, this.columns, columns.Length);
			this.rows = new DetailGridLength[rows.Length];
			Array.Copy(rows, this.rows, rows.Length);
		}

		/// <summary>
		/// Before the first measure pass, the whole grid's measured rectangle is returned.
		/// </summary>
		internal override Rectangle GetItemRect(NewDetailItem item)
		{
			if (this.colLefts != null && this.colWidths != null)
				return new Rectangle(0, 0, item.MeasuredWidth, item.MeasuredHeight) { Location = this.GetItemLocation(item) };
			return new Rectangle(0, 0, this.MeasuredWidth, this.MeasuredHeight);
		}

		/// <summary>
		/// For a nested item, the offsets of each container between it and this grid are added up
		/// until a direct child is reached, and then that child's cell corner is added. A direct
		/// child whose row or column lies outside the grid yields Point.Empty, dropping the summed
		/// offset.
		/// </summary>
		internal override Point GetItemLocation(NewDetailItem item)
		{
			if (this.colLefts != null && this.colWidths != null)
			{
				Point p = Point.Empty;
				for (; item.ParentItem != this; item = item.ParentItem)
				{
					NewDetailItemContainer parentItem = item.ParentItem;
					if (parentItem != null)
						p.Offset(parentItem.GetItemLocation(item));
				}
				if (item.Column >= 0 && item.Column < this.colLefts.Length &&
					item.Row >= 0 && item.Row < this.rowTops.Length)
				{
					p.Offset(this.colLefts[item.Column], this.rowTops[item.Row]);
					return p;
				}
			}
			return Point.Empty;
		}

		/// <summary>
		/// Candidates are visible, enabled, non-separator items other than the given one, and the
		/// earliest candidate after the given item in row-then-column order wins. For example, from
		/// an item at row 1, column 2, an item at (1,3) beats one at (2,0). With null, rowRel is 1
		/// for every candidate, so the earliest one overall is chosen.
		/// </summary>
		internal override bool SelectNextItemIfHasTextInput(NewDetailItem item)
		{
			NewDetailItem next = null;
			foreach (NewDetailItem x in this.Items)
			{
				if ((x != item) &&
					x.IsVisible &&
					x.IsEnabled &&
					!(x is NewDetailItemSeparator))
				{
					int rowRel = item != null ? x.Row - item.Row : 1;
					if (rowRel > 0 || (rowRel == 0 && x.Column - item.Column > 0))
					{
						if (next == null)
							next = x;
						else
						{
							int nextRel = x.Row - next.Row;
							if (nextRel < 0 || (nextRel == 0 && x.Column - next.Column < 0))
								next = x;
						}
					}
				}
			}
			// Only that one next item is tried: if it takes no keyboard input, the current item
			// finishes editing and false is returned.
			if (next != null && next.HasKeyboardInput)
			{
				// A root item with no parent is added to the detail view before editing starts.
				if (next.RootItem.Parent == null && this.DetailView != null)
					this.DetailView.AddView(next.RootItem);
				next.StartEdit();
				return true;
			}
			if (item != null)
				item.FinishEdit();
			return false;
		}

		internal override bool CanEditInline
		{
			get
			{
				return true;
			}
		}

		protected override Size MeasureEditor(Size size)
		{
			this.rowWithPicker = -1;
			this.pickerHeight = 0;
			// Column widths are cached and resolved again only when the width changes or SetGrid
			// has cleared them.
			if (this.colWidths == null || this.lastWidth != size.Width)
			{
				this.lastWidth = size.Width;
				this.colWidths = ResolveColWidths(this.lastWidth);
				if (this.colWidths != null)
				{
					int left = 0;
					this.colLefts = new int[this.colWidths.Length];
					for (int i = 0; i < this.colWidths.Length; ++i)
					{
						this.colLefts[i] = left;
						left += this.colWidths[i];
					}
				}
			}

			// Stays true when there are no columns, no rows or no visible items, which gives a
			// height of zero.
			bool result = true;
			if (this.colWidths != null && this.rows != null && this.rows.Length != 0)
			{
				List<NewDetailItem> visibleItems = GetVisibleItems();
				if (visibleItems.Count > 0)
				{
					// Rows descending, then columns ascending, so the bottom-up loop below takes
					// items from the front of the list.
					visibleItems.Sort(delegate(NewDetailItem a, NewDetailItem b)
						{
							int ret = b.Row - a.Row;
							if (ret == 0)
								ret = a.Column - b.Column;
							return ret;
						});
					int[] rowHeights = new int[this.rows.Length];
					int nextItemIdx = 0;
					List<NewDetailItem> singleRowItems = new List<NewDetailItem>();
					for (int i = this.rows.Length - 1; i >= 0; --i)//measure from last row up
					{
						// Using <= with ElementAtOrDefault yields null once every item is taken,
						// so the last row is finished by the same branch as a row change.
						while (nextItemIdx <= visibleItems.Count)
						{
							NewDetailItem item = visibleItems.ElementAtOrDefault(nextItemIdx);
							if (item == null || item.Row != i)
							{
								int maxRowSpan = 0;
								foreach (NewDetailItem singleItem in singleRowItems)
								{
									int itemHeight = singleItem.MeasuredHeight;
									// Rows below i were measured earlier in this bottom-up loop,
									// so their heights are known; the span is clipped at the last
									// row.
									int spannedRowCount = Math.Min(singleItem.RowSpan, this.rows.Length - i);
									if (spannedRowCount > 1)
									{
										maxRowSpan = Math.Max(spannedRowCount, maxRowSpan);
										int sizeOfRows = GetSpanSize(rowHeights, i, spannedRowCount);
										if (itemHeight > sizeOfRows)
										{
											int count = 1;
											for (int j = 1; j < spannedRowCount; ++j)
												if (rowHeights[i + j] > 0)
													++count;

											// The shortfall is shared between the start row and
											// the spanned rows that already have height; the start
											// row also takes the rounding leftover. For example,
											// a shortfall of 100 over 3 rows adds 33 to two rows
											// and 34 to the start row.
											int remainderHeight = itemHeight - sizeOfRows;
											int extendRow = remainderHeight / count;
											for (int j = spannedRowCount - 1; j > 0; --j)
												if (rowHeights[i + j] > 0)
												{
													rowHeights[i + j] += extendRow;
													remainderHeight -= extendRow;
												}
											rowHeights[i] += remainderHeight;
										}
									}
								}
								// When a multi-row item stretched rows, the items already measured
								// in rows i to i + maxRowSpan - 1 are measured again to their new
								// spanned height if it no longer matches.
								if (maxRowSpan > 1)
								{
									for (int j = nextItemIdx - 1; j >= 0; --j)
									{
										item = visibleItems[j];
										if (item.Row >= i + maxRowSpan)
											break;
										int itemHeight = GetSpanSize(rowHeights, item.Row, Math.Max(item.RowSpan, 1));
										if (itemHeight != item.MeasuredHeight)
										{
											int itemWidth = GetSpanSize(this.colWidths, item.Column, Math.Max(item.ColSpan, 1));

											NewDetailItemPicker picker = item as NewDetailItemPicker;
											if (picker != null && picker.Picker != null && this.CanEditInline)
												picker.Measure(MeasureSpec.MakeMeasureSpec(itemWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(size.Height, MeasureSpecMode.AtMost), size.Width);
											else
												item.Measure(MeasureSpec.MakeMeasureSpec(itemWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(itemHeight, MeasureSpecMode.Exactly));
										}
									}
								}
								singleRowItems.Clear();
								break;
							}

							// Width is the sum of the spanned columns; a ColSpan below 1 counts as
							// 1.
							int width = GetSpanSize(this.colWidths, item.Column, Math.Max(item.ColSpan, 1));
							int height = 0;
							NewDetailItemPicker itemPicker = item as NewDetailItemPicker;
							// An inline picker adds only its height without the picker to the row;
							// the rest goes into pickerHeight and is added after that row.
							if (itemPicker != null && itemPicker.Picker != null && this.CanEditInline)
							{
								itemPicker.Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(size.Height, MeasureSpecMode.AtMost), size.Width);
								height = itemPicker.HeightWithoutPicker;
								this.rowWithPicker = i;
								this.pickerHeight = item.MeasuredHeight - itemPicker.HeightWithoutPicker;
							}
							else
							{
								item.Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(size.Height, MeasureSpecMode.AtMost));
								height = item.MeasuredHeight;
							}
							// Only items that span one row after clipping set the row height here;
							// taller spans are settled when the row ends.
							if (Math.Min(item.RowSpan, this.rows.Length - i) <= 1 && height > rowHeights[i])
								rowHeights[i] = height;

							singleRowItems.Add(item);
							++nextItemIdx;
						}
					}
					// Example: row heights 40 and 60 with a 100-pixel picker in row 0 give tops 0
					// and 140 and a total height of 200.
					int top = 0;
					this.rowTops = new int[rowHeights.Length];
					for (int i = 0; i < rowHeights.Length; ++i)
					{
						this.rowTops[i] = top;
						top += rowHeights[i] + (this.rowWithPicker == i ? this.pickerHeight : 0);
					}
					size.Height = top;
					result = false;
				}
			}
			if (result)
				size.Height = 0;
			return size;
		}

		/// <summary>
		/// Relies on colLefts and rowTops from the last measure pass; detached items are attached
		/// at their measured size before being placed.
		/// </summary>
		protected override void LayoutEditor(Rectangle frame)
		{
			foreach (NewDetailItem item in GetVisibleItems())
			{
				int w = item.MeasuredWidth;
				int h = item.MeasuredHeight;
				if (item.Parent == null)
					AddViewInLayout(item, -1, new LayoutParams(w, h));
				int left = this.colLefts[item.Column];
				int top = this.rowTops[item.Row];
				item.Layout(left, top, left + w, top + h);
			}
		}
		/// <summary>
		/// Exported to Java under this name. The parent's point is moved into the child's
		/// coordinates by adding this view's scroll, subtracting the child's position and, if the
		/// child is transformed, applying its inverse matrix; outLocalPoint is set only on a hit.
		/// </summary>
		[Java.Interop.Export("isTransformedTouchPointInView")]
		protected bool IsTransformedTouchPointInView(float x, float y, View child, PointF outLocalPoint)
		{
			if (this.tempPoint == null)
				this.tempPoint = new float[2];

			this.tempPoint[0] = x + this.ScrollX - child.Left;
			this.tempPoint[1] = y + this.ScrollY - child.Top;

			if (!ChildHasIdentityMatrix(child))
			{
				Matrix inverseMatrix = ChildGetInverseMatrix(child);
				if (inverseMatrix != null)
					inverseMatrix.MapPoints(this.tempPoint);
			}

			bool isInView = this.ChildPointInView(child, tempPoint[0], tempPoint[1]);
			if (isInView && outLocalPoint != null)
				outLocalPoint.Set(tempPoint[0], tempPoint[1]);
			return isInView;
		}

		/// <summary>
		/// Calls the View method hasIdentityMatrix through JNI, non-virtually; if the call fails,
		/// the child is treated as untransformed.
		/// </summary>
		unsafe private bool ChildHasIdentityMatrix(View child)
		{
			try
			{
				return child.JniPeerMembers.InstanceMethods.InvokeNonvirtualBooleanMethod(
						"hasIdentityMatrix.()Z",
						child, null);
			}
			catch { }
			return true;
		}

		/// <summary>
		/// Same JNI approach for getInverseMatrix: the wrapper takes over the local reference, and
		/// null is returned if the call fails.
		/// </summary>
		unsafe private Matrix ChildGetInverseMatrix(View child)
		{
			try
			{
				var __ret = child.JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod(
						"getInverseMatrix.()Landroid/graphics/Matrix;",
						child, null);
				return Java.Lang.Object.GetObject<Matrix>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			catch { }
			return null;
		}

		/// <summary>
		/// A picker item with an inline picker decides its own hit area; any other child is hit
		/// inside its half-open width and height bounds.
		/// </summary>
		private bool ChildPointInView(View child, float x, float y)
		{
			NewDetailItemPicker p = child as NewDetailItemPicker;
			if (p != null && p.Picker != null)
				return p.PointInView(x, y, 0);
			else
				return x >= 0 && y >= 0 && x < child.Width && y < child.Height;
		}

		/// <summary>
		/// Pixel columns take their value, and the others share what is left by weight, a weight of
		/// 0 counting as 1; the last weighted column takes the remainder, so no rounding leftover
		/// is lost. Example: width 300 with Pixel 100, weight 1 and weight 2 gives 100, 66 and 134.
		/// If nothing is left, weighted columns stay 0. Returns null when no columns are set.
		/// </summary>
		protected int[] ResolveColWidths(int maxWidth)
		{
			if (this.columns == null || this.columns.Length == 0)
				return null;

			var cols = this.columns;
			int count = cols.Length;
			var widths = new int[count];
			int numOfAuto = 0;
			int sumOfAuto = 0;
			int sumOfAbs = 0;
			for (int i = 0; i < count; ++i)
			{
				var col = cols[i];
				var unit = col.GridUnitType;
				int value = col.Value;
				if (unit == DetailGridUnitType.Pixel)
				{
					sumOfAbs += value;
					widths[i] = value;
				}
				else
				{
					sumOfAuto += (value == 0) ? 1 : value;
					++numOfAuto;
				}
			}
			int restWidth = maxWidth - sumOfAbs;
			int restW = restWidth;
			if (numOfAuto > 0 && restW > 0)
				for (int i = 0; i < count; ++i)
				{
					var col = cols[i];
					if (col.GridUnitType == DetailGridUnitType.Pixel)
						continue;
					int value = col.Value;
					int newWidth;
					if (--numOfAuto == 0)
						newWidth = restW;
					else
						newWidth = ((value == 0) ? 1 : value) * restWidth / sumOfAuto;
					widths[i] = newWidth;
					restW -= newWidth;
				}
			return widths;
		}

		/// <summary>
		/// Sums count entries starting at index and stops at the array's end, so a span past the
		/// last column or row is clipped.
		/// </summary>
		private int GetSpanSize(int[] arr, int index, int count)
		{
			int size = 0;
			for (int i = 0, j = index; i < count && j < arr.Length; ++i, ++j)
				size += arr[j];
			return size;
		}			
	}
}
