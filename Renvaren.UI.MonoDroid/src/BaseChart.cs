/*
 * Gives charts a view group whose ContentView child fills it and, on each draw, paints the
 * background and calls RedrawChart. RedrawChart recomputes series length and value range in
 * InitSeries, draws the title and passes the remaining rectangle to the virtual DrawChart that
 * derived charts override. Property setters call SetDirty, which removes derived item views
 * through ClearChildren and then invalidates the content view. Item views report taps through
 * OnItemClick, which moves the selection and raises Clicked; a tap on empty chart area clears the
 * selection.
 */
namespace Renvaren.UI.MonoDroid
{
	using System;
	using System.Drawing;
	using Android.Content;
	using Android.Graphics;
	using Color = Android.Graphics.Color;
	using PointF = System.Drawing.PointF;
	using Paint = Android.Graphics.Paint;
	using PaintStyle = Android.Graphics.Paint.Style;
	using PaintCap = Android.Graphics.Paint.Cap;
	using PaintJoin = Android.Graphics.Paint.Join;

	public class BaseChart : global::Android.Views.ViewGroup
	{
		#region Private fields
		private DataSeriesCollection _DataSeries;
		private LabelSeries _LabelSeries;
		private ContentView _ContentView;
		private Paint _Paint;
		private Paint _TitlePaint;
		private Axis _AxisX;
		private Axis _AxisY;
		private Legend _Legend;

		private double _MinChartValue = Double.NaN;
		private double _MaxChartValue = Double.NaN;
		private double _ValuesDifference;
		private int _SeriesLength;

		private System.Collections.IEnumerable _DataSource;

		private int _SelectionColor = unchecked((int)0xFF0000FF);
		private bool _AllowSelection;

		private int _Padding = 20;
		private double _MinValue = Double.NaN;
		private double _MaxValue = Double.NaN;
		private Func<double, string> _ValueFormatter;
		private string _Title;
		private int _TitlePadding = 8;
		private float _GridStrokeWidth;
		private int _GridStrokeColor = 0x40000000;

		private global::Android.Views.View _SelectedView;

		#endregion

		public BaseChart(Context context)
			: base(context)
		{
			this.Clickable = true;
			_Paint = new Paint();
			_Paint.Color = Color.White;
			_Paint.SetStyle(Android.Graphics.Paint.Style.Fill);

			float textSize = 16 * context.Resources.DisplayMetrics.ScaledDensity;
			_TitlePaint = new Paint(PaintFlags.AntiAlias | PaintFlags.FakeBoldText);
			_TitlePaint.Color = Color.Black;
			_TitlePaint.TextSize = textSize;
			_TitlePaint.SetTypeface(FontFactory.Default);

			// The content view is added first and is laid out over the whole chart, so item views
			// added later by derived charts sit on top of it.
			_ContentView = new ContentView(context, this);
			this.DataSeriesCollection = new Renvaren.UI.MonoDroid.DataSeriesCollection();
			this.AddView(_ContentView);
		}

		/// <summary>
		/// Releases owned objects only on explicit disposal but clears the references either way;
		/// removing the Changed handler stops the series collection from keeping a reference to
		/// this chart.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ClearChildren();
				if (_DataSeries != null)
					_DataSeries.Changed -= OnSeriesChanged;
				if (_ContentView != null)
				{
					this.RemoveView(_ContentView);
					_ContentView.Dispose();
				}
				if (_AxisX != null)
					_AxisX.Dispose();
				if (_AxisY != null)
					_AxisY.Dispose();
				if (_Legend != null)
					_Legend.Dispose();
				if (_Paint != null)
					_Paint.Dispose();
				if (_TitlePaint != null)
					_TitlePaint.Dispose();
			}

			_ContentView = null;
			_AxisX = _AxisY = null;
			_Legend = null;
			_Paint = null;
			_TitlePaint = null;

			base.Dispose(disposing);
		}

		internal virtual void ClearChildren()
		{
		}

		#region Public Methods

		/// <summary>
		/// Set this chart to be redrawn.
		/// </summary>
		public void SetDirty()
		{
			this.ClearChildren();
			_ContentView.Invalidate();
		}

		#endregion

		#region Overrides

		protected virtual void DrawChart(Canvas canvas, Paint paint, Rectangle chartRect)
		{
		}

		#endregion

		#region Drawing of ViewGroup Completely Overridden in Derived Classes

		/// <summary>
		/// Insets the area by Padding on every side. A title that fits is centred and the top moves
		/// down by its text size plus TitlePadding: a 400-pixel-high chart with padding 20, title
		/// size 32 and title padding 8 leaves 400 - 40 - 40 = 320 pixels.
		/// </summary>
		internal void RedrawChart(Canvas canvas, Paint paint)
		{
			_SelectedView = null;
			// With no series, InitSeries is skipped and the previous length and range stay.
			if (_DataSeries.Count > 0)
				InitSeries();

			Rectangle chartRect = Rectangle.FromLTRB(_Padding, _Padding, this.Width - _Padding, this.Height - _Padding);
			if (!string.IsNullOrEmpty(_Title) && chartRect.Height >= _TitlePaint.TextSize)
			{
				float width = _TitlePaint.MeasureText(_Title);
				canvas.DrawText(_Title, chartRect.Left + (chartRect.Width - width) / 2, chartRect.Top + _TitlePaint.TextSize, _TitlePaint);

				int dy = (int)_TitlePaint.TextSize + _TitlePadding;
				chartRect.Y += dy;
				chartRect.Height -= dy;
			}

			if (chartRect.Width > 0 && chartRect.Height > 0)
				this.DrawChart(canvas, paint, chartRect);
		}

		/// <summary>
		/// Fifteen RGB values without alpha; GetDefaultColor adds full opacity and wraps the index.
		/// </summary>
		internal static int[] DefaultColors = new int[] {
			0x5050FF,
			0x10FF10,
			0xFF2020,
			0x10FFFF,
			0xFF10FF,
			0xFFFF10,
			0xFF8000,
			0x0080FF,
			0x80FF00,
			0x8000FF,
			0x00FF80,
			0xFF0080,
			0xFF8080,
			0x80FF80,
			0x8080FF,
		};

		/// <summary>
		/// Draws a segmented data serie chart legend.
		/// </summary>
		/// <param name="canvas">Canvas.</param>
		/// <param name="r">Layout rectangle.</param>
		/// <param name="items">legend items</param>
		/// <returns>Legend measured height</returns>
		private int DrawLegend(Canvas canvas, Rectangle r, Legend.LegendItem[] items)
		{
			var legend = this.Legend;
			// Draw legend
			if (legend != null)
			{
				// The legend is reset on each call and drawn only if it is visible and its
				// measured size fits. It is centred horizontally at the top, and its height is
				// returned so the caller can shrink the chart area, or 0 when nothing was drawn.
				legend.Reset();
				if (legend.Visible)
				{
					int legendWidth, legendHeight;
					legend.Measure(items, r, out legendWidth, out legendHeight);
					if (legend.Visible && legendWidth <= r.Width && legendHeight <= r.Height)
					{
						// Center
						int xLegend = r.Left + (r.Width - legendWidth) / 2;
						int yLegend = r.Top;
						Rectangle legendRect = new Rectangle(xLegend, yLegend, legendWidth, legendHeight);
						legend.DrawLegend(canvas, items, legendRect);

						return legendHeight;
					}
				}
			}

			return 0;
		}
		protected int DrawLegend(Canvas canvas, Rectangle r, System.Collections.Generic.IList<string> labels)
		{
			int len = labels.Count;
			Legend.LegendItem[] items = new Legend.LegendItem[len];
			for (int i = 0; i < len; i++)
				items[i] = new Legend.LegendItem(labels[i], (int)BaseChart.GetDefaultColor(i));

			return this.DrawLegend(canvas, r, items);
		}
		/// <summary>
		/// Entries come from the series titles; a series colour with zero alpha (see IsEmpty) is
		/// replaced by the palette colour for its position.
		/// </summary>
		protected int DrawLegend(Canvas canvas, Rectangle r)
		{
			var legend = this.Legend;
			if (legend != null && legend.Visible)
			{
				var coll = this.DataSeriesCollection;
				int len = coll.Count;
				var items = new Legend.LegendItem[len];
				for (int i = 0; i < len; i++)
				{
					var serie = coll[i];
					var item = new Legend.LegendItem(serie.Title, serie.Color.IsEmpty() ? (int)BaseChart.GetDefaultColor(i) : serie.Color);
					items[i] = item;
				}

				return this.DrawLegend(canvas, r, items);
			}

			return 0;
		}


		#endregion

		#region Public Properties

		public DataSeriesCollection DataSeriesCollection
		{
			get { return _DataSeries; }
			set { 
				// Moves the Changed subscription to the new collection so that only the current
				// one triggers data-source resets.
				if (_DataSeries != null)
					_DataSeries.Changed -= OnSeriesChanged;
				_DataSeries = value;
				_DataSeries.Changed += OnSeriesChanged;
				this.SetDirty(); 
			}
		}

		public LabelSeries LabelSeries
		{
			get { return _LabelSeries; }
			set { _LabelSeries = value; this.SetDirty(); }
		}

		public Axis AxisX 
		{
			get { return _AxisX; }
			set { _AxisX = value; _AxisX.Initialize(this, true); }
		}

		public Axis AxisY 
		{
			get { return _AxisY; }
			set { _AxisY = value; _AxisY.Initialize(this, false); }
		}

		
		public Legend Legend
		{
			get { return _Legend; }
			set { _Legend = value; _Legend.Initialize(this); }
		}

		public System.Collections.IEnumerable DataSource
		{
			get	{ return _DataSource; }
			set { _DataSource = value; this.ResetDataSource(); }
		}

		public bool AllowSelection 
		{
			get { return _AllowSelection; }
			set { if (value != _AllowSelection) { _AllowSelection = value; this.SetDirty(); } }
		}

		public int SelectionColor
		{
			get { return _SelectionColor; }
			set { _SelectionColor = value; this.Invalidate(); }
		}

		public int Padding
		{
			get { return _Padding; }
			set { _Padding = value; this.SetDirty(); }
		}

		/// <summary>
		/// Setting fixes the lower limit; reading returns the minimum used by the last InitSeries,
		/// which is the computed one while the set value is NaN.
		/// </summary>
		public double MinValue 
		{
			get { return _MinChartValue; }
			set { _MinValue = _MinChartValue = value; this.SetDirty(); }
		}

		public double MaxValue 
		{
			get { return _MaxChartValue; }
			set { _MaxValue = _MaxChartValue = value; this.SetDirty(); }
		}

		internal double ValuesDifference 
		{
			get { return _ValuesDifference; }
		}

		protected int SeriesLength
		{
			get { return _SeriesLength; }
		}

		protected string[] ChartLabels
		{
			get
			{
				if (_LabelSeries == null)
					return null;

				return _LabelSeries.Labels;
			}
		}

		public Func<double, string> ValueFormatter
		{
			get { return _ValueFormatter; }
			set {
				if (value != _ValueFormatter)
				{
					_ValueFormatter = value;
					this.SetDirty();
				}
			}
		}

		public string Title
		{
			get { return _Title; }
			set { _Title = value; this.SetDirty(); }
		}

		public float TitleTextSize
		{
			get { return _TitlePaint.TextSize; }
			set { _TitlePaint.TextSize = value; this.SetDirty(); }
		}

		public int TitleColor
		{
			get { return (int)_TitlePaint.Color; }
			set { _TitlePaint.Color = new Color(value); this.SetDirty(); }
		}
		
		public int TitlePadding
		{
			get { return _TitlePadding; }
			set { _TitlePadding = value; this.SetDirty(); }
		}

		public int BackgroundColor
		{
			get { return (int)_Paint.Color; }
			set { _Paint.Color = new Color(value); this.SetDirty(); }
		}

		public float GridStrokeWidth
		{
			get { return _GridStrokeWidth; }
			set { _GridStrokeWidth = value; this.SetDirty(); }
		}

		public int GridStrokeColor
		{
			get { return _GridStrokeColor; }
			set { _GridStrokeColor = value; this.SetDirty(); }
		}

		#endregion

		#region Data Series Handling
		/// <summary>
		/// Only changes raised by the current collection rebind every series and the label series
		/// to DataSource and redraw.
		/// </summary>
		private void OnSeriesChanged(object sender, EventArgs e)
		{
			// If the collection has changed or any data source has changed
			if (sender == _DataSeries)
				this.ResetDataSource();
		}

		private void ResetDataSource()
		{
			if (_DataSeries != null)
			{
				foreach (var series in _DataSeries)
					series.SetImplicitDataSource(_DataSource);
			}
			if (_LabelSeries != null)
				_LabelSeries.SetImplicitDataSource(_DataSource);

			this.SetDirty();
		}

		/// <summary>
		/// The length is the largest series count. The range starts at 0 on both ends, so it
		/// includes zero unless overridden: values 5 to 40 give 0 to 40. Set MinValue or MaxValue
		/// replace the computed ends, and a minimum above the maximum gives a difference of 0. Each
		/// series is also rebound to DataSource and given its palette colour by position.
		/// </summary>
		private void InitSeries()
		{
			_SeriesLength = 0;
			double minValue = 0;
			double maxValue = 0;
			if (_LabelSeries != null)
				_LabelSeries.SetImplicitDataSource(_DataSource);

			if (_DataSeries != null)
			{
				int index = 0;
				foreach (var series in this.DataSeriesCollection)
				{
					series.SetImplicitDataSource(_DataSource);
					series._DefaultColor = (int)BaseChart.GetDefaultColor(index);

					if (series.Count > _SeriesLength)
						_SeriesLength = series.Count;

					double minVal = series.Minimum;
					double maxVal = series.Maximum;
					if (!double.IsNaN(minVal) && minVal < minValue)
						minValue = minVal;

					if (!double.IsNaN(maxVal) && maxVal > maxValue)
						maxValue = maxVal;

					index++;
				}
			}

			_MinChartValue = !Double.IsNaN(_MinValue) ? _MinValue : minValue;
			_MaxChartValue = !Double.IsNaN(_MaxValue) ? _MaxValue : maxValue;
			_ValuesDifference = _MinChartValue <= _MaxChartValue ? _MaxChartValue - _MinChartValue : 0;
		}

		#endregion

		public event EventHandler<ChartItemEventArgs> Clicked;

		protected virtual void OnClicked(ChartItemEventArgs args)
		{
			if (Clicked != null)
				Clicked(this, args);
		}

		/// <summary>
		/// Moves the Selected state to the new view and invalidates both views so their frames
		/// redraw; null just clears the selection. Clicked is raised even when the same view is
		/// tapped again.
		/// </summary>
		protected internal void OnItemClick(global::Android.Views.View selView, ChartItemEventArgs args)
		{
			if (selView != _SelectedView)
			{
				if (_SelectedView != null)
				{
					_SelectedView.Selected = false;
					_SelectedView.Invalidate();
				}
				_SelectedView = selView;
				if (_SelectedView != null)
				{
					_SelectedView.Selected = true;
					_SelectedView.Invalidate();
				}
			}

			this.OnClicked(args);
		}

		/// <summary>
		/// A finger lift outside any item reports series index -1, a null series and index -1, and
		/// clears the selection.
		/// </summary>
		public override bool OnTouchEvent(global::Android.Views.MotionEvent e)
		{
			if (e.Action == global::Android.Views.MotionEventActions.Up)
			{
				ChartItemEventArgs args = new ChartItemEventArgs(-1, null, -1);
				args.MousePosition = new PointF(e.GetX(), e.GetY());
				this.OnItemClick(null, args);
				return true;
			}

			return base.OnTouchEvent(e);
		}

		/// <summary>
		/// The series' own formatter wins over the chart's; with neither, the value's ToString is
		/// used.
		/// </summary>
		internal string GetValueText(DataSeries series, double val)
		{
			var valFormatter = series != null && series.ValueFormatter != null ? series.ValueFormatter : _ValueFormatter;
			if (valFormatter == null)
				return val.ToString();
			return valFormatter(val);
		}

		/// <summary>
		/// Scales the low byte by (coef - 1) / coef, so 200 with a coef of 4 gives 150; a coef of
		/// zero or less returns the byte unchanged.
		/// </summary>
		private static byte ApplyCoef(int colorVal, int coef)
		{
			colorVal &= 0xff;
			if (coef <= 0)
				return (byte)colorVal;
			return (byte)(colorVal * (coef - 1) / coef);
		}

		/// <summary>
		/// The index wraps, so index 15 gives the first palette colour again.
		/// </summary>
		internal static Color GetDefaultColor(int index)
		{
			int colLen = DefaultColors.Length;
			int colIndex = index % colLen;
			return new Color(DefaultColors[colIndex] | unchecked((int)0xff000000));
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (changed)
			{
				_ContentView.Layout(0, 0, r - l, b - t);
				this.SetDirty();
			}
		}

		private class ContentView : global::Android.Views.View
		{
			private BaseChart _Chart;
			private Paint _Paint;

			public ContentView(Context context, BaseChart chart)
				: base(context)
			{
				_Chart = chart;

				_Paint = new Paint();
				_Paint.AntiAlias = true;
				_Paint.StrokeCap = PaintCap.Round;
				_Paint.StrokeJoin = PaintJoin.Round;

				this.DrawingCacheEnabled = true;
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && _Paint != null)
					_Paint.Dispose();
				_Paint = null;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Fills the background with the chart's paint, then hands its own antialiased stroke
			/// paint to RedrawChart, which derived charts draw with and change.
			/// </summary>
			protected override void OnDraw(Canvas canvas)
			{
				base.OnDraw(canvas);
				canvas.DrawRect(0, 0, this.Width, this.Height, _Chart._Paint);
				_Paint.Color = Color.Black;
				_Paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
				this._Chart.RedrawChart(canvas, _Paint);
			}
		}
	}

	/// <summary>
	/// Background taps carry series index -1, a null series and index -1; MousePosition is set from
	/// the touch before handlers see it.
	/// </summary>
	public class ChartItemEventArgs : EventArgs
	{
			public int SeriesIndex { get; set; }
			public DataSeries Series { get; private set; }
			public int Index { get; private set; }
			public PointF MousePosition { get; internal set; }

			internal ChartItemEventArgs(int seriesIndex, DataSeries serie, int index)
			{
				this.SeriesIndex = seriesIndex;
				this.Series = serie;
				this.Index = index;
			}
	}

	internal static class ColorEx
	{
		/// <summary>
		/// A colour counts as empty when its alpha byte is zero, for example 0x00FF0000; the
		/// unsigned cast keeps high-alpha colours, which are negative as an int, from counting as
		/// empty.
		/// </summary>
		public static bool IsEmpty(this int color)
		{
			return (uint)color <= 0xffffff;
		}
	}
}
