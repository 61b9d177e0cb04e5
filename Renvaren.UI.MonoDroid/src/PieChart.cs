/*
 * Draws the first and only data series as a pie of its positive values, with an optional legend
 * above it and value labels along the slice middles. DrawChart turns the values into cumulative
 * end angles and hands them to a child overlay view laid over the pie's bounding square. The
 * overlay hit-tests taps against those angles and outlines the selected slice. Non-positive values
 * get no slice, and drawing and hit-testing skip them in the same way. The overlay therefore
 * counts only positive slices, while click arguments carry the original series index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using System.Drawing;
using Color = Android.Graphics.Color;
using PointF = System.Drawing.PointF;

namespace Renvaren.UI.MonoDroid
{
	public class PieChart : BaseChart
	{
		private float _LabelTextSize;
		private bool _ShowValues = true;
		private int _TextColor = System.Drawing.Color.Black.ToArgb();

		public PieChart(Context context)
			: base(context)
		{
			Legend = new Legend(context);
			_LabelTextSize = Platform.Scale(11);
		}
			
		private PieOverlay _PieOverlay;
	
		/// <summary>
		/// The overlay is a child view, so it is taken out of the view tree before it is disposed.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && _PieOverlay != null)
			{
				RemoveView(_PieOverlay);
				_PieOverlay.Dispose();
			}
			_PieOverlay = null;

			base.Dispose (disposing);
		}
		#region public members
			
		public bool ShowValues
		{
			get { return _ShowValues; }
			set { _ShowValues = value; SetDirty(); }
		}
		public int TextColor
		{
			get { return _TextColor; }
			set { _TextColor = value; SetDirty(); }
		}
		public float LabelTextSize
		{
			get { return _LabelTextSize; }
			set { _LabelTextSize = value; SetDirty(); }
		}
		#endregion
		#region private members
		PointF _PieCenter;
		float _PieRadius;
	
		/// <summary>
		/// Labels are looked up by original position, so they stay aligned with the kept values;
		/// values [4, -1, 6] with labels [A, B, C] give [4, 6], [A, C] and a total of 10.
		/// </summary>
		private double CountPositiveValues(out IList<double> values, out IList<string> labels)
		{
			double total = 0;
			values = new List<double>();
			labels = new List<string>();
			var chartLabels = this.ChartLabels;
			DataSeries series = this.DataSeriesCollection[0];
			int i = 0;
			foreach (var value in series.Values)
			{
				if (value > 0)
				{
					total += value;
					values.Add(value);
					if (chartLabels != null)
					{
						labels.Add(chartLabels[i]);
					}
				}
				++i;
			}
			return total;
		}

		#endregion
		#region overriden methods

		protected override void DrawChart(Canvas canvas, Paint paint, Rectangle chartRect)
		{
			// No series draws nothing, and more than one throws.
			if (DataSeriesCollection.Count != 1)
			{
				if (DataSeriesCollection.Count > 1) 
					throw new NotSupportedException("PieChart does not support multiple series.");
				return;
			}

			base.DrawChart(canvas, paint, chartRect);

			IList<double> values;
			IList<string> labels;
			double total = CountPositiveValues(out values, out labels);
			if (labels.Count > 0 && Legend != null)
			{
				int legendHeight = DrawLegend(canvas, chartRect, labels);
				// The pie keeps at least 60dp of height, or the whole rect if it is smaller. With
				// height 300, legend 100 and density 2, dim is 120; 220 fits, so the pie area
				// starts 100 lower and is 200 high. Otherwise the pie takes only the bottom dim
				// pixels, under the legend.
				int dim = System.Math.Min(chartRect.Height, (int)(60 * Context.Resources.DisplayMetrics.Density));
				if (legendHeight + dim <= chartRect.Height)
				{
					chartRect.Y += legendHeight;
					chartRect.Height -= legendHeight;
				}
				else
				{
					chartRect.Y = chartRect.Bottom - dim;
					chartRect.Height = dim;
				}
			}

			// The pie is centred across and sits on the bottom edge of the remaining rect.
			_PieRadius = System.Math.Min(chartRect.Width, chartRect.Height) / 2.0f;
            _PieCenter = new PointF((chartRect.Left + chartRect.Right) / 2.0f, chartRect.Bottom - _PieRadius);

			double[] angles = new double[values.Count];
			DataSeries series = DataSeriesCollection[0];
			paint.SetStyle (Paint.Style.Fill);
			// Each unit of value becomes 360/total degrees; for total 10, values [4, 6] sweep 144°
			// and 216°, and angles becomes [144, 360]. Arcs start at 3 o'clock and run clockwise.
			double multiplier = 360 / total;
			double current = 0;
			int i = 0;
			using (var ovalBounds = new RectF (_PieCenter.X - _PieRadius, _PieCenter.Y - _PieRadius, _PieCenter.X + _PieRadius, _PieCenter.Y + _PieRadius))
			foreach (var val in values)
			{
				var angle = val * multiplier;
				Color color = GetDefaultColor (i);
				// Halves each RGB channel and keeps alpha, so 0xFF80C0FF shades to 0xFF40607F; the
				// mask drops bits shifted in from the next channel, and the gradient darkens
				// toward the rim.
				Color shaderColor = new Color ((int)color & unchecked((int)0xff000000) | (((int)color >> 1) & 0x7f7f7f));
				paint.Color = color;
				using (var shader = new RadialGradient (_PieCenter.X, _PieCenter.Y, _PieRadius, color, shaderColor, Shader.TileMode.Clamp))
				{
					paint.SetShader (shader);
					canvas.DrawArc (ovalBounds, (float)current, (float)angle, true, paint);
					paint.SetShader (null);
				}
				angles[i++] = current += angle;
			}

			if (_ShowValues)
			{
				Paint textPaint = new Paint (PaintFlags.AntiAlias) { TextSize = _LabelTextSize, Color = new Color (_TextColor) };
				textPaint.SetTypeface (FontFactory.Default);
				// A slice gets a label only if it is at least this many degrees wide and the text
				// fits inside the radius; radius 100 and size 11 give about 6.3°.
				double stdOffsetAngle = System.Math.Asin(_LabelTextSize / _PieRadius) * 180 / System.Math.PI;
				canvas.Save ();
				canvas.Translate (_PieCenter.X, _PieCenter.Y);
				float offsetX = _LabelTextSize / 2;
				current = 0;
				foreach (var val in values)
				{
					string text = GetValueText (series, val);
					float textWidth = textPaint.MeasureText (text);

					var angle = val * multiplier;
					if (angle >= stdOffsetAngle && textWidth + offsetX < _PieRadius)
					{
						// The canvas turns half a slice, draws along that bisector, then turns the
						// other half. After each slice the total rotation equals the slice end,
						// whether a label was drawn or not.
						current += angle / 2;
						// Slices whose middle lies on the left half are turned a further 180° so
						// the text is not upside down, and the text is drawn from the opposite
						// side; the +180 afterwards cancels the flip.
						if (current >= 90 && current < 270)
						{
							canvas.Rotate ((float)(angle / 2) - 180);
							canvas.DrawText (text, offsetX - _PieRadius, _LabelTextSize / 2, textPaint);
							canvas.Rotate ((float)(angle / 2) + 180);
						}
						else
						{
							canvas.Rotate ((float)(angle / 2));
							canvas.DrawText (text, _PieRadius - textWidth - offsetX, _LabelTextSize / 2, textPaint);
							canvas.Rotate ((float)(angle / 2));
						}
						current += angle / 2;
					}
					else
					{
						canvas.Rotate ((float)angle);
						current += angle;
					}
				}
				canvas.Restore ();
			}

			// The overlay is created once and kept. Redraws clear its selection, and the Angles
			// setter forgets the last picked slice.
			if (_PieOverlay == null)
			{
				_PieOverlay = new PieOverlay (Context, paint);
				AddView (_PieOverlay);
			}
			else
			{
				_PieOverlay.Selected = false;
			}
			_PieOverlay.Angles = angles;
			// Laying the overlay over the pie's bounding square puts the pie's centre at half its
			// width in overlay coordinates, as GetItemArgs expects.
			_PieOverlay.Layout ((int)(_PieCenter.X - _PieRadius), (int)(_PieCenter.Y - _PieRadius), (int)(_PieCenter.X + _PieRadius), (int)(_PieCenter.Y + _PieRadius));
		}

		#endregion
		private class PieOverlay : View
		{
			public PieOverlay (Context context, Paint paint) : base (context)
			{
				_Paint = paint;
				Clickable = true;
			}
			public PieOverlay(IntPtr handle, Android.Runtime.JniHandleOwnership own) : base(handle, own)
			{
			}

			Paint _Paint;
			private double[] _Angles;
			private int _LastSelectedIndex = -1;
			public double[] Angles
			{
				get { return _Angles; }
				set { _Angles = value; _LastSelectedIndex = -1; }
			}

			/// <summary>
			/// The outline runs from the previous cumulative angle to this slice's end. It is inset
			/// by one pixel so the 2-pixel stroke stays inside the view, and it uses the chart's
			/// selection colour or opaque blue.
			/// </summary>
			protected override void OnDraw (Canvas canvas)
			{
				if (Selected && _LastSelectedIndex >= 0)
				{
				double start = _LastSelectedIndex == 0 ? 0 : _Angles [_LastSelectedIndex - 1];
				double sweep = _Angles[_LastSelectedIndex ] - start;
				BaseChart chart = Parent as BaseChart;
				_Paint.SetStyle (Paint.Style.Stroke);
				_Paint.Color = new Color ((chart != null) ? chart.SelectionColor : unchecked((int) 0xFF0000FF));
				_Paint.StrokeWidth = 2;
				using (var ovalBounds = new RectF (1, 1, Width - 1, Height - 1))
					canvas.DrawArc (ovalBounds, (float)start, (float)sweep, true, _Paint);
				}
			}

			/// <summary>
			/// Only the finger-up action is hit-tested; a tap outside every slice falls through to
			/// the base view handling.
			/// </summary>
			public override bool OnTouchEvent (MotionEvent e)
			{
				if (e.Action == MotionEventActions.Up)
				{
					BaseChart chart = Parent as BaseChart;
					if (chart != null)
					{
						PointF mousePos = new PointF (e.GetX (), e.GetY ());
						ChartItemEventArgs args = GetItemArgs (mousePos, chart.DataSeriesCollection [0]);
						if (args != null)
						{
							args.MousePosition = mousePos;
							chart.OnItemClick (this, args);
							Invalidate ();
							return true;
						}
					}
				}
				return base.OnTouchEvent (e);
			}

			/// <summary>
			/// Atan gives -90..90°, and the quadrant adjustment maps it to 0..360° clockwise from 3
			/// o'clock with y pointing down, matching DrawArc. For example, dx&lt;0, dy&lt;0 at 45°
			/// becomes 225°, and dx&gt;0, dy&lt;0 at -45° becomes 315°. The first cumulative angle
			/// at or above the tap angle names the slice. With values [4, -1, 6] and a tap at 200°,
			/// the result is ix 1, i 2.
			/// </summary>
			private ChartItemEventArgs GetItemArgs(PointF pos, DataSeries series)
			{
				float radius = Width * 0.5f;
				float diffX = (pos.X - radius);
				float diffY = (pos.Y - radius);
				if (diffX * diffX + diffY * diffY <= radius * radius)
				{
					double atan = (System.Math.Atan(diffY / diffX) * 180 / System.Math.PI);
					if (diffX < 0 || diffY < 0) atan += (diffX > 0) ? 360 : 180;
					int ix = 0;
					int i = 0;
					foreach (var y in series.Values)
					{
						if (y > 0)
						{
							if (atan <= _Angles[ix]) { _LastSelectedIndex = ix; return new ChartItemEventArgs(0, series, i){MousePosition = pos}; }
							++ix;
						}
						++i;
					}
				}
				return null;
			}
		}
	}
}
