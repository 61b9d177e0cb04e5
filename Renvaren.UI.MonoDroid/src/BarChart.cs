/*
 * Draws a horizontal bar chart: each category gets a horizontal band and each series one bar in
 * it, with the bar's length along the X axis set by its value. DrawChart, called from the base
 * chart's redraw, reserves room for the legend and axes, lays out the bands, and draws the axis
 * labels and grid. It then paints each bar with DrawBar and adds a clickable ChartBar view over
 * it. Those views live until the next SetDirty, which removes them through ClearChildren, and they
 * report taps to the parent chart.
 */
namespace Renvaren.UI.MonoDroid
{
	using System;
	using System.Drawing;
	using System.Linq;
	using Android.Content;
	using Android.Graphics;
	using Color = Android.Graphics.Color;
	using PointF = System.Drawing.PointF;
	using Paint = Android.Graphics.Paint;
	using PaintStyle = Android.Graphics.Paint.Style;
	using PaintCap = Android.Graphics.Paint.Cap;
	using PaintJoin = Android.Graphics.Paint.Join;

	public class BarChart : BaseChart
	{
		#region Private fields

		private int _BarPadding = 2;
		private int _SeriesPadding = 4;
		private bool _ShowValues = true;

		#endregion

		public BarChart(Context context)
			: base(context)
		{
			this.AxisX = new Axis(context);
			this.AxisY = new Axis(context);
			this.Legend = new Legend(context);
		}

		#region Public Properties

		/// <summary>
		/// Gets or sets the width (in pixels) of space between the items.
		/// </summary>
		/// <value>The space between the items.</value>
		public int BarPadding
		{
			get { return _BarPadding; }
			set
			{
				_BarPadding = value;
				this.SetDirty();
			}
		}

		/// <summary>
		/// Gets or sets the width (in pixels) of space between the bars of different series.
		/// </summary>
		/// <value>The space between the series bars.</value>
		public int SeriesPadding
		{
			get { return _SeriesPadding; }
			set
			{
				_SeriesPadding = value;
				this.SetDirty();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether itemvalues should be shown on the top of each bar.
		/// </summary>
		/// <value><c>true</c> if chart value should be shown; otherwise, <c>false</c>.</value>
		public bool ShowValues
		{
			get { return _ShowValues; }
			set
			{
				_ShowValues = value;
				this.SetDirty();
			}
		}

		#endregion

		#region Private

		/// <summary>
		/// Shrinks the configured paddings one step at a time until the bar padding plus one series
		/// padding per series fits in maxPadding: the series padding drops to 1, then the bar
		/// padding to 1, then the series padding to 0. For example, maxPadding 10 with 3 series and
		/// paddings 2 and 4 gives 2 + 12 = 14, which is too much, so the series padding becomes 1
		/// and 2 + 3 = 5 fits.
		/// </summary>
		private void CalcPadding(float maxPadding, int nSeries, out float barPadding, out float seriesPadding)
		{
			barPadding = _BarPadding;
			seriesPadding = _SeriesPadding;
			if (barPadding + nSeries * seriesPadding > maxPadding)
			{
				seriesPadding = 1;
				if (barPadding + nSeries * seriesPadding > maxPadding)
				{
					barPadding = 1;
					if (barPadding + nSeries * seriesPadding > maxPadding)
						seriesPadding = 0;
				}
			}
		}

		/// <summary>
		/// Takes the Y-axis label width off the left and the X-axis value legend height off the
		/// bottom, then trims the height to a multiple of the series length. For example, 205
		/// pixels with 4 categories becomes 204, giving 51-pixel bands. Only then are the final
		/// pixel ranges handed to both axes.
		/// </summary>
		private Rectangle MeasureChartArea(Rectangle chartRect)
		{
			Rectangle r = chartRect;
			var xAxis = this.AxisX;
			var yAxis = this.AxisY;

			if (yAxis != null)
			{
				int yLabelWidth = (int)yAxis.MeasureLabelsLegend(this.ChartLabels, r.Width, r.Height);
				r.X += yLabelWidth;
				r.Width -= yLabelWidth;
			}

			if (xAxis != null)
			{
				r.Height -= (int)xAxis.MeasureValueLegend(r);
			}

			// Adjust lines height so it completely correspond with the Y-axis number of value changes
			if (this.SeriesLength > 0)
				r.Height -= r.Height % this.SeriesLength;

			if (yAxis != null)
				yAxis.Arrange(r.Bottom, r.Top);

			if (xAxis != null)
				xAxis.Arrange(r.Left, r.Right);

			return r;
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Walks the children from last to first so that removing one does not shift the indices
		/// still to visit; only ChartBar views go, so the base chart's content view stays.
		/// </summary>
		internal override void ClearChildren()
		{
			for (int i = this.ChildCount - 1; i >= 0; i--)
			{
				var child = this.GetChildAt(i);
				if (child is ChartBar)
				{
					this.RemoveViewAt(i);
					child.Dispose();
				}
			}
		}

		protected override void DrawChart(Canvas canvas, Paint paint, Rectangle chartRect)
		{
			base.DrawChart(canvas, paint, chartRect);

			int nSeries = this.DataSeriesCollection.Count;
			int length = this.SeriesLength;

			// Check if we have any series
			if (length == 0 || nSeries == 0)
				return;

			var xAxis = this.AxisX;
			var yAxis = this.AxisY;

			// With a single series the legend is switched off, and the series title becomes the
			// X-axis title when none is set.
			if (nSeries == 1 && this.Legend != null && this.Legend.Visible)
			{
				this.Legend._Visible = false;
				if (string.IsNullOrEmpty(xAxis.Title))
					xAxis.Title = this.DataSeriesCollection[0].Title;
			}

			if (this.DataSeriesCollection.Count > 1)
			{
				int legendHeight = DrawLegend(canvas, chartRect);
				chartRect.Y += legendHeight;
				chartRect.Height -= legendHeight;
			}
			
			// Measure chart area with axes and left and bottom padding
			Rectangle r = MeasureChartArea(chartRect);
			double posY0 = xAxis.ValueToPos(0);
			int intervalY = r.Height / length;
			int posY = r.Bottom - length * intervalY;

			// Check whether we have enough space to draw charts
			if (r.Width < 1 || intervalY - (_BarPadding + nSeries * _SeriesPadding) < 1)
				return;

			// Scale bar height
			var labels = xAxis.DataLabels;
			// Caps each band at three text heights per series plus the paddings, and centres the
			// capped bands vertically; for example, text size 20 with 2 series and paddings 2 and
			// 4 gives 120 + 4 + 2 = 126 pixels.
			float fMaxHeight = labels.TextSize * 3 * nSeries + _SeriesPadding * (nSeries - 1) + _BarPadding;
			if (intervalY > fMaxHeight)
			{
				intervalY = (int)fMaxHeight;
				posY = r.Top + (r.Height - length * intervalY) / 2;
			}

			// Calculate paddings
			float barPadding, seriesPadding;
			CalcPadding(intervalY / 2, nSeries, out barPadding, out seriesPadding);

			// Draw label values
			if (yAxis != null)
				yAxis.DrawVerticalLabels(canvas, this.ChartLabels, posY, intervalY, (float)posY0, chartRect.Left, intervalY / 2f);

			if (yAxis != null)
			{
				// Draw x-axis legend
				Rectangle legendRect = Rectangle.FromLTRB(r.Left, r.Bottom, chartRect.Right, chartRect.Bottom);
				xAxis.DrawValueLegend(canvas, legendRect);

				Rectangle gridRect = Rectangle.FromLTRB(r.Left, chartRect.Top, chartRect.Right, r.Bottom);
				xAxis.DrawGridLines(canvas, gridRect);
			}

			// Calculate coeficient between value and grid pixels
			double coef = this.ValuesDifference == 0 ? 1 : xAxis.Size / this.ValuesDifference;
			int j = 0;
			double[][] values = new double[nSeries][];
			foreach (DataSeries series in this.DataSeriesCollection)
			{
				values[j++] = series.Values.ToArray();
			}

			int y = posY;
			// Each series gets an equal slot of the band after the bar padding, and each bar is
			// drawn SeriesPadding shorter than its slot; a 51-pixel band with bar padding 2 and 3
			// series gives 16-pixel slots holding 12-pixel bars.
			int barHeight = (intervalY - _BarPadding) / nSeries;
			for (int i = 0; i < length; i++)
			{
				int yy = y + (_BarPadding + _SeriesPadding) / 2;

				for (int series = 0; series < nSeries; series++)
				{
					double val = values[series][i];
					if (!double.IsNaN(val))
					{
						DataSeries serie = this.DataSeriesCollection[series];
						if (serie.Color == 0)
							serie.Color = (int)GetDefaultColor(series);

						// valX is the bar length in pixels: an axis size of 300 over a value range
						// of 150 gives a coef of 2, so 40 draws 80 pixels right of the zero column
						// and -10 draws 20 pixels left of it.
						double valX = val * coef;
						Rectangle recBar = valX >= 0 ?
								Rectangle.FromLTRB((int)posY0 + 1, yy, (int)posY0 + 1 + (int)valX, yy + barHeight - _SeriesPadding) :
								Rectangle.FromLTRB((int)posY0 + (int)valX, yy, (int)posY0, yy + barHeight - _SeriesPadding);
					
						this.DrawBar(canvas, recBar, serie.Color, paint);

						// Value text is drawn only if it fits the bar height and the plot width.
						// It is placed right of the bar, but if it would pass the plot's right
						// edge it moves inside the bar's end, clamped to the left edge, and uses
						// the series colour instead of colour 0.
						if (_ShowValues && labels.TextSize <= barHeight)
						{
							string label = this.GetValueText(this.DataSeriesCollection[series], val);
							float labelWidth = labels.MeasureText(label);
							if (labelWidth <= r.Width)
							{
								int color = 0;
								float xLab = recBar.Right + labels.Padding;
								float yLab = recBar.Bottom - (recBar.Height - labels.TextSize) / 2f - 1f;

								if (xLab + labelWidth > r.Right)
								{
									xLab = recBar.Right - labelWidth - labels.Padding;
									if (xLab < r.Left)
										xLab = r.Left;
									color = serie.Color;
								}

								labels.DrawText(canvas, label, xLab, yLab, color);
							}
						}
					
						var bar = new ChartBar(this.Context, paint) { ItemArgs = new ChartItemEventArgs(series, serie, i) };
						bar.Layout(recBar.Left, recBar.Top, recBar.Right, recBar.Bottom);
						this.AddView(bar);
					}
					yy += barHeight;
				}
				y += intervalY;
			}
		}

		private void DrawBar(Canvas canvas, Rectangle r, int color, Paint paint)
		{
			Color clr = new Color(color);
			// Darker shade: keeps the alpha byte and halves each channel, with the mask removing
			// bits that the shift carried across channels; for example, 0xFF5050FF gives
			// 0xFF28287F.
			Color clrEnd = new Color((color & unchecked((int)0xff000000)) | ((color >> 1) & 0x7F7F7F));

			using (var rect = new global::Android.Graphics.Rect(r.Left, r.Top, r.Right, r.Bottom))
			{
				paint.SetStyle(PaintStyle.Fill);
				paint.Color = clr;
				using (LinearGradient grad = new LinearGradient(r.Left, r.Top, r.Right, r.Bottom, clrEnd, clr, Shader.TileMode.Clamp))
				{ 
					paint.SetShader(grad);
					canvas.DrawRect(rect, paint);
					// Clears the shader so that later drawing with this shared paint is not
					// gradient-filled.
					paint.SetShader(null);
				}

				paint.SetStyle(PaintStyle.Stroke);
				paint.Color = clrEnd;
				canvas.DrawRect(rect, paint);
			}
		}
		#endregion

		private class ChartBar : global::Android.Views.View
		{
			Paint _Paint;

			public ChartBar(Context context, Paint paint)
				: base(context)
			{
				_Paint = paint;
				this.Clickable = true;
			}

			public ChartBar(IntPtr handle, global::Android.Runtime.JniHandleOwnership own)
				: base(handle, own)
			{
			}

			public ChartItemEventArgs ItemArgs { get; set; }

			protected override void OnDraw(Canvas canvas)
			{
				if (this.Selected)
				{
					BaseChart chr = this.Parent as BaseChart;
					// The paint is shared with the chart's drawing, so the colour and 3-pixel
					// width set here stay on it; with no BaseChart parent the frame is opaque
					// blue.
					_Paint.Color = new Color(chr != null ? chr.SelectionColor : unchecked((int)0xFF0000FF));
					_Paint.StrokeWidth = 3;
					canvas.DrawRect(0, 0, this.Width, this.Height, _Paint);
				}
			}

			public override bool OnTouchEvent(global::Android.Views.MotionEvent e)
			{
				// On finger lift the stored item arguments get the touch position and go to the
				// parent's OnItemClick, and the touch counts as handled here.
				if (e.Action == global::Android.Views.MotionEventActions.Up)
				{
					BaseChart chr = this.Parent as BaseChart;
					if (chr != null)
					{
						ChartItemEventArgs args = this.ItemArgs;
						args.MousePosition = new PointF(e.GetX(), e.GetY());
						chr.OnItemClick(this, args);
						return true;
					}
				}

				return base.OnTouchEvent(e);
			}
		}
	}
}
