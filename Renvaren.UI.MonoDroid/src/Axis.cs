/*
 * Lays out and draws one chart axis (line, ticks, title and labels) for either category labels or
 * a numeric value scale. The owning chart calls Initialize first, then Arrange to fix the pixel
 * ends and choose the value-to-pixel mapping. It then calls one of the Measure methods to work out
 * the space labels and title need, and finally the matching Draw method. Measuring writes layout
 * decisions into the AxisLabels instance (hidden, staggered, rotated, truncated) and may widen the
 * tick step in _CalculatedStep; drawing reads those decisions back. One Paint is reused for the
 * line, ticks and grid and is reconfigured before each use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Android.Graphics;
using Android.Content;
using Color = Android.Graphics.Color;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Represents chart axis.
	/// </summary>
	public class Axis : IDisposable
	{
		/// <summary>
		/// Maps a chart value to a pixel position along the axis; it stays null until Arrange
		/// assigns one of the mappings.
		/// </summary>
		internal Func<double, double> ValueToPos;

		private AxisLabels _DataLabels;
		private bool _Horizontal;
		private Paint _TitlePaint;

		private double _Min;
		private double _Max;

		/// <summary>
		/// Used to project a label turned 45 degrees: text of width w and height h then occupies (w
		/// + h) / √2 across the axis.
		/// </summary>
		internal const float _Sqrt2 = 1.41421353816986f;

		/// <summary>
		/// NaN means the step is chosen automatically; any other value is the caller's fixed step.
		/// </summary>
		private double _Step = double.NaN;
		/// <summary>
		/// Holds either the cached automatic step or, when measuring finds labels too crowded, a
		/// widened multiple of the step; NaN when not yet computed for the current layout.
		/// </summary>
		private double _CalculatedStep = double.NaN;

		private string _Title;

		private int _TitleColor = Color.Black.ToArgb();
		private int _LineStrokeColor = Color.Black.ToArgb();
		private float _LineStrokeWidth = 1.0f;
		private float _TickSize = 2.0f;
		private bool _Visible = true;

		/// <summary>
		/// Shared by the axis line, the ticks and the grid lines; each drawing method sets style,
		/// colour and width before it draws.
		/// </summary>
		private Paint _Paint = new Paint();	// AXIS PAINT

		/// <summary>
		/// Initializes a new instance of the <see cref="Axis"/> class with the specified context.
		/// </summary>
		/// <param name="context">The Context the view is running in, through which it can access the current theme, resources, etc.</param>
		public Axis(Context context)
		{
			_TitlePaint = new Paint(PaintFlags.AntiAlias | PaintFlags.LinearText)
			{
				Color = Color.Black,
				TextSize = Platform.Scale(14),
			};
			_TitlePaint.SetTypeface(FontFactory.Default);
		}
		~Axis()
		{
			Dispose(false);
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and optionally managed resources.
		/// </summary>
		/// <param name="disposing"><b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Only the explicit Dispose path releases the paints; when called from the finalizer,
			// the references are just dropped.
			if (disposing)
			{
				if (_DataLabels != null)
					_DataLabels.Dispose();
				if (_TitlePaint != null)
					_TitlePaint.Dispose();
			}
			_DataLabels = null;
			_TitlePaint = null;
		}

		internal BaseChart _Chart;

		/// <summary>
		/// Must run before Arrange and before any measuring or drawing, since those read _Chart;
		/// labels created earlier are pointed at the same chart.
		/// </summary>
		internal void Initialize(BaseChart chart, bool horizontal)
		{
			_Chart = chart;
			_Horizontal = horizontal;
			if (_DataLabels != null)
				_DataLabels._Chart = _Chart;
		}

		/// <summary>
		/// Gets axis break labels.
		/// </summary>
		/// <remarks>This property is created on demand.</remarks>
		public AxisLabels DataLabels
		{
			get
			{
				// Created lazily with the current chart, so the chart needs to be set first.
				if (_DataLabels == null)
					_DataLabels = new AxisLabels(_Chart);
				return _DataLabels;
			}
		}

		/// <summary>
		/// Gets or sets the axis title.
		/// </summary>
		public string Title
		{
			get
			{
				return _Title;
			}
			set
			{
				// Every setter in this class stores the value and notifies the chart only once
				// Initialize has attached one.
				_Title = value;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		/// <summary>
		/// Gets or sets the text color of the axis title.
		/// </summary>
		public int TitleColor
		{
			get
			{
				return _TitleColor;
			}
			set
			{
				_TitleColor = value;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		/// <summary>
		/// Gets or sets the text size of the axis title.
		/// </summary>
		public float TitleTextSize
		{
			get
			{
				return _TitlePaint.TextSize;
			}
			set
			{
				_TitlePaint.TextSize = value;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		/// <summary>
		/// Gets or sets the axis line color.
		/// </summary>
		public int LineStrokeColor
		{
			get
			{
				return _LineStrokeColor;
			}
			set
			{
				_LineStrokeColor = value;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		/// <summary>
		/// Gets or sets the axis line thickness in pixels.
		/// </summary>
		public float LineStrokeWidth
		{
			get
			{
				return _LineStrokeWidth;
			}
			set
			{
				_LineStrokeWidth = value;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		/// <summary>
		/// Gets or sets the axis tick size.
		/// </summary>
		public float TickSize
		{
			get
			{
				return _TickSize;
			}
			set
			{
				_TickSize = value;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		/// <summary>
		/// Show or hide entire axis.
		/// </summary>
		public bool Visible
		{
			get
			{
				return _Visible;
			}
			set
			{
				_Visible = value;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		/// <summary>
		/// Pixel length of the axis, used as the scale factor in the value mappings and in the
		/// per-step pixel distance.
		/// </summary>
		internal double Size
		{
			get
			{
				return _Max - _Min;
			}
		}

		/// <summary>
		/// Gets the minimum point (in pixels) of the axis (typically X1 or Y1).
		/// </summary>
		public double Min
		{
			get
			{
				return _Min;
			}
		}

		/// <summary>
		/// Gets the maximum point (in pixels) of the axis (typically X2 or Y2).
		/// </summary>
		public double Max
		{
			get
			{
				return _Max;
			}
		}

		/// <summary>
		/// Gets or sets the axis tick value step.
		/// </summary>
		public double Step
		{
			get
			{
				// An explicit step wins unless measuring doubled it for crowded labels; without an
				// explicit step, the automatic step is computed and cached.
				if (!double.IsNaN(_Step))
					return double.IsNaN(_CalculatedStep) ? _Step : _CalculatedStep;
				return CalculateValueStep();
			}
			set
			{
				_Step = value;
				_CalculatedStep = double.NaN;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		/// <summary>
		/// _Min is always the smaller end. When start is the larger one, values map from _Max
		/// downwards. Initialize must run first. With a zero value range every value maps to the
		/// middle, which avoids dividing by zero.
		/// </summary>
		internal void Arrange(double start, double end)
		{
			if (start < end)
			{
				_Min = start;
				_Max = end;
				ValueToPos = new Func<double, double>(ValueToPosForward);
			}
			else
			{
				_Min = end;
				_Max = start;
				ValueToPos = new Func<double, double>(ValueToPosBackward);
			}
			if (_Chart.ValuesDifference == 0)
			{
				ValueToPos = (v) => (_Min + _Max) / 2;
			}
		}

		internal float MeasureValueLegend(Rectangle chartArea)
		{
			float valuesWidth = 0;
			float titleHeight = 0;
			// Going through the property creates the labels if needed and clears the previous
			// layout flags; the code below then relies on _DataLabels being non-null.
			DataLabels.Reset();
			if (Visible)
			{
				int padding = _DataLabels.Padding;
				var ts = _DataLabels.TextSize;
				// Dropping the cached step makes Step compute afresh for this layout.
				_CalculatedStep = double.NaN;
				var chartSize = _Horizontal ? chartArea.Width : chartArea.Height;
				double showStepWidth = 0;
				if (_Chart.ValuesDifference > 0)
				{
					// Pixel distance between neighbouring ticks. Example: step 5 on a 300 px chart
					// with a value range of 100 gives 15 px.
					showStepWidth = Step * chartSize / _Chart.ValuesDifference;
					// Too close for labels: the step is doubled until ticks are at least 1.5 text
					// heights apart, unless fewer than three steps would remain, in which case
					// labels are hidden. With text size 20, the example above doubles once, to
					// step 10 at 30 px.
					if (showStepWidth < ts * 1.5f && _DataLabels.Visible)
					{
						_CalculatedStep = Step;
						do
						{
							if (_Chart.ValuesDifference / _CalculatedStep < 3)
							{
								_DataLabels._MayBeVisible = false;
								break;
							}
							_CalculatedStep *= 2;
							showStepWidth *= 2;
						} while (showStepWidth < ts * 1.5f);
					}
				}
				// Thickness across the axis starts with the line width, plus a title band when a
				// title is set.
				titleHeight = LineStrokeWidth;
				if (!string.IsNullOrEmpty(_Title))
					titleHeight += padding + TitleTextSize;
				if (_DataLabels.Visible)
				{
					var maxWidth = GetMaxValueTextLen();
					_DataLabels.LabelLines = 1;
					// Horizontal labels get one row if the widest fits between ticks, or two
					// staggered rows if it fits in two tick gaps. Otherwise they are turned 45
					// degrees, which is allowed only up to a third of the chart height.
					if (_Horizontal)
					{
						if (maxWidth <= showStepWidth)
							valuesWidth += ts + padding;
						else if (maxWidth <= 2 * showStepWidth)
						{
							_DataLabels.LabelLines++;
							valuesWidth += 2 * (ts + padding);
						}
						else
						{
							float rotatedSize = maxWidth / _Sqrt2 + ts / _Sqrt2;
							int space = chartArea.Height / 3;
							if (rotatedSize > space)
								_DataLabels._MayBeVisible = false;
							else
							{
								_DataLabels.RotateLabels = true;
								valuesWidth += rotatedSize + padding;
							}
						}
					}
					else
						valuesWidth += maxWidth + padding;
					// If labels and title together exceed the axis length, the labels are dropped
					// and only the title space is kept.
					if ((titleHeight + valuesWidth) > chartSize)
					{
						_DataLabels._MayBeVisible = false;
						valuesWidth = 0;
					}
				}
			}

			// Total thickness needed across the axis for line, title and labels.
			return titleHeight + valuesWidth;
		}

		internal float MeasureLabelsLegend(string[] labels, int chartWidth, int chartHeight)
		{
			float labelsWidth = 0;
			float titleHeight = 0;
			DataLabels.Reset();
			if (Visible)
			{
				titleHeight = LineStrokeWidth;
				int padding = _DataLabels.Padding;
				_CalculatedStep = double.NaN;
				if (!string.IsNullOrEmpty(_Title))
					titleHeight += padding + TitleTextSize;
				if (labels != null && labels.Length > 0)
				{
					var ts = _DataLabels.TextSize;
					var size = _Horizontal ? chartWidth : chartHeight;
					// Each category needs at least one text height along the axis; otherwise
					// labels are hidden.
					if (labels.Length * ts >= size)
						_DataLabels._MayBeVisible = false;
					if (_DataLabels.Visible)
					{
						var maxWidth = _DataLabels.CalculateMaxWidth(labels);
						if (_Horizontal)
						{
							// Space per category along the axis, playing the role of the tick gap
							// in MeasureValueLegend.
							float labelSpace = (float)chartWidth / labels.Length;
							_DataLabels.LabelLines = 1;

							if (maxWidth <= labelSpace)
								labelsWidth += ts + padding;
							else if (maxWidth <= 2 * labelSpace)
							{
								_DataLabels.LabelLines++;
								labelsWidth += 2 * (ts + padding);
							}
							else
							{
								float rotatedSize = maxWidth / _Sqrt2 + ts / _Sqrt2;
								// Rotated labels are limited to the smaller of the category width
								// and a third of the chart height.
								labelSpace = Math.Min(labelSpace, chartHeight / 3);

								if (rotatedSize > labelSpace)
								{
									// Inverts the rotated-size formula to get the widest text that
									// fits, scales the longest label's character count by that
									// ratio, and keeps 3 characters for the appended "...".
									// Example: space 40, text size 12 and a 20-character label of
									// 100 px give maxW ≈ 44.6, len 8, then 5 after the
									// subtraction.
									float maxW = labelSpace * _Sqrt2 - ts;
									int len = (int)(_DataLabels.GetMaxLength(labels) * maxW / maxWidth);
									len -= 3;
									// Fewer than 3 remaining characters hides the labels instead
									// of truncating them.
									if (len < 3)
										_DataLabels._MayBeVisible = false;
									else
									{
										// The setter runs Reset when the value changes, clearing
										// RotateLabels, so rotation is set only after it.
										_DataLabels.RestrictedLabelLen = len;
										maxWidth = _DataLabels.CalculateMaxWidth(labels);
										rotatedSize = maxWidth / _Sqrt2 + ts / _Sqrt2;
										_DataLabels.RotateLabels = true;
										labelsWidth += rotatedSize + padding;
									}
								}
								else
								{
									_DataLabels.RotateLabels = true;
									labelsWidth += rotatedSize + padding;
								}
							}
						}
						else
						{
							// Vertical labels may take a quarter of the chart width; wider ones
							// are truncated in proportion to the excess.
							int space = chartWidth / 4;
							if (maxWidth > space)
							{
								var len = _DataLabels.GetMaxLength(labels);
								_DataLabels.RestrictedLabelLen = (int)(len * space / maxWidth);
								maxWidth = _DataLabels.CalculateMaxWidth(labels);
							}
							labelsWidth += maxWidth + padding;
						}
						if ((titleHeight + labelsWidth) > size)
						{
							_DataLabels._MayBeVisible = false;
							labelsWidth = 0;
						}
					}
				}
			}

			return titleHeight + labelsWidth;
		}

		internal void DrawHorizontalLabels(Canvas canvas, string[] labels, float xStart, float xStep, float y0, float bottom, float labelsShift)
		{
			if (!Visible)
				return;
			DrawAxisLine(canvas, (float)_Min, y0, (float)_Max, y0);
			if (_TickSize > 0)
				DrawTicks(canvas, y0, xStep, xStart);
			var r = Rectangle.FromLTRB((int)_Min, (int)y0, (int)_Max, (int)bottom);
			// The title takes the bottom of the band, so labels are drawn on the edge just above
			// it.
			bottom -= DrawTitle(canvas, r);
			var dl = DataLabels;
			if (dl.Visible && labels != null && labels.Length > 0)
			{
				dl.DrawHorizontalLabels(canvas, labels, xStart + labelsShift, xStep, bottom);
			}
		}

		internal void DrawVerticalLabels(Canvas canvas, string[] labels, float yStart, float yStep, float x0, float left, float labelsShift)
		{
			if (!Visible)
				return;
			DrawAxisLine(canvas, x0, (float)_Min, x0, (float)_Max);
			if (_TickSize > 0)
				DrawTicks(canvas, x0, yStep, yStart);

			var r = Rectangle.FromLTRB((int)left, (int)_Min, (int)x0, (int)_Max);
			// The title takes the left strip of the band, and labels start to its right.
			left += DrawTitle(canvas, r);
			var dl = DataLabels;
			if (dl.Visible && labels != null && labels.Length > 0)
			{
				dl.DrawVerticalLabels(canvas, labels, left, yStart + labelsShift, yStep, false);
			}
		}

		internal void DrawValueLegend(Canvas canvas, Rectangle r)
		{
			if (!Visible)
				return;

			double minVal = _Chart.MinValue;
			double maxVal = _Chart.MaxValue;
			AxisLabels dl = DataLabels;
			double step = Step;
			// First label value. C# % keeps the dividend's sign, so this rounds toward zero, and
			// one step is added for positive minimums. Example: minimum 23 with step 10 gives 30;
			// minimum -23 gives -20.
			double startVal = minVal - minVal % step;
			if (minVal > 0)
				startVal += step;
			// Pixel distance per step; zero when all values are equal, so nothing divides by zero.
			var stepPos = _Chart.ValuesDifference == 0f ? 0 : (float)(step * Size / _Chart.ValuesDifference);
			// Ticks are aligned so that one falls on the position of value 0.
			var pos0 = (float)ValueToPos(0);

			var hCap = DrawTitle(canvas, r);
			if (_Horizontal)
			{
				var pos = r.Top;
				DrawAxisLine(canvas, (float)Min, pos, (float)Max, pos);
				if (_TickSize > 0)
					DrawTicks(canvas, pos, stepPos, pos0);
				if (dl.Visible)
				{
					var labels = new System.Collections.Generic.List<string>();
					for (double v = startVal; v <= maxVal; v += step)
					{
						var lbl = _Chart.GetValueText(null, v);
						labels.Add(lbl);
					}
					dl.DrawHorizontalLabels(canvas, labels.ToArray(), (float)ValueToPos(startVal), stepPos, r.Bottom - hCap);
				}
			}
			else
			{
				var pos = r.Right;
				DrawAxisLine(canvas, pos, (float)Min, pos, (float)Max);
				if (_TickSize > 0)
					DrawTicks(canvas, pos, stepPos, pos0);
				if (dl.Visible)
				{
					var labels = new System.Collections.Generic.List<string>();
					for (double v = startVal; v <= maxVal; v += step)
					{
						var lbl = _Chart.GetValueText(null, v);
						labels.Add(lbl);
					}
					// The step is negated, so each next, larger value is drawn stepPos pixels
					// higher on screen, right-aligned against the axis.
					dl.DrawVerticalLabels(canvas, labels.ToArray(), r.Right, (float)ValueToPos(startVal), -stepPos, true);
				}
			}
		}

		internal void DrawGridLines(Canvas canvas, Rectangle r)
		{
			int gridColor = _Chart.GridStrokeColor;
			float gridThick = _Chart.GridStrokeWidth;
			// No grid is drawn when the width is not positive or the colour is empty.
			if (gridThick <= 0 || ColorEx.IsEmpty(gridColor))
				return;
			double step = Step;
			double startVal = _Chart.MinValue;
			// Uses the same first-value rounding as DrawValueLegend, so grid lines meet the
			// labels.
			double minVal = startVal - startVal % step;
			double maxVal = _Chart.MaxValue;
			if (startVal > 0)
				minVal += step;
			_Paint.SetStyle(Paint.Style.Stroke);
			_Paint.Color = new Color(gridColor);
			_Paint.StrokeWidth = gridThick;
			// A horizontal axis gets vertical grid lines spanning r, and a vertical axis gets
			// horizontal ones.
			if (_Horizontal)
			{
				for (double val = minVal; val <= maxVal; val += step)
				{
					float pos = (float)ValueToPos(val);
					canvas.DrawLine(pos, r.Top, pos, r.Bottom, _Paint);
				}
			}
			else
			{
				for (double val = minVal; val <= maxVal; val += step)
				{
					float pos = (float)ValueToPos(val);
					canvas.DrawLine(r.Left, pos, r.Right, pos, _Paint);
				}
			}
		}

		/// <summary>
		/// Linear map from the chart's value range onto _Min.._Max. Example: pixels 100..500 and
		/// values from 0 with range 200 map value 50 to 200, or to 400 in the backward mapping
		/// below.
		/// </summary>
		private double ValueToPosForward(double value)
		{
			return _Min + ((value - _Chart.MinValue) * Size) / _Chart.ValuesDifference;
		}

		private double ValueToPosBackward(double value)
		{
			return _Max - ((value - _Chart.MinValue) * Size) / _Chart.ValuesDifference;
		}

		private void DrawTicks(Canvas canvas, float axisPos, float step, float zeroPos)
		{
			_Paint.SetStyle(Paint.Style.Stroke);
			_Paint.Color = new Color(_LineStrokeColor);
			_Paint.StrokeWidth = _LineStrokeWidth;
			// Ticks start a whole number of steps away from zeroPos. Example: _Min 50, zeroPos 130
			// and step 30 give a remainder of 20, so ticks fall at 70, 100, 130 and on to _Max,
			// each reaching _TickSize to both sides.
			float startPos = (float)(_Min + (zeroPos - _Min) % step);
			if (_Horizontal)
			{
				for (var pos = startPos; pos <= _Max; pos += step)
					canvas.DrawLine(pos, axisPos - _TickSize, pos, axisPos + _TickSize, _Paint);
			}
			else
			{
				for (var pos = startPos; pos <= _Max; pos += step)
					canvas.DrawLine(axisPos - _TickSize, pos, axisPos + _TickSize, pos, _Paint);
			}
		}

		/// <summary>
		/// Horizontal titles are centred with their baseline on the bottom edge. Vertical ones are
		/// drawn in a canvas rotated -90 degrees so they read bottom to top, centred along the
		/// height with the baseline on the left edge. Returns the space used, or 0 without a title.
		/// </summary>
		private float DrawTitle(Canvas canvas, Rectangle legendRect)
		{
			if (!string.IsNullOrEmpty(_Title))
			{
				_TitlePaint.Color = new Color(_TitleColor);
				int padding = _DataLabels.Padding;
				if (_Horizontal)
				{
					var w = _TitlePaint.MeasureText(_Title);
					canvas.DrawText(_Title, legendRect.Left + (legendRect.Width - w) / 2, legendRect.Bottom, _TitlePaint);
				}
				else
				{
					var w = _TitlePaint.MeasureText(_Title);
					canvas.Save();
					canvas.Rotate(-90);
					canvas.DrawText(_Title, -w - legendRect.Top - (legendRect.Height - w) / 2, legendRect.Left, _TitlePaint);
					canvas.Restore();
				}
				return TitleTextSize + padding;
			}
			return 0;
		}

		/// <summary>
		/// Starts from the power of ten at or below the range and divides it so the range spans
		/// roughly 3 to 10 steps; the result is cached. Example: range 250 gives 100 with ratio
		/// 2.5, so step 50; range 1000 gives 1000 with ratio 1, so step 100.
		/// </summary>
		private double CalculateValueStep()
		{
			if (double.IsNaN(_CalculatedStep))
			{
				double rangeVal = _Chart.MaxValue - _Chart.MinValue;
				_CalculatedStep = Math.Pow(10, Math.Floor(Math.Log10(rangeVal)));
				double divVal = rangeVal / _CalculatedStep;
				if (divVal <= 3)
				{
					if (divVal <= 1)
						_CalculatedStep /= 10;
					else if (divVal <= 2)
						_CalculatedStep /= 5;
					else
						_CalculatedStep /= 2;
				}
				else if (divVal > 20)
					_CalculatedStep *= 2;
			}
			return _CalculatedStep;
		}

		/// <summary>
		/// Estimates the widest value label from the step multiples nearest the two ends of the
		/// range, each rounded toward zero.
		/// </summary>
		private float GetMaxValueTextLen()
		{
			double minVal = _Chart.MinValue;
			double maxVal = _Chart.MaxValue;
			minVal -= minVal % Step;
			maxVal -= maxVal % Step;

			AxisLabels dl = DataLabels;
			double val = minVal;
			string valStr = _Chart.GetValueText(null, val);
			float minWidth = dl.MeasureText(valStr);
			val = maxVal;
			valStr = _Chart.GetValueText(null, val);
			float maxWidth = dl.MeasureText(valStr);
			return Math.Max(minWidth, maxWidth);
		}

		private void DrawAxisLine(Canvas canvas, float x0, float y0, float x1, float y1)
		{
			_Paint.SetStyle(Paint.Style.Stroke);
			_Paint.Color = new Color(_LineStrokeColor);
			_Paint.StrokeWidth = _LineStrokeWidth;
			canvas.DrawLine(x0, y0, x1, y1, _Paint);
		}
	}
}
