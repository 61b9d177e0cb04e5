/*
 * Lays out and paints a chart legend as coloured boxes with names, filling a grid column by column
 * from the top. Initialize must supply the chart first, because every property setter calls
 * SetDirty on it. Measure must run before DrawLegend. It resets the measured state and works out
 * the column width, the column and row counts and a name length limit from the rectangle. It hides
 * the legend when the names cannot fit, and DrawLegend reads those fields. The object owns two
 * Paint objects, released by Dispose.
 */
using System;
using System.Drawing;
using System.Linq;
using Android.Content;
using Android.Graphics;

namespace Renvaren.UI.MonoDroid
{
	public class Legend : IDisposable
	{
		#region Constructors

		public Legend(Context context)
		{
			this._Paint = new Paint(PaintFlags.AntiAlias)
			{
				Color = Android.Graphics.Color.Black,
				TextSize = Platform.Scale(12),
			};
			this._Paint.SetTypeface(FontFactory.Default);

			this._BoxPaint = new Paint()
			{
				StrokeWidth = 1,
			};
		}

		~Legend()
		{
			// The finalizer passes false, so the paints are only dropped, not disposed.
			this.Dispose(false);
		}

		#endregion Constructors
		
		#region Dispose
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this._Paint != null)
				{
					this._Paint.Dispose();
				}
				if (this._BoxPaint != null)
				{
					this._BoxPaint.Dispose();
				}
			}
			this._Paint = null;
			this._BoxPaint = null;
		}
		#endregion Dispose

		#region Data fields

		private BaseChart _Chart;
		private Paint _Paint;
		private Paint _BoxPaint;

		/// <summary>
		/// Width of one legend column including its padding; set by Measure and used by DrawLegend
		/// to step to the next column.
		/// </summary>
		private int _ColumnWidth;
		private int _nColumns = 1;
		/// <summary>
		/// Items per column; DrawLegend starts a new column after this many.
		/// </summary>
		private int _nRows = Int32.MaxValue;

		/// <summary>
		/// Visibility chosen by the user; charts with a single series also clear it directly.
		/// </summary>
		internal bool _Visible = true;
		/// <summary>
		/// Cleared by Measure when the names cannot fit; Reset sets it back.
		/// </summary>
		private bool _CalcVisible = true;

		private int _Padding = 8;
		private int _BoxSize = 10;
		private int _MaxNameLen = 50;
		/// <summary>
		/// Name length limit found by Measure for narrow columns; MaxNameLen returns the smaller of
		/// this and _MaxNameLen.
		/// </summary>
		private int _CalcMaxNameLen = Int32.MaxValue;

		#endregion Data fields

		#region Properties

		internal void Initialize(BaseChart chart)
		{
			this._Chart = chart;
		}

		public Boolean Visible
		{
			get { return this._Visible && this._CalcVisible; }
			set
			{
				this._Visible = value;
				this._Chart.SetDirty();
			}
		}

		public Int32 Padding
		{
			get { return this._Padding; }
			set
			{
				this._Padding = value;
				this._Chart.SetDirty();
			}
		}

		public Int32 BoxSize
		{
			get { return this._BoxSize; }
			set
			{
				this._BoxSize = value;
				this._Chart.SetDirty();
			}
		}

		public Int32 TextColor
		{
			get { return (int)this._Paint.Color; }
			set
			{
				this._Paint.Color = new Android.Graphics.Color(value);
				this._Chart.SetDirty();
			}
		}

		public Single TextSize
		{
			get { return this._Paint.TextSize; }
			set
			{
				this._Paint.TextSize = value;
				this._Chart.SetDirty();
			}
		}

		public Int32 MaxNameLen
		{
			get { return Math.Min(this._MaxNameLen, this._CalcMaxNameLen); }
			set
			{
				this._MaxNameLen = value;
				this._Chart.SetDirty();
			}
		}

		#endregion Properties

		#region Calculations

		internal void Measure(LegendItem[] items, Rectangle r, out int width, out int height)
		{
			// Reset first, so limits from an earlier, narrower layout do not carry over.
			this.Reset();

			// Row height is the larger of the text size and the box size.
			int size = this.TextSize > this._BoxSize ? (int)this.TextSize : this._BoxSize;

			float maxWidth = this.CalcMaxWidth(items);
			// If no item has a name, the legend takes no space and is hidden.
			if (maxWidth <= 0)
			{
				width = height = 0;
				this._CalcVisible = false;
				return;
			}

			this._ColumnWidth = 2 * this._Padding + this._BoxSize + (int)maxWidth;
			// Example: width 300, padding 8, box 10, widest name 60: column 2*8 + 10 + 60 = 86,
			// columns (300 - 8) / 86 = 3.
			this._nColumns = (r.Width - this._Padding) / this._ColumnWidth;
		
			// More room than items gives one row with one column per item.
			if (this._nColumns > items.Length)
			{
				this._nColumns = items.Length;
				this._nRows = 1;
			}
			else
			{
				// When not even one column fits, a single column spans the width and names are
				// shortened; below 2 characters the legend is hidden.
				if (this._nColumns == 0)
				{
					this._nColumns = 1;
					this._ColumnWidth = r.Width - this._Padding;

					int maxLen = this.CalcMaxNameLength(items, maxWidth);
					if (maxLen < 2)
					{
						width = height = 0;
						this._CalcVisible = false;
						return;
					}
					this._CalcMaxNameLen = maxLen;
				}
				// Ceiling division: 7 items in 3 columns give 3 rows.
				this._nRows = (items.Length + this._nColumns - 1) / this._nColumns;
			}

			width = this._Padding + this._nColumns * this._ColumnWidth;
			height = this._nRows * (this._Padding + size);

			// The legend may use at most half of the rectangle's height. Columns are added, each
			// narrower, until the height fits or the names would be shorter than 2 characters.
			while (height > r.Height / 2)
			{
				this._nColumns++;
				this._ColumnWidth = r.Width / this._nColumns - this._Padding;
				this._nRows = (items.Length + this._nColumns - 1) / this._nColumns;

				int maxLen = this.CalcMaxNameLength(items, maxWidth);
				if (maxLen < 2)
				{
					width = height = 0;
					this._CalcVisible = false;
					return;
				}
				this._CalcMaxNameLen = maxLen;

				width = this._Padding + this._nColumns * this._ColumnWidth;
				height = this._nRows * (this._Padding + size);
			}
		}

		private int CalcMaxNameLength(LegendItem[] items, float maxWidth)
		{
			int maxLen = Math.Min(this._MaxNameLen, items.Max(item => item.Name == null ? 0 : item.Name.Length));
			// Scales the longest allowed name length by the text space in a column over the widest
			// measured name. Example: 20 characters, 30 px of space, widest 60 px give 10
			// characters.
			return (int)((maxLen * (this._ColumnWidth - this._BoxSize - 2 * this._Padding)) / maxWidth);
		}

		internal void DrawLegend(Canvas canvas, LegendItem[] items, Rectangle rect)
		{
			int r = 0;
			int maxLen = this.MaxNameLen;

			int size = this.TextSize > this._BoxSize ? (int)this.TextSize : this._BoxSize;
			// Offsets that centre the text and the box vertically in a row of height size.
			int textD = (size - (int)this.TextSize) / 2;
			int boxD = (size - this._BoxSize) / 2;

			int xOff = rect.Left + this._Padding;
			int yOff = rect.Top;
			
			foreach (LegendItem item in items)
			{
				Android.Graphics.Color color = new Android.Graphics.Color(item.Color);
				Android.Graphics.Color color2 = new Android.Graphics.Color(unchecked((int)0xFF000000 & (int)color | ((int)color >> 1) & 0x7F7F7F));
				
				this._BoxPaint.SetStyle(Paint.Style.Fill);
				using (Android.Graphics.Rect colorBox = new Android.Graphics.Rect(xOff, yOff + boxD, xOff + this._BoxSize, yOff + boxD + this._BoxSize))
				{
					using (LinearGradient shader = new LinearGradient(0, 0, _BoxSize, _BoxSize, color2, color, Shader.TileMode.Clamp))
					{
						this._BoxPaint.SetShader(shader);
						canvas.DrawRect(colorBox, this._BoxPaint);
						this._BoxPaint.SetShader(null);
					}
					this._BoxPaint.SetStyle(Paint.Style.Stroke);
					this._BoxPaint.Color = color2;
					canvas.DrawRect(colorBox, this._BoxPaint);
				}

				String name = item.Name;
				// Names of maxLen characters or more are cut to maxLen - 1 characters followed by
				// "..".
				if (name.Length >= maxLen)
				{
					name = item.Name.Substring(0, maxLen - 1) + "..";
				}
				// The y coordinate is the text baseline: row top, plus the centring offset, plus
				// the text size.
				canvas.DrawText(name, xOff + this._BoxSize + this.Padding, yOff + textD + this.TextSize, this._Paint);

				yOff += this._Padding + size;
				// After _nRows items the next column starts at the top.
				if (++r == this._nRows)
				{
					r = 0;
					xOff += this._ColumnWidth;
					yOff = rect.Top;
				}
			}
		}

		internal void Reset()
		{
			this._CalcMaxNameLen = Int32.MaxValue;
			this._CalcVisible = true;
		}

		private float CalcMaxWidth(LegendItem[] items)
		{
			// Measures names cut to _MaxNameLen with the text paint; empty names are skipped, so
			// all-empty input returns 0.
			float maxWidth = 0;
			foreach (LegendItem item in items)
			{
				if (!String.IsNullOrEmpty(item.Name))
				{
					String name = item.Name.Length > this._MaxNameLen ? item.Name.Substring(0, this._MaxNameLen) : item.Name;
					float width = this._Paint.MeasureText(name);
					if (width > maxWidth)
					{
						maxWidth = width;
					}
				}
			}
			return maxWidth;
		}
		#endregion Calculations

		#region Nested types

		internal class LegendItem
		{
			public String Name { get; private set; }
			public int Color { get; set; }

			public LegendItem(String name, int color)
			{
				// A null name is stored as empty.
				this.Name = name == null ? String.Empty : name;
				this.Color = color;
			}
		}

		#endregion Nested types
	}
}
