/*
 * Exposes the Java TelemetryConstants class on Android: timing values, a flush cap, preference
 * keys and names are C# constants, while DefaultLocale and OperatingSystem read the matching Java
 * static fields over JNI on every access. Because they are const, these values are copied into
 * calling assemblies at build time, so changing one means rebuilding those callers. In time units,
 * FlushDelayMs 10000 is 10 s, FlushPeriodMs 180000 is 3 min, and SessionIdRotationMs 86400000 is
 * 24 h, which still fits in its int type. Both properties and the constructor reach the Java class
 * through class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']"
	[global::Android.Runtime.Register ("com/mapbox/services/android/telemetry/constants/TelemetryConstants", DoNotGenerateAcw=true)]
	public class TelemetryConstants : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for DEFAULT_LOCALE; it stays zero until DefaultLocale is first read.
		/// </summary>
		static IntPtr DEFAULT_LOCALE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='DEFAULT_LOCALE']"
		[global::Android.Runtime.Register ("DEFAULT_LOCALE")]
		public static global::Java.Util.Locale DefaultLocale {
			get {
				// The field ID is resolved only once, but the Java field itself is read on every
				// get; GetObject takes ownership of the returned local reference and wraps it as a
				// Locale.
				if (DEFAULT_LOCALE_jfieldId == IntPtr.Zero)
					DEFAULT_LOCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_LOCALE", "Ljava/util/Locale;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_LOCALE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='FLUSH_DELAY_MS']"
		[global::Android.Runtime.Register ("FLUSH_DELAY_MS")]
		public const long FlushDelayMs = (long) 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='FLUSH_EVENTS_CAP']"
		[global::Android.Runtime.Register ("FLUSH_EVENTS_CAP")]
		public const int FlushEventsCap = (int) 180;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='FLUSH_PERIOD_MS']"
		[global::Android.Runtime.Register ("FLUSH_PERIOD_MS")]
		public const long FlushPeriodMs = (long) 180000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='KEY_META_DATA_STAGING_ACCESS_TOKEN']"
		[global::Android.Runtime.Register ("KEY_META_DATA_STAGING_ACCESS_TOKEN")]
		public const string KeyMetaDataStagingAccessToken = (string) "com.mapbox.TestEventsAccessToken";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='KEY_META_DATA_STAGING_SERVER']"
		[global::Android.Runtime.Register ("KEY_META_DATA_STAGING_SERVER")]
		public const string KeyMetaDataStagingServer = (string) "com.mapbox.TestEventsServer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='MAPBOX_SHARED_PREFERENCES_FILE']"
		[global::Android.Runtime.Register ("MAPBOX_SHARED_PREFERENCES_FILE")]
		public const string MapboxSharedPreferencesFile = (string) "MapboxSharedPreferences";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='MAPBOX_SHARED_PREFERENCE_KEY_TELEMETRY_ENABLED']"
		[global::Android.Runtime.Register ("MAPBOX_SHARED_PREFERENCE_KEY_TELEMETRY_ENABLED")]
		public const string MapboxSharedPreferenceKeyTelemetryEnabled = (string) "jalbeTraEnabled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='MAPBOX_SHARED_PREFERENCE_KEY_TELEMETRY_STAGING_ACCESS_TOKEN']"
		[global::Android.Runtime.Register ("MAPBOX_SHARED_PREFERENCE_KEY_TELEMETRY_STAGING_ACCESS_TOKEN")]
		public const string MapboxSharedPreferenceKeyTelemetryStagingAccessToken = (string) "jalbeTraStagingAccessToken";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='MAPBOX_SHARED_PREFERENCE_KEY_TELEMETRY_STAGING_URL']"
		[global::Android.Runtime.Register ("MAPBOX_SHARED_PREFERENCE_KEY_TELEMETRY_STAGING_URL")]
		public const string MapboxSharedPreferenceKeyTelemetryStagingUrl = (string) "jalbeTraStagingUrl";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='MAPBOX_SHARED_PREFERENCE_KEY_VENDOR_ID']"
		[global::Android.Runtime.Register ("MAPBOX_SHARED_PREFERENCE_KEY_VENDOR_ID")]
		public const string MapboxSharedPreferenceKeyVendorId = (string) "mapboxVendorId";
		/// <summary>
		/// Cached JNI field ID for OPERATING_SYSTEM, filled in the first time OperatingSystem is
		/// read.
		/// </summary>
		static IntPtr OPERATING_SYSTEM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='OPERATING_SYSTEM']"
		[global::Android.Runtime.Register ("OPERATING_SYSTEM")]
		public static string OperatingSystem {
			get {
				if (OPERATING_SYSTEM_jfieldId == IntPtr.Zero)
					OPERATING_SYSTEM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPERATING_SYSTEM", "Ljava/lang/String;");
				// JNIEnv.GetString converts the Java string to a .NET string, and TransferLocalRef
				// lets it release the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, OPERATING_SYSTEM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='SESSION_ID_ROTATION_MS']"
		[global::Android.Runtime.Register ("SESSION_ID_ROTATION_MS")]
		public const int SessionIdRotationMs = (int) 86400000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/field[@name='TELEMETRY_SERVICE_NAME']"
		[global::Android.Runtime.Register ("TELEMETRY_SERVICE_NAME")]
		public const string TelemetryServiceName = (string) "com.mapbox.services.android.telemetry.service.TelemetryService";
		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref argument on the first class_ref read, so
		/// later reads reuse the handle; 'new' hides the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/services/android/telemetry/constants/TelemetryConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TelemetryConstants); }
		}

		protected TelemetryConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor, looked up on the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.services.android.telemetry.constants']/class[@name='TelemetryConstants']/constructor[@name='TelemetryConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TelemetryConstants ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already holds a handle is bound to an existing Java object, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type using the no-argument signature, not from
				// TelemetryConstants.
				if (GetType () != typeof (TelemetryConstants)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Direct construction resolves the constructor ID once, then creates the Java
				// object and hands its local reference to this wrapper to own.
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
