// Stand-in for Xamarin's Android.Bluetooth.LE.AdvertiseFailure (AdvertiseCallback.ADVERTISE_FAILED_* values).
namespace Android.Bluetooth.LE
{
	public enum AdvertiseFailure
	{
		DataTooLarge = 1,
		TooManyAdvertisers = 2,
		AlreadyStarted = 3,
		InternalError = 4,
		FeatureUnsupported = 5,
	}
}
