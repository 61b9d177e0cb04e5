// Stand-in for Xamarin's Android.Hardware.Fingerprints.FingerprintManager (android.hardware.fingerprint.FingerprintManager): whether the device has a
// sensor and enrolled fingers, as the host sets them; the host reports a touch through the app's AuthenticationCallback.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Hardware.Fingerprints
{
	[Register ("android/hardware/fingerprint/FingerprintManager", DoNotGenerateAcw = true)]
	public sealed partial class FingerprintManager : Java.Lang.Object
	{
		internal FingerprintManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Host side: the device's sensor and enrolment.</summary>
		public static bool HardwareDetected { get; set; }
		public static bool EnrolledFingerprints { get; set; }

		/// <summary>
		/// These read the host-set statics with no permission check, whereas Android asks the
		/// fingerprint service and requires USE_FINGERPRINT.
		/// </summary>
		public bool IsHardwareDetected => HardwareDetected;
		public bool HasEnrolledFingerprints => EnrolledFingerprints;

		[Register ("android/hardware/fingerprint/FingerprintManager$AuthenticationCallback", DoNotGenerateAcw = true)]
		public abstract partial class AuthenticationCallback : Java.Lang.Object
		{
			protected AuthenticationCallback ()
			{
			}

			protected AuthenticationCallback (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public virtual void OnAuthenticationError ([GeneratedEnum] FingerprintState errorCode, ICharSequence errString) { }
			public virtual void OnAuthenticationFailed () { }
			public virtual void OnAuthenticationHelp ([GeneratedEnum] FingerprintState helpCode, ICharSequence helpString) { }
			public virtual void OnAuthenticationSucceeded (AuthenticationResult result) { }
		}

		[Register ("android/hardware/fingerprint/FingerprintManager$AuthenticationResult", DoNotGenerateAcw = true)]
		public partial class AuthenticationResult : Java.Lang.Object
		{
			public AuthenticationResult (CryptoObject crypto)
			{
				CryptoObject = crypto;
			}

			public CryptoObject CryptoObject { get; }
		}

		[Register ("android/hardware/fingerprint/FingerprintManager$CryptoObject", DoNotGenerateAcw = true)]
		public sealed partial class CryptoObject : Java.Lang.Object
		{
			public CryptoObject (Javax.Crypto.Cipher cipher)
			{
				Cipher = cipher;
			}

			public Javax.Crypto.Cipher Cipher { get; }
		}
	}
}
