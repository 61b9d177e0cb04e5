using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// GTrackBuilder - represents a builder to create a track instance
	/// </summary>
	[Register("com/belrovo/android/api/GTrackBuilder", "", "com.belrovo.android.api.IGTrackBuilderInvoker")]
	public interface IGTrackBuilder : global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// The track instance being built
		/// </summary>
		global::com.belrovo.android.api.IGTrack Track {
			// This getter returns the track being built. The builder's methods are void, so the
			// result is read back through this property.
			[Register ("getTrack", "()Lcom/belrovo/android/api/GTrack;", "GetGetTrackHandler:com.belrovo.android.api.IGTrackBuilderInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Adds a location to the track
		/// </summary>
		/// <param name="p0">Location to be added</param>
		[Register ("addLocation", "(Lcom/belrovo/android/core/GLocation;)V", "GetAddLocation_Lcom_belrovo_android_core_GLocation_Handler:com.belrovo.android.api.IGTrackBuilderInvoker, EnRouteApi.Android")]
		void AddLocation (global::com.belrovo.android.core.IGLocation p0);

		/// <summary>
		/// Calculates the total distance of the track
		/// </summary>
		[Register ("calculateDistance", "()V", "GetCalculateDistanceHandler:com.belrovo.android.api.IGTrackBuilderInvoker, EnRouteApi.Android")]
		void CalculateDistance ();

		/// <summary>
		/// Sets the total distance of the track
		/// </summary>
		/// <param name="p0">Distance to be set</param>
		[Register ("setDistance", "(I)V", "GetSetDistance_IHandler:com.belrovo.android.api.IGTrackBuilderInvoker, EnRouteApi.Android")]
		void SetDistance (int p0);

		/// <summary>
		/// Sets the source of the track.
		/// </summary>
		/// <param name="p0">Source to be set</param>
		[Register ("setSource", "(I)V", "GetSetSource_IHandler:com.belrovo.android.api.IGTrackBuilderInvoker, EnRouteApi.Android")]
		void SetSource (int p0);

	}
}
