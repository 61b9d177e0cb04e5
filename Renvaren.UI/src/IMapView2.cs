using System;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents an element that can display heat map type.
    /// </summary>
    public interface IMapView2 : IMapView
	{
		/// <summary>
		/// Displays the heat map for the specified coordinates.
		/// </summary>
		/// <param name="coordinates">An array of coordinates.</param>
		void ShowHeatMap(Double[] coordinates);
	}
}
