using Renvaren.UI.GVM;
using System;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents an element that displays map.
    /// </summary>
    public interface IMapView : IView, IFilterView
    {
        /// <summary>
        /// Gets a collection of map's annotations.
        /// </summary>
        MapAnnotationCollection Annotations { get; }

        /// <summary>
        /// Gets or sets the selected annotation.
        /// </summary>
        MapAnnotation SelectedAnnotation { get; set; }

        /// <summary>
        /// Gets or sets the zoom level of the map view.
        /// </summary>
        Int32 ZoomLevel { get; set; }

        /// <summary>
        /// Occurs when the visible region has changed.
        /// </summary>
        event EventHandler RegionChanged;

        /// <summary>
        /// Occurs when the annotation is selected.
        /// </summary>
        event EventHandler<MapAnnotationEventArgs> AnnotationSelected;
        /// <summary>
        /// Occurs when the selected annotation is clicked a second time.
        /// </summary>
        event EventHandler<MapAnnotationEventArgs> AnnotationCallout;

        /// <summary>
        /// Occurs when the current location has changed.
        /// </summary>
        event Action<Double, Double> CurrentLocationChanged;

        /// <summary>
        /// Raised when directions have been found for the map.
        /// </summary>
        event EventHandler<MapDirectionsFoundArgs> DirectionsFound;

        /// <summary>
        /// Gets the center coordinates.
        /// </summary>
        /// <param name="latitude">The latitude coordinate.</param>
        /// <param name="longitude">The longitude coordinate.</param>
        /// <returns><c>true</c> if center coordinates are absolute; <c>false</c> if center coordinates are missing, zero is assigned to the parameters.</returns>
        bool GetCenter(out double latitude, out double longitude);

        /// <summary>
        /// Sets the center coordinates and the zoom level.
        /// </summary>
        /// <param name="latitude">The latitude coordinate.</param>
        /// <param name="longitude">The longitude coordinate.</param>
        /// <param name="zoomLevel">The zoom level.</param>
        /// <param name="animate"><c>true</c> to animate the change; otherwise <c>false</c>.</param>
        void SetCenter(double latitude, double longitude, Int32 zoomLevel, Boolean animate);

        /// <summary>
        /// Gets the map visible extent.
        /// </summary>
        /// <param name="minLat">The minimum latitude.</param>
        /// <param name="minLon">The minimum longitude.</param>
        /// <param name="maxLat">The maximum latitude.</param>
        /// <param name="maxLon">The maximum longitude.</param>
        /// <returns><c>true</c> if the specified extent parameters are valid; otherwise <c>false</c>.</returns>
        Boolean GetRegion(out Double minLat, out Double minLon, out Double maxLat, out Double maxLon);

        /// <summary>
        /// Sets the map the visible extent.
        /// </summary>
        /// <param name="minLat">The minimum latitude.</param>
        /// <param name="minLon">The minimum longitude.</param>
        /// <param name="maxLat">The maximum latitude.</param>
        /// <param name="maxLon">The maximum longitude.</param>
        /// <param name="animate"><c>true</c> to animate the change; otherwise <c>false</c>.</param>
        void SetRegion(Double minLat, Double minLon, Double maxLat, Double maxLon, Boolean animate);

        /// <summary>
        /// Marks the current location on the map.
        /// </summary>
        /// <param name="markerTitle">The title for the location marker, null to remove the marker.</param>
        /// <param name="markerSubtitle">The subtitle for the location marker, null to remove the subtitle.</param>
        void MarkCurrentLocation(string markerTitle, string markerSubtitle);

        /// <summary>
        /// Displays the non-blocking message on the map.
        /// </summary>
        /// <param name="text">The text to display, null to remove the displayed text.</param>
        void ShowNoDataMessage(String text);

        /// <summary>
        /// Draws the line on the map.
        /// </summary>
        /// <param name="showRegion">If true, the region is updated to show the whole directions line.</param>
        /// <param name="coordinates">An array of X,Y coordinates.</param>
        void ShowDirections(Boolean showRegion, double[] coordinates);

        /// <summary>
        /// Runs the specified handler when the user taps the map. 
        /// </summary>
        /// <param name="handler">The handler that receives latitude and longitude.</param>
        void GrabTouch(Action<Double, Double> handler);

		/// <summary>
		/// Shows or hides the list button, which raises ListButtonClicked.
		/// </summary>
		bool IsListButtonVisible { get; set; }
		event EventHandler ListButtonClicked;

        /// <summary>
        /// The significant distance for current location changes.
        /// </summary>
        GvmPoint SignificantDistance { get; }

        /// <summary>
        /// Shows the Wait indicator during heavy operations.
        /// Dispose the returned object to hide the WaitCursor.
        /// </summary>
        /// <returns>The wait.</returns>
        IDisposable ShowWait();
    }
}
