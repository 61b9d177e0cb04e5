using System;
using System.Collections;

namespace Renvaren.UI
{
	/// <summary>
	/// This interface defines the members of ChartView.
	/// </summary>
	public interface IChartView : IView, IFilterView
	{
		/// <summary>
		/// Gets or sets the chart type.
		/// </summary>
		/// <value>The type.</value>
		ChartType Type { get; set; }

		/// <summary>
		/// Gets or sets the title of the view.
		/// </summary>
		/// <value>The title.</value>
		string Title { get; set; }

		/// <summary>
		/// Gets or sets the title of the value axis.
		/// </summary>
		/// <value>The title of the value axis.</value>
		string ValueAxisTitle { get; set; }

		/// <summary>
		/// Gets or sets the title of the label axis.
		/// </summary>
		/// <value>The title of the label axis.</value>
		string LabelAxisTitle { get; set; }

		/// <summary>
		/// Gets or sets the text used when there is no data to show.
		/// </summary>
		/// <value>The no data text.</value>
		string NoDataText { get; set; }

		/// <summary>
		/// Gets or sets the data source.
		/// </summary>
		/// <value>The data source.</value>
		IEnumerable DataSource { get; set; }

		/// <summary>
		/// Gets or sets the bindings.
		/// </summary>
		/// <value>The bindings.</value>
		string[] Bindings { get; set; }

		/// <summary>
		/// Gets or sets the series colors in ARGB format, e.g. 0x00fabb07.
		/// </summary>
		/// <value>The series colors.</value>
		int[] SeriesColors { get; set; }

		/// <summary>
		/// Gets or sets the titles of the series.
		/// </summary>
		/// <value>The series titles.</value>
		string[] SeriesTitles { get; set; }

		/// <summary>
		/// Gets or sets the convert delegate used to convert double values from DataSource to strings on value axis.
		/// </summary>
		/// <value>The value to text converter.</value>
		Func<double,string> ValueToTextConverter { get; set; }

		/// <summary>
		/// Shows the view.
		/// </summary>
		void Show();
	}
}
