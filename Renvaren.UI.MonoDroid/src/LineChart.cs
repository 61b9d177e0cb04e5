/*
 * Draws one line per data series through evenly spaced X positions, with optional value labels and
 * a clickable marker at each point. DrawChart draws a legend when there are several series and
 * then arranges the axes through MeasureChartArea. It draws the X labels, the Y legend and the
 * grid lines. Finally it walks each series value by value, and a NaN value breaks the line.
 * Markers are ChartDataPoint child views sharing _PointPaint, and ClearChildren removes them. The
 * chart owns both paints and releases them in Dispose.
 */
using System;
using System.Drawing;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Renvaren.UI.MonoDroid
{
	public class LineChart : BaseChart
	{
		#region Construction and disposal

		private Paint _LinePaint;
		private Paint _PointPaint;

		public LineChart(Context context) : base(context)
		{
			// Line thickness is 3 scaled by the display's ScaledDensity.
			this._LinePaint = new Paint(PaintFlags.AntiAlias)
			{
				StrokeWidth = 3 * context.Resources.DisplayMetrics.ScaledDensity,
			};
			this._LinePaint.SetStyle(Paint.Style.Stroke);

			this._PointPaint = new Paint(PaintFlags.AntiAlias);
			this._PointPaint.SetStyle(Paint.Style.Fill);

			this.AxisX = new Axis(context);
			this.AxisY = new Axis(context);
			this.Legend = new Legend(context);
		}

		protected override void Dispose(bool disposing)
		{
			// The base disposes first; the fields are cleared on both the dispose and the
			// finalizer paths.
			base.Dispose(disposing);
			if (disposing)
			{
				if (this._LinePaint != null)
				{
					this._LinePaint.Dispose();
				}
				if (this._PointPaint != null)
				{
					this._PointPaint.Dispose();
				}
			}
			this._LinePaint = this._PointPaint = null;
		}

		#endregion Construction and disposal

		#region Data fields
		private bool _ShowValues;
		/// <summary>
		/// ARGB marker colour; markers are skipped when ColorEx.IsEmpty returns true for it.
		/// </summary>
		private int _LinePointColor = 0x60FFF406;
		/// <summary>
		/// Marker diameter; a radius below 1 also disables the markers.
		/// </summary>
		private int _LinePointSize = 16;
		#endregion Data fields
		
		#region Properties

		public Int32 LinePointColor
		{
			get { return this._LinePointColor; }
			set
			{
				this._LinePointColor = value;
				this.SetDirty();
			}
		}

		public Int32 LinePointSize
		{
			get { return this._LinePointSize; }
			set
			{
				this._LinePointSize = value;
				this.SetDirty();
			}
		}

		public Single StrokeWidth
		{
			get { return this._LinePaint.StrokeWidth; }
			set
			{
				this._LinePaint.StrokeWidth = value;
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
		/// Trims the Y value legend off the left and the X label strip off the bottom, measuring
		/// the labels against the full plot width, and then arranges the axes over the remaining
		/// area.
		/// </summary>
		private Rectangle MeasureChartArea(Rectangle chartRect)
		{
			Rectangle chartArea = chartRect;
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
				chartArea.Height -= (int)axisX.MeasureLabelsLegend(this.ChartLabels, chartArea.Width, chartArea.Height);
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
			// Iterates backwards so removals do not shift the indexes still to be visited; only
			// the point markers are removed.
			for (int i = ChildCount - 1; i >= 0; i--)
			{
				View child = GetChildAt(i);
				if (child is ChartDataPoint)
				{
					RemoveViewAt(i);
					child.Dispose();
				}
			}
		}

		protected override void DrawChart(Canvas canvas, Paint paint, Rectangle chartRect)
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

			// With one series the legend is hidden directly and the series title fills an empty Y
			// axis title.
			if (nSeries == 1 && this.Legend != null && this.Legend.Visible)
			{
				this.Legend._Visible = false;
				if (String.IsNullOrEmpty(axisY.Title))
				{
					axisY.Title = this.DataSeriesCollection[0].Title;
				}
			}

			if (this.DataSeriesCollection.Count > 1)
			{
				int legendHeight = this.DrawLegend(canvas, chartRect);
				chartRect.Y += legendHeight;
				chartRect.Height -= legendHeight;
			}

			Rectangle rect = MeasureChartArea(chartRect);

			double valueY0 = this.AxisY.ValueToPos(0);
			// Points sit on both edges, so the spacing divides the width by length - 1. Example:
			// width 400 and 5 values give points at Left, +100 and so on up to +400.
			float barW = (float)rect.Width / (nSeriesLength - 1);

			if (barW <= 0 || rect.Height <= 0)
			{
				return;
			}

			if (axisX != null)
			{
				// Label offset 0 because points sit exactly on the positions.
				axisX.DrawHorizontalLabels(canvas, this.ChartLabels, rect.Left, barW, (float)valueY0, chartRect.Bottom, 0);
			}

			if (axisY != null)
			{
				Rectangle rleft = Rectangle.FromLTRB(chartRect.Left, chartRect.Top, rect.Left, rect.Bottom);
				axisY.DrawValueLegend(canvas, rleft);

				Rectangle rright = Rectangle.FromLTRB(rect.Left, chartRect.Top, chartRect.Right, rect.Bottom);
				axisY.DrawGridLines(canvas, rright);
			}
			
			float radius = (this._LinePointSize / 2f);
			AxisLabels labels = axisY.DataLabels;

			int seriesIndex = 0;
			foreach (DataSeries series in this.DataSeriesCollection)
			{
				this._LinePaint.Color = new Android.Graphics.Color(series.Color);
				// Empty means there is no previous point, so no segment is drawn; a NaN resets it,
				// leaving a gap.
				System.Drawing.PointF pt1 = System.Drawing.PointF.Empty;
				
				float x = rect.Left;
				int valueIndex = 0;
				// x advances for every value, NaN included, so positions stay aligned with the
				// labels.
				foreach (double value in series.Values)
				{
					if (Double.IsNaN(value))
					{
						pt1 = System.Drawing.PointF.Empty;
					}
					else
					{
						float y2 = (float)axisY.ValueToPos(value);

						if (!pt1.IsEmpty)
						{
							canvas.DrawLine(pt1.X, pt1.Y, x, y2, this._LinePaint);
						}

						pt1.X = x;
						pt1.Y = y2;

						if (this._ShowValues)
						{
							String valueS = this.GetValueText(series, value);
							float valueWidth = axisY.DataLabels.MeasureText(valueS);

							// The label goes above the point, or below it when it would cross the
							// plot top, and it is centred on x.
							float valueY = y2 - labels.TextSize - labels.Padding < rect.Top
								? y2 + labels.TextSize + labels.Padding
								: y2 - labels.Padding;

							labels.DrawText(canvas, valueS, x - valueWidth / 2, valueY, 0);
						}

						if (radius >= 1 && !ColorEx.IsEmpty(this._LinePointColor))
						{
							// Each marker is a child view laid out as a square of side 2 * radius
							// around the point.
							ChartDataPoint point = new ChartDataPoint(this.Context, this._PointPaint, radius, this._LinePointColor)
							{
								ItemArgs = new ChartItemEventArgs(seriesIndex, series, valueIndex),
							};

							this.AddView(point);
							point.Layout((int)(x - radius), (int)(y2 - radius), (int)(x + radius), (int)(y2 + radius));
						}
					}
					x += barW;
					valueIndex++;
				}
				seriesIndex++;
			}
		}

		/// <summary>
		/// Marker view for one point: a filled circle, plus a ring when selected; taps are sent to
		/// the parent chart.
		/// </summary>
		private class ChartDataPoint : View
		{
			public ChartItemEventArgs ItemArgs { get; set; }

			private Paint _Paint;
			private float _Radius;
			private int _Color;

			public ChartDataPoint(Context context, Paint paint, float radius, int color)
				: base(context)
			{
				this._Paint = paint;
				this._Radius = radius;
				this._Color = color;
				this.Clickable = true;
			}

			public ChartDataPoint(IntPtr handle, Android.Runtime.JniHandleOwnership own)
				: base(handle, own)
			{
			}

			protected override void OnDraw(Canvas canvas)
			{
				this._Paint.SetStyle(Paint.Style.Fill);
				this._Paint.Color = new Android.Graphics.Color(this._Color);
				// Centre at (radius, radius) in the view's own coordinates, because the view is
				// laid out as a square of side 2 * radius.
				canvas.DrawCircle(this._Radius, this._Radius, this._Radius, this._Paint);
				if (this.Selected)
				{
					BaseChart chart = this.Parent as BaseChart;
					this._Paint.Color = new Android.Graphics.Color(chart == null ? Android.Graphics.Color.Blue : chart.SelectionColor);
					this._Paint.StrokeWidth = 2;
					this._Paint.SetStyle(Paint.Style.Stroke);
					// A radius reduced by 1 keeps the 2 px ring inside the view bounds.
					canvas.DrawCircle(this._Radius, this._Radius, this._Radius - 1, this._Paint);
				}
			}

			public override bool OnTouchEvent(MotionEvent e)
			{
				// Only a finger-up on a view whose parent is a BaseChart counts as a click; the
				// position is relative to the marker view.
				if (e.Action == MotionEventActions.Up)
				{
					BaseChart chart = this.Parent as BaseChart;
					if (chart != null)
					{
						ChartItemEventArgs item = this.ItemArgs;
						item.MousePosition = new System.Drawing.PointF(e.GetX(), e.GetY());
						chart.OnItemClick(this, item);
						return true;
					}
				}
				return base.OnTouchEvent(e);
			}
		}

		#endregion Drawing
	}
}
