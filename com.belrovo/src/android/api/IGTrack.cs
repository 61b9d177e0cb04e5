using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Represents a set of connected locations and their respective distance from their starting location
	/// </summary>
	[Register("com/belrovo/android/api/GTrack", "", "com.belrovo.android.api.IGTrackInvoker")]
	public interface IGTrack : global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Returns the distance for this path
		/// </summary>
		int Distance {
			// Distance is a Java int. IGTrackBuilder can either set it directly or compute it with
			// CalculateDistance.
			[Register ("getDistance", "()I", "GetGetDistanceHandler:com.belrovo.android.api.IGTrackInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns all the locations that belong to this path.
		/// </summary>
		global::com.belrovo.android.core.IGList Locations {
			// The locations come back as a GList, not a GArray, so they must be read through the
			// IGList interface.
			[Register ("getLocations", "()Lcom/belrovo/android/core/GList;", "GetGetLocationsHandler:com.belrovo.android.api.IGTrackInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns all the locations that are new to this path.
		/// </summary>
		global::com.belrovo.android.core.IGList NewLocations {
			// These are only the locations that are new to the track, as opposed to all the
			// locations returned by Locations.
			[Register ("getNewLocations", "()Lcom/belrovo/android/core/GList;", "GetGetNewLocationsHandler:com.belrovo.android.api.IGTrackInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the length of this path.
		/// </summary>
		[Register ("length", "()I", "GetLengthHandler:com.belrovo.android.api.IGTrackInvoker, EnRouteApi.Android")]
		int Length ();

	}
}
