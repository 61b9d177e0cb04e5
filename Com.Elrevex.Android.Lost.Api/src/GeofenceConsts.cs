using System;
using Com.Elrevex.Android.Lost.Api;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
	/// <summary>
	/// This class contains the same constants as <see cref="Com.Elrevex.Android.Lost.Api.Geofence" />.
	/// This class is obsolete and should not be used.
	/// </summary>
	[System.ObsoleteAttribute("Use the 'Geofence' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/elrevex/android/lost/api/Geofence", DoNotGenerateAcw = true)]
	public abstract class GeofenceConsts : Geofence
	{
		/// <summary>
		/// Private constructor: this obsolete alias exists only to expose the inherited constants.
		/// </summary>
		private GeofenceConsts ()
		{
		}
	}
}
