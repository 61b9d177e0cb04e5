/*
 * Hosts either one chart or a centered "no data" text label inside a frame layout, and switches
 * between them as the data source and chart type change. Setters keep their values in fields and
 * push them into the chart only when one exists. Show builds a new chart from those stored fields,
 * so values set before the chart exists take effect when it is created. SetDataSource turns an
 * empty collection or enumerable into null, which Show treats as no data. Chart clicks are passed
 * on as SeriesClick events carrying the data point and series indices.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using CDataSeries = Renvaren.UI.MonoDroid.DataSeries;
using CDataSeriesCollection = Renvaren.UI.MonoDroid.DataSeriesCollection;
using CLabelSeries = Renvaren.UI.MonoDroid.LabelSeries;

namespace Renvaren.UI.MonoDroid
{
	public class ChartView : FrameLayoutEx, IChartView, IChartViewEvents
	{
		private BaseChart _Chart;
		private TextView _NoDataLabel;
		private Axis _LabelAxis;
		private Axis _ValueAxis;
		private ChartType _Type;

		private string _Title;
		private string _ValueAxisTitle;
		private string _LabelAxisTitle;
		private string _NoDataText = "No Data";

		private System.Collections.IEnumerable _DataSource;
		private string[] _Bindings;

		private Func<double, string> _ValueToTextConverter;
		
		public IForm Form { get; set; }

		public ChartView(Context context) : base(context)
		{
		}

		/// <summary>
		/// Axis references are cleared on both paths because they belong to the chart; the child
		/// views are detached and disposed only on the managed path, when disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			_LabelAxis = _ValueAxis = null;

			if (disposing) {
				if (_Chart != null) {
					_Chart.Clicked -= OnChartClicked;
					RemoveView(_Chart);
					_Chart.Dispose();
				}

				if (_NoDataLabel != null) {
					RemoveView(_NoDataLabel);
					_NoDataLabel.Dispose();
				}
			}

			_Chart = null;
			_NoDataLabel = null;

			base.Dispose(disposing);
		}

		/// <summary>
		/// Changing the type discards any existing chart and calls Show to build one of the new
		/// type; with no chart yet, the type is only stored for the next Show.
		/// </summary>
		public ChartType Type {
			get { return _Type; }
			set {
				_Type = value;
				if (_Chart != null) {
					_LabelAxis = _ValueAxis = null;
					_Chart.Clicked -= OnChartClicked;
					RemoveView(_Chart);
					_Chart.Dispose();
					_Chart = null;
					Show();
				}
			}
		}

		public string Title {
			get { return _Title; }
			set {
				_Title = value;
				if (_Chart != null)
					_Chart.Title = value;
			}
		}

		public string ValueAxisTitle {
			get { return _ValueAxisTitle; }
			set {
				_ValueAxisTitle = value;
				if (_ValueAxis != null)
					_ValueAxis.Title = _ValueAxisTitle;
			}
		}

		public string LabelAxisTitle {
			get { return _LabelAxisTitle; }
			set {
				_LabelAxisTitle = value;
				if (_LabelAxis != null)
					_LabelAxis.Title = _LabelAxisTitle;
			}
		}

		public string NoDataText {
			get { return _NoDataText; }
			set {
				if (value != _NoDataText) {
					_NoDataText = value;
					if (_NoDataLabel != null)
						_NoDataLabel.Text = _NoDataText;
				}
			}
		}

		public System.Collections.IEnumerable DataSource {
			get { return _DataSource; }
			set { SetDataSource(value); }
		}

		public string[] Bindings {
			get { return _Bindings; }
			set {
				_Bindings = value;
				if (_Chart != null)
					UpdateBindings();
			}
		}

		public Func<double, string> ValueToTextConverter {
			get { return _ValueToTextConverter; }
			set {
				_ValueToTextConverter = value;
				if (_Chart != null)
					_Chart.ValueFormatter = value;
			}
		}

		public int[] SeriesColors { get; set; }

		public string[] SeriesTitles { get; set; }

		/// <summary>
		/// The label is created once, filling the whole view over white; later calls only replace
		/// its text, so the no-data text and the unsupported-type message share one label.
		/// </summary>
		private void ShowNoDataText(string text)
		{
			if (_NoDataLabel == null) {
				_NoDataLabel = new TextView(Context) { Text = text, Gravity = GravityFlags.Center };
				_NoDataLabel.SetTextSize(Android.Util.ComplexUnitType.Px, Platform.Scale(20f));
				_NoDataLabel.SetBackgroundColor(Color.White);
				_NoDataLabel.SetTextColor(Color.Black);
				AddView(_NoDataLabel, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			} else
				_NoDataLabel.Text = text;
		}

		/// <summary>
		/// With a null source, any chart is torn down and the no-data label shown. With data, a
		/// chart is built only when none exists; an existing chart is kept unchanged. The label is
		/// removed before the new chart is added.
		/// </summary>
		public void Show()
		{
			if (_DataSource == null) {
				if (_Chart != null) {
					_LabelAxis = _ValueAxis = null;
					_Chart.Clicked -= OnChartClicked;
					RemoveView(_Chart);
					_Chart.Dispose();
					_Chart = null;
				}

				ShowNoDataText(_NoDataText);
			} else {
				if (_Chart == null) {
					if (_NoDataLabel != null) {
						RemoveView(_NoDataLabel);
						_NoDataLabel.Dispose();
						_NoDataLabel = null;
					}

					// Bar charts put labels on the Y axis and values on the X axis; column and
					// line charts use the opposite mapping; pie charts set no axis fields, so the
					// axis titles are not applied.
					switch (Type) {
						case ChartType.Bar:
							_Chart = new BarChart(Context);
							_LabelAxis = _Chart.AxisY;
							_ValueAxis = _Chart.AxisX;
							break;
						case ChartType.Column:
							_Chart = new ColumnChart(Context);
							_LabelAxis = _Chart.AxisX;
							_ValueAxis = _Chart.AxisY;
							break;
						case ChartType.Line:
							_Chart = new LineChart(Context) { LinePointSize = 0 };
							_LabelAxis = _Chart.AxisX;
							_ValueAxis = _Chart.AxisY;
							break;
						case ChartType.Pie:
							_Chart = new PieChart(Context);
							break;
						// For any other type, _Chart stays null and the method returns before
						// subscribing or adding a view, leaving the message shown; a later Show
						// tries again.
						default:
							ShowNoDataText("Unsupported chart type. Turn off the legacy charts option.");
							return;
					}
					_Chart.Clicked += OnChartClicked;

					if (_Chart.AxisX != null) {
						_Chart.AxisX.DataLabels.TextSize = Platform.Scale(11);
						_Chart.AxisX.TitleTextSize = Platform.Scale(12);
					}

					if (_Chart.AxisY != null) {
						_Chart.AxisY.DataLabels.TextSize = Platform.Scale(11);
						_Chart.AxisY.TitleTextSize = Platform.Scale(12);
					}

					if (_Chart.Legend != null)
						_Chart.Legend.TextSize = Platform.Scale(10);

					if (_LabelAxis != null)
						_LabelAxis.Title = _LabelAxisTitle;
					if (_ValueAxis != null)
						_ValueAxis.Title = _ValueAxisTitle;
					_Chart.GridStrokeWidth = 1;
					_Chart.ValueFormatter = _ValueToTextConverter;
					_Chart.Title = _Title;
					UpdateBindings();
					_Chart.DataSource = _DataSource;
					AddView(_Chart, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
				}
			}
		}

		public event EventHandler<ChartViewClickEventArgs> SeriesClick;

		private void OnChartClicked(object sender, ChartItemEventArgs e)
		{
			if (SeriesClick != null)
				SeriesClick(this, new ChartViewClickEventArgs() { DataPointIndex = e.Index, SeriesIndex = e.SeriesIndex });
		}

		public event EventHandler<FilterChangedEventArgs> FilterChanged;

		/// <summary>
		/// The event fires only while this view's own Visibility is Visible; a hidden or gone view
		/// skips it.
		/// </summary>
		public void RaiseFilterChanged()
		{
			if (Visibility == ViewStates.Visible)
				FilterChanged?.Invoke(this, new FilterChangedEventArgs(FilterChangeKind.Apply));
		}

		private FilterGroup _filterGroup;
		public FilterGroup FilterGroup {
			get {
				return _filterGroup;
			}
			set {
				// The event fires only when the value differs, so assigning the same group again
				// raises nothing.
				if (value != _filterGroup) {
					_filterGroup = value;
					CaptionFilterGroupChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		private string _caption;
		public string Caption {
			get {
				return _caption;
			}
			set {
				// Same rule as FilterGroup: an equal string leaves the event unraised.
				if (value != _caption) {
					_caption = value;
					CaptionFilterGroupChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public event EventHandler CaptionFilterGroupChanged;

		#region Filter view

		/// <summary>
		/// These filter members are inert: visibility always reads false and ignores assignment,
		/// FilterText is always null, and SetFilterText does nothing; only EmptyFilterText keeps a
		/// value.
		/// </summary>
		bool IFilterView.IsFilterVisible {
			get {
				return false;
			}
			set {

			}
		}

		string IFilterView.EmptyFilterText {
			get;
			set;
		}

		string IFilterView.FilterText {
			get {
				return null;
			}
		}

		void IFilterView.SetFilterText(string text, bool raiseChangeEvent)
		{

		}

		#endregion

		/// <summary>
		/// Needs a non-null _Chart. With two or more bindings, binding 0 names the label series and
		/// each later binding becomes a data series. Fewer than two clears the label series and
		/// assigns an empty series collection.
		/// </summary>
		private void UpdateBindings()
		{
			var s = new CDataSeriesCollection();

			if ((_Bindings != null) && (_Bindings.Length >= 2)) {
				_Chart.LabelSeries = new CLabelSeries(_Bindings[0]);
				for (var n = 1; n < _Bindings.Length; n++) {
					// Titles come from SeriesTitles[n - 1] when that array is set; otherwise from
					// the binding with surrounding brackets trimmed, e.g. "[Sales]" becomes
					// "Sales".
					var title = SeriesTitles != null ? SeriesTitles[n - 1] : _Bindings[n].Trim("[]".ToCharArray());
					var series = new CDataSeries(_Bindings[n]) { Title = title };
					var colorIndex = n - 1;
					// Colors are applied only when an entry exists for that series, so a short
					// array leaves later series at the chart's default color.
					if (SeriesColors != null && colorIndex < SeriesColors.Length)
						series.Color = SeriesColors[colorIndex];
					s.Add(series);
				}
			} else
				_Chart.LabelSeries = null;

			_Chart.DataSeriesCollection = s;
		}

		/// <summary>
		/// An ICollection with Count 0, or an enumerable whose first MoveNext fails, is stored as
		/// null. Show runs only if a chart or label already exists, that is after the first Show;
		/// before that the value is just kept.
		/// </summary>
		private void SetDataSource(System.Collections.IEnumerable dataSource)
		{
			if (dataSource != null) {
				var collection = dataSource as System.Collections.ICollection;
				if (collection != null) {
					if (collection.Count <= 0)
						dataSource = null;
				} else {
					var enumertor = dataSource.GetEnumerator();
					if (enumertor == null || !enumertor.MoveNext())
						dataSource = null;
				}
			}

			_DataSource = dataSource;

			if (_Chart != null) {
				_Chart.DataSource = dataSource;
				Show();
			} else if (_NoDataLabel != null)
				Show();
		}
	}
}
