using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Interface defining chart view events.
	/// </summary>
	public interface IChartViewEvents
	{
		/// <summary>
		/// Occurs when user clicks on the series.
		/// </summary>
		event EventHandler<ChartViewClickEventArgs> SeriesClick;

	}
}
