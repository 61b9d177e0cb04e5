// Stand-in for Xamarin's Android.Hardware.Fingerprints.FingerprintState (FingerprintManager.FINGERPRINT_ERROR_* values).
namespace Android.Hardware.Fingerprints
{
	/// <summary>
	/// Lacks Android's later codes, such as lockout permanent (9).
	/// </summary>
	public enum FingerprintState
	{
		ErrorHwUnavailable = 1,
		ErrorUnableToProcess = 2,
		ErrorTimeout = 3,
		ErrorNoSpace = 4,
		ErrorCanceled = 5,
		ErrorLockout = 7,
	}
}
