namespace Renvaren.UI
{
	/// <summary>
	/// Type of the chart.
	/// </summary>
	public enum ChartType
	{
		/// <summary>
		/// Values are fixed integers, so reordering them changes their meaning.
		/// </summary>
		Column = 0,
		Bar = 1,
		Line = 2,
		Pie = 3,
		Funnel = 4,
		Donut = 5,
		Gauge = 6,
		Area = 7,
	}
}
