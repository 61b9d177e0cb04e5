/*
 * Holds the cells of a list row as laid out for a design size, with its colours and optional
 * buttons, and works out where each cell lands when the row is drawn at another size. GetCellFrame
 * moves or stretches a cell's design frame by its anchor and caches the result per row size and
 * cell. ClearCellFrames empties that cache. Copies clone the cells and buttons and start with an
 * empty cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using Android.Content;
using Android.Views;
using Android.Graphics;

using Paint = Android.Graphics.Paint;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class RowTemplate
	{
		List<Cell> _cells;
		/// <summary>
		/// Frames from GetCellFrame, keyed by row size as "widthxheight" and then by cell.
		/// </summary>
		Dictionary<string, Dictionary<Cell, RectangleF>> _cellFrames;

		public RowTemplate(Size designSize)
		{
			DesignSize = designSize;
			_cells = new List<Cell>();
			_cellFrames = new Dictionary<string, Dictionary<Cell, RectangleF>>();
		}

		public RowTemplate(RowTemplate from)
		{
			this.DesignSize = from.DesignSize;
			_cells = new List<Cell>();
			_cellFrames = new Dictionary<string, Dictionary<Cell, RectangleF>>();

			foreach (Cell cell in from._cells)
			{
				_cells.Add(cell.Clone());
			}

			if (from.Buttons != null)
				this.Buttons = from.Buttons.Select(btn => btn.Clone()).ToArray();

			this.BackgroundColor = from.BackgroundColor;
			this.BorderColor = from.BorderColor;
			if (from.MoreButton != null)
				this.MoreButton = from.MoreButton.Clone();
		}

		public virtual RowTemplate Clone(Size newDesignSize)
		{
			// The design size is replaced after the copy, so frames of the copy are anchored
			// against newDesignSize.
			return new RowTemplate(this) { DesignSize = newDesignSize };
		}

		public Android.Graphics.Color BackgroundColor
		{
			get;
			set;
		}
		
		public Android.Graphics.Color BorderColor
		{
			get;
			set;
		}

		public RowButton[] Buttons
		{
			get;
			set;
		}

		public bool HasButtons
		{
			get
			{
				return Buttons != null && Buttons.Length > 0;
			}
		}

		public RowButton MoreButton
		{
			get;
			set;
		}
		
		protected Size DesignSize
		{
			get;
			set;
		}

		public Size GetSize()
		{
			return DesignSize;
		}

		public int AddCell(Cell cell)
		{
			_cells.Add(cell);
			return _cells.Count - 1;
		}

		public int InsertCell(Cell cell, int index)
		{
			// Unlike RemoveCellAt, an index outside 0..Count throws from List.Insert.
			_cells.Insert(index, cell);
			return index;
		}

		public void RemoveCellAt(int index)
		{
			if (index >= 0 && index < _cells.Count)
			{
				_cells.RemoveAt(index);
			}
		}

		public List<Cell> Cells
		{
			get
			{
				return _cells;
			}
		}

		public RectangleF GetCellFrame(Cell cell, float width, float height)
		{
			// The design frame is returned uncached for a TopLeft anchor, for a design-width row
			// with no Vertical bit, or for a design-height row with no Horizontal bit.
			if (cell.Anchor == ListCellAnchor.TopLeft ||
				((width == DesignSize.Width) && ((cell.Anchor & ListCellAnchor.Vertical) == 0)) ||
				((height == DesignSize.Height) && ((cell.Anchor & ListCellAnchor.Horizontal) == 0)))
				return cell.DesignFrame;

			string frameSizeKey = string.Format("{0}x{1}", width, height);
			Dictionary<Cell, RectangleF> cellFrames;
			if (!_cellFrames.TryGetValue(frameSizeKey, out cellFrames))
			{
				cellFrames = new Dictionary<Cell, RectangleF>();
				_cellFrames.Add(frameSizeKey, cellFrames);
			}

			RectangleF viewFrame;
			if (!cellFrames.TryGetValue(cell, out viewFrame))
			{
				viewFrame = cell.DesignFrame;
				// Example: design width 320, frame X 10 and width 100 (right gap 210), row width
				// 400. Anchored Right only, X becomes 400 - (100 + 210) = 90. Anchored Left and
				// Right, width becomes 400 - (10 + 210) = 180.
				if ((cell.Anchor & ListCellAnchor.Right) == ListCellAnchor.Right)
				{
					if ((cell.Anchor & ListCellAnchor.Left) == ListCellAnchor.Left)
					{
						viewFrame.Width = width - (viewFrame.Left + (DesignSize.Width - viewFrame.Right));
					}
					else
					{
						viewFrame.X = width - (viewFrame.Width + (DesignSize.Width - viewFrame.Right));
					}
				}

				if ((cell.Anchor & ListCellAnchor.Bottom) == ListCellAnchor.Bottom)
				{
					if ((cell.Anchor & ListCellAnchor.Top) == ListCellAnchor.Top)
					{
						viewFrame.Height = height - (viewFrame.Top + (DesignSize.Height - viewFrame.Bottom));
					}
					else
					{
						viewFrame.Y = height - (viewFrame.Height + (DesignSize.Height - viewFrame.Bottom));
					}
				}

				// A cached frame is returned as is later, even if the cell's design frame or
				// anchor changes, until ClearCellFrames runs.
				cellFrames.Add(cell, viewFrame);
			}

			return viewFrame;
		}

		public void ClearCellFrames()
		{
			_cellFrames.Clear();
		}
	}

	public class RowButton
	{
		public string Name
		{
			get;
			set;
		}

		public string Title
		{
			get;
			set;
		}

		public int TitleColor
		{
			get;
			set;
		}

		public float FontSize
		{
			get;
			set;
		}

		public int BackgroundColor
		{
			get;
			set;
		}

		public RowButton Clone()
		{
			// A shallow copy, whose members are all strings or values.
			return (RowButton)MemberwiseClone();
		}
    }
}
