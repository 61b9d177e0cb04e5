using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Represents an element which displays help for routing.
	/// </summary>
	public interface IRoutePlanView: IView
	{
		/// <summary>
		/// Gets the map view.
		/// </summary>
		IMapView MapView { get; }
		/// <summary>
		/// Web view shown next to the map.
		/// </summary>
		IWebView2 IFrameView { get; }
		string OverviewText { get; set; }
		Boolean IsTabletMode { get; }
		Boolean EditMode { get; }

		/// <summary>
		/// Sets the visibility of the iframe part of the route plan.
		/// </summary>
		Boolean IFrameCollapsed { get; set; }

		/// <summary>
		/// Clears the route plan.
		/// </summary>
		void Reset();

		/// <summary>
		/// editorHeight sets the height of the editor shown in edit mode.
		/// </summary>
		void SetEditMode(Boolean editMode, Int32 editorHeight);

		/// <summary>
		/// Occurs when tablet mode has changed.
		/// </summary>
		event EventHandler TabletModeChanged;
	}
}
