// Stand-in for Xamarin's Android.Locations.Availability (LocationProvider.OUT_OF_SERVICE/TEMPORARILY_UNAVAILABLE/AVAILABLE).
namespace Android.Locations
{
	public enum Availability
	{
		OutOfService = 0,
		TemporarilyUnavailable = 1,
		Available = 2,
	}
}
