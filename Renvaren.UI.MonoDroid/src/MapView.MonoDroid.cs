/*
 * Event-argument types carrying a device location for location changes and a string-keyed style
 * map.
 */
using System;
using Android.Content;

namespace Renvaren.UI.MonoDroid
{
	public class LocationChangerArgs : EventArgs
	{
		public global::Android.Locations.Location Location { get; set; }
	}

	public class StyleEventArgs : EventArgs
	{
		public System.Collections.Generic.Dictionary<string, string> Styles { get; set; }
	}
}
