/*
 * Draws a grouped column chart, with one bar per data series side by side at each X position,
 * measured up or down from the Y axis zero line. DrawChart first reserves space for a legend when
 * there are several series. MeasureChartArea then trims room for the axis legends and arranges
 * both axes. From that area DrawChart derives the group width, the paddings (through CalcPadding)
 * and the bar rectangles, and DrawBar paints each bar. A clickable ChartBar child view is laid
 * over each bar drawn; it outlines itself when selected and passes taps to the chart.
 * ClearChildren removes those overlays.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Graphics = System.Drawing;

namespace Renvaren.UI.MonoDroid
{
	public class ColumnChart : BaseChart
	{
		#region Constructor

		public ColumnChart(Context context) : base(context)
		{
			this.AxisX = new Axis(context);
			this.AxisY = new Axis(context);
			this.Legend = new Legend(context);
		}

		#endregion Constructor

		#region Data fields
		/// <summary>
		/// Preferred space around each group of bars at one X position; CalcPadding may shrink it
		/// to 1 when groups are narrow.
		/// </summary>
		private int _BarPadding = 2;
		/// <summary>
		/// Preferred gap between neighbouring series bars inside a group; CalcPadding may shrink it
		/// to 1 or 0.
		/// </summary>
		private int _SeriesPadding = 4;
		private bool _ShowValues = true;
		#endregion Data fields

		#region Properties

		public Int32 BarPadding
		{
			get { return this._BarPadding; }
			set
			{
				this._BarPadding = value;
				this.SetDirty();
			}
		}

		public Int32 SeriesPadding
		{
			get { return this._SeriesPadding; }
			set
			{
				this._SeriesPadding = value;
				this.SetDirty();
			}
		}

		public Boolean ShowValues
		{
			get { return this._ShowValues; }
			set
			{
				this._ShowValues = value;
				this.SetDirty();
			}
		}

		#endregion Properties

		#region Calculations
		/// <summary>
		/// Starts from the configured paddings and lowers them step by step until barPadding +
		/// nSeries * seriesPadding fits maxPadding: first series padding becomes 1, then bar
		/// padding 1, then series padding 0. Example: bar 2, series 4, 3 series, max 10: 2 + 12 =
		/// 14 is too big, so series becomes 1 and 2 + 3 = 5 fits, giving (2, 1). The last step is
		/// not checked again, so the sum can still exceed maxPadding.
		/// </summary>
		private void CalcPadding(float maxPadding, int nSeries, out float barPadding, out float seriesPadding)
		{
			barPadding = this._BarPadding;
			seriesPadding = this._SeriesPadding;

			if (barPadding + nSeries * seriesPadding > maxPadding)
			{
				seriesPadding = 1;
				if (barPadding + nSeries * seriesPadding > maxPadding)
				{
					barPadding = 1;
					if (barPadding + nSeries * seriesPadding > maxPadding)
					{
						seriesPadding = 0;
					}
				}
			}
		}

		/// <summary>
		/// Trims the Y value legend off the left and the X label strip off the bottom, then
		/// arranges both axes over what remains, so that later ValueToPos calls and label positions
		/// match the plot. maxAreaW is the width the bars will really use. When it is narrower than
		/// the space and there is more than one position, the labels are measured against it.
		/// Arrange gets chartRect's top and right, so the axes reach the outer edges.
		/// </summary>
		private Graphics.Rectangle MeasureChartArea(Graphics.Rectangle chartRect, int maxAreaW)
		{
			Graphics.Rectangle chartArea = chartRect;
			Axis axisX = this.AxisX;
			Axis axisY = this.AxisY;

			if (axisY != null)
			{
				int valueLegendSize = (int)axisY.MeasureValueLegend(chartArea);
				chartArea.X += valueLegendSize;
				chartArea.Width -= valueLegendSize;
			}

			if (axisX != null)
			{
				int maxWidth = chartArea.Width;

				if (maxAreaW < maxWidth && this.SeriesLength > 1)
				{
					maxWidth = maxAreaW;
				}

				chartArea.Height -= (int)axisX.MeasureLabelsLegend(this.ChartLabels, maxWidth, chartArea.Height);
			}

			if (axisY != null)
			{
				axisY.Arrange(chartArea.Bottom, chartRect.Top);
			}

			if (axisX != null)
			{
				axisX.Arrange(chartArea.Left, chartRect.Right);
			}

			return chartArea;
		}

		#endregion Calculations

		#region Drawing

		internal override void ClearChildren()
		{
			// Iterates backwards so that removing a child does not shift the indexes still to be
			// visited; only ChartBar overlays are removed, and other children stay.
			for (int i = ChildCount - 1; i >= 0; i--)
			{
				View child = GetChildAt(i);
				if (child is ChartBar)
				{
					RemoveViewAt(i);
					child.Dispose();
				}
			}
		}

		protected override void DrawChart(Canvas canvas, Paint paint, Graphics.Rectangle chartRect)
		{
			base.DrawChart(canvas, paint, chartRect);

			int nSeries = this.DataSeriesCollection.Count;
			int nSeriesLength = this.SeriesLength;

			if (nSeriesLength == 0 || nSeries == 0)
			{
				return;
			}

			Axis axisX = this.AxisX;
			Axis axisY = this.AxisY;

			// With one series the legend is hidden by setting the field directly, not through the
			// Visible setter. The series title becomes the Y axis title if the axis has none.
			if (nSeries == 1 && this.Legend != null && this.Legend.Visible)
			{
				this.Legend._Visible = false;
				if (String.IsNullOrEmpty(axisY.Title))
				{
					axisY.Title = this.DataSeriesCollection[0].Title;
				}
			}

			// Only several series get a legend; its height is cut from the top before the plot
			// area is measured.
			if (this.DataSeriesCollection.Count > 1)
			{
				int legendHeight = this.DrawLegend(canvas, chartRect);
				chartRect.Y += legendHeight;
				chartRect.Height -= legendHeight;
			}

			AxisLabels labels = axisY.DataLabels;
			// Preferred group width: three text sizes per bar plus the gaps. Example: text size
			// 10, 2 series, paddings 2 and 4 give 10*3*2 + 4*1 + 2 = 66.
			float barW = labels.TextSize * 3 * nSeries + this._SeriesPadding * (nSeries - 1) + this._BarPadding;
			Graphics.Rectangle rect = this.MeasureChartArea(chartRect, (int)(barW * nSeriesLength));

			double valueY0 = axisY.ValueToPos(0);
			// Integer share per position; leftover pixels stay at the right until the centring
			// below.
			int length = rect.Width / nSeriesLength;
			int pos = rect.Left;

			// Gives up when there is no height or a group cannot keep at least one pixel after the
			// configured paddings.
			if (rect.Height <= 0 || length - (this._BarPadding + nSeries * this._SeriesPadding) < 1)
			{
				return;
			}

			// Groups wider than preferred are capped and the whole run is centred. Example: width
			// 600, 4 positions, barW 66: length 150 becomes 66 and pos = Left + (600 - 264) / 2 =
			// Left + 168.
			if (length > barW)
			{
				length = (int)barW;
				pos = rect.Left + (rect.Width - nSeriesLength * length) / 2;
			}

			float barP, seriesP;
			// Paddings may use at most half of a group's width.
			this.CalcPadding(length / 2, nSeries, out barP, out seriesP);

			if (axisX != null)
			{
				axisX.DrawHorizontalLabels(canvas, this.ChartLabels, pos, length, (float)valueY0, chartRect.Bottom, (length - barP) / 2);
			}

			if (axisY != null)
			{
				Graphics.Rectangle rleft = Graphics.Rectangle.FromLTRB(chartRect.Left, chartRect.Top, rect.Left, rect.Bottom);
				axisY.DrawValueLegend(canvas, rleft);

				Graphics.Rectangle rright = Graphics.Rectangle.FromLTRB(rect.Left, chartRect.Top, chartRect.Right, rect.Bottom);
				axisY.DrawGridLines(canvas, rright);
			}

			// Pixels per value unit; a zero value range falls back to 1 to avoid dividing by zero.
			double scale = this.ValuesDifference == 0 ? 1 : axisY.Size / this.ValuesDifference;

			int i = 0;
			double[][] values = new double[nSeries][];
			foreach (DataSeries series in this.DataSeriesCollection)
			{
				values[i++] = series.Values.ToArray();
			}

			int xPos = pos;
			// Width of each series slot in a group once the bar padding is removed; each bar fills
			// its slot minus seriesP.
			float xLen = (length - barP) / nSeries;

			for (int j = 0; j < nSeriesLength; j++)
			{
				// In the code xx is the left edge of the first bar, shifted by half of both
				// paddings, and it moves one slot per series.
				float xx = xPos + (barP + seriesP) / 2; // center of bar
				for (int s = 0; s < nSeries; s++)
				{
					double value = values[s][j];
					// A NaN value draws no bar and no overlay, but xx still advances, so the other
					// series keep their slots.
					if (!Double.IsNaN(value))
					{
						DataSeries series = this.DataSeriesCollection[s];
						// A series colour of 0 is replaced by a default for its index and stored
						// back on the series.
						if (series.Color == 0)
						{
							series.Color = (int)BaseChart.GetDefaultColor(s);
						}

						// Positive values rise from the zero line; negative ones hang from one
						// pixel below it. Example: value 25 at scale 2 gives d = 50, a bar from
						// valueY0 - 50 down to valueY0.
						double d = value * scale;
						Graphics.Rectangle r = d >= 0
							? Graphics.Rectangle.FromLTRB((int)xx, (int)valueY0 - (int)d, (int)(xx + xLen - seriesP), (int)valueY0)
							: Graphics.Rectangle.FromLTRB((int)xx, (int)valueY0 + 1, (int)(xx + xLen - seriesP), (int)valueY0 + 1 - (int)d);
						this.DrawBar(canvas, r, new Color(series.Color), paint);

						// Labels are drawn rotated, so they need the bar slot to be at least as
						// wide as the text size.
						if (this._ShowValues && labels.TextSize <= xLen)
						{
							String valueS = this.GetValueText(this.DataSeriesCollection[s], value);
							float valueWidth = labels.MeasureText(valueS);

							// After the -90 degree rotation the text length runs vertically, so it
							// is compared with the plot height.
							if (valueWidth < rect.Height)
							{
								int textColor = 0;
								float valueX = r.Right - (r.Width - labels.TextSize) / 2 - 1;
								float valueY = r.Top - labels.Padding;

								// When the label would rise above the plot, it is moved inside the
								// bar below its top, clamped to the plot bottom, and given the
								// series colour instead of 0.
								if (valueY - valueWidth < rect.Top)
								{
									valueY = r.Top + valueWidth + labels.Padding;
									if (valueY > rect.Bottom)
									{
										valueY = rect.Bottom;
									}
									textColor = series.Color;
								}
								// Save and Restore keep the translation and rotation out of later
								// drawing.
								canvas.Save();
								canvas.Translate(valueX, valueY);
								canvas.Rotate(-90);
								labels.DrawText(canvas, valueS, 0, 0, textColor);
								canvas.Restore();
							}
						}

						// The overlay covers exactly the bar, so a tap maps back to series s and
						// position j.
						ChartBar bar = new ChartBar(this.Context, paint)
						{
							ItemArgs = new ChartItemEventArgs(s, series, j),
						};
						bar.Layout(r.Left, r.Top, r.Right, r.Bottom);
						this.AddView(bar);
					}
					xx += xLen;
				}
				xPos += length;
			}
		}

		#endregion Drawing

		#region Helper methods
		private void DrawBar(Canvas canvas, Graphics.Rectangle r, Android.Graphics.Color color, Paint paint)
		{
			// Darker edge shade: keeps the alpha byte and halves each RGB channel (shift right one
			// bit, then mask each channel with 0x7F). Example: 0xFF80C040 becomes 0xFF406020.
			Android.Graphics.Color c1 = new Android.Graphics.Color(unchecked((int)0xFF000000 & (int)color | ((int)color >> 1) & 0x7F7F7F));

			paint.SetStyle(Paint.Style.Fill);
			paint.Color = color;

			using (Android.Graphics.Rect rect = new Android.Graphics.Rect(r.Left, r.Top, r.Right, r.Bottom))
			{
				// Fills with a diagonal gradient from the colour to the dark shade, then outlines
				// in the shade. The shared paint is left in stroke style with colour c1.
				using (LinearGradient shader = new LinearGradient(r.Left, r.Top, r.Right, r.Bottom, color, c1, Shader.TileMode.Clamp))
				{
					paint.SetShader(shader);
					canvas.DrawRect(rect, paint);
					paint.SetShader(null);
				}
				paint.SetStyle(Paint.Style.Stroke);
				paint.Color = c1;
				canvas.DrawRect(rect, paint);
			}
		}

		#endregion Helper methods

		/// <summary>
		/// Invisible overlay for one bar that only draws a selection frame and reports taps with
		/// its ItemArgs.
		/// </summary>
		private class ChartBar : View
		{
			public ChartItemEventArgs ItemArgs { get; set; }

			private Paint _Paint;

			public ChartBar(Context context, Paint paint)
				: base(context)
			{
				this._Paint = paint;
				this.Clickable = true;
			}

			public ChartBar(IntPtr handle, Android.Runtime.JniHandleOwnership own)
				: base(handle, own)
			{
			}

			protected override void OnDraw(Canvas canvas)
			{
				if (this.Selected)
				{
					BaseChart chart = this.Parent as BaseChart;
					// Changes colour and stroke width on the paint given at construction, which
					// DrawChart also uses.
					this._Paint.Color = new Color(chart == null ? Color.Blue : chart.SelectionColor);
					this._Paint.StrokeWidth = 3;
					canvas.DrawRect(0, 0, this.Width, this.Height, this._Paint);
				}
			}

			public override bool OnTouchEvent(MotionEvent e)
			{
				// Only a finger-up on a view whose parent is a BaseChart counts as a click; the
				// position is relative to the bar view.
				if (e.Action == MotionEventActions.Up)
				{
					BaseChart chart = this.Parent as BaseChart;
					if (chart != null)
					{
						ChartItemEventArgs item = this.ItemArgs;
						item.MousePosition = new Graphics::PointF(e.GetX(), e.GetY());
						chart.OnItemClick(this, item);
						return true;
					}
				}
				return base.OnTouchEvent(e);
			}
		}
	}
}
