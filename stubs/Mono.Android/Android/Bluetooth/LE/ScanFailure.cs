// Stand-in for Xamarin's Android.Bluetooth.LE.ScanFailure (ScanCallback.SCAN_FAILED_* values).
namespace Android.Bluetooth.LE
{
	public enum ScanFailure
	{
		AlreadyStarted = 1,
		ApplicationRegistrationFailed = 2,
		InternalError = 3,
		FeatureUnsupported = 4,
	}
}
