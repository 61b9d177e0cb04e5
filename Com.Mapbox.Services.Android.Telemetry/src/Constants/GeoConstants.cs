/*
 * Exposes the Java GeoConstants class to .NET on Android. The coordinate limits and the earth
 * radius are plain C# constants. The remaining members tie this managed wrapper to its Java peer:
 * class_ref finds and caches the Java class handle, and both the Threshold overrides and the
 * constructor depend on it.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='GeoConstants']"
	[global::Android.Runtime.Register ("com/mapbox/services/android/telemetry/constants/GeoConstants", DoNotGenerateAcw=true)]
	public class GeoConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='GeoConstants']/field[@name='MAX_LATITUDE']"
		[global::Android.Runtime.Register ("MAX_LATITUDE")]
		public const double MaxLatitude = (double) 85.05112878;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='GeoConstants']/field[@name='MAX_LONGITUDE']"
		[global::Android.Runtime.Register ("MAX_LONGITUDE")]
		public const double MaxLongitude = (double) 180;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='GeoConstants']/field[@name='MIN_LATITUDE']"
		[global::Android.Runtime.Register ("MIN_LATITUDE")]
		public const double MinLatitude = (double) -85.05112878;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='GeoConstants']/field[@name='MIN_LONGITUDE']"
		[global::Android.Runtime.Register ("MIN_LONGITUDE")]
		public const double MinLongitude = (double) -180;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='GeoConstants']/field[@name='RADIUS_EARTH_METERS']"
		[global::Android.Runtime.Register ("RADIUS_EARTH_METERS")]
		public const int RadiusEarthMeters = (int) 6378137;
		/// <summary>
		/// Backing store for class_ref, which JNIEnv.FindClass fills through the ref argument on
		/// the first lookup so that later reads reuse the handle; 'new' hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/services/android/telemetry/constants/GeoConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoConstants); }
		}

		protected GeoConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='GeoConstants']/constructor[@name='GeoConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GeoConstants ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this wrapper is bound to an existing Java object,
			// so no new Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must create an instance of its own Java peer, found from its
				// runtime type with the no-argument signature, rather than an instance of
				// GeoConstants.
				if (GetType () != typeof (GeoConstants)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is looked up once and cached in id_ctor;
				// TransferLocalRef gives this wrapper ownership of the new local reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
