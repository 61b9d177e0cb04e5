/*
 * Exposes the Java telemetry event class to C#. Its string constants name gesture types, payload
 * keys and event types, and three static methods each ask the Java side to build an event as a
 * Java Hashtable. Each static method resolves its Java method ID once into its own static field,
 * packs any arguments into a stack array of JValue, calls the static Java method through
 * class_ref, and wraps the returned local reference as a managed Hashtable. The constructor
 * follows the usual wrapper rules: it skips creation if a Java object is already attached, builds
 * a subclass's own Java object, or otherwise calls the cached no-argument constructor.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']"
	[global::Android.Runtime.Register ("com/mapbox/services/android/telemetry/MapboxEvent", DoNotGenerateAcw=true)]
	public class MapboxEvent : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='GESTURE_DOUBLETAP']"
		[global::Android.Runtime.Register ("GESTURE_DOUBLETAP")]
		public const string GestureDoubletap = (string) "DoubleTap";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='GESTURE_PAN_START']"

		[global::Android.Runtime.Register ("GESTURE_PAN_START")]
		public const string GesturePanStart = (string) "Pan";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='GESTURE_PINCH_START']"

		[global::Android.Runtime.Register ("GESTURE_PINCH_START")]
		public const string GesturePinchStart = (string) "Pinch";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='GESTURE_PITCH_START']"

		[global::Android.Runtime.Register ("GESTURE_PITCH_START")]
		public const string GesturePitchStart = (string) "Pitch";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='GESTURE_QUICK_ZOOM']"

		[global::Android.Runtime.Register ("GESTURE_QUICK_ZOOM")]
		public const string GestureQuickZoom = (string) "QuickZoom";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='GESTURE_ROTATION_START']"

		[global::Android.Runtime.Register ("GESTURE_ROTATION_START")]
		public const string GestureRotationStart = (string) "Rotation";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='GESTURE_SINGLETAP']"

		[global::Android.Runtime.Register ("GESTURE_SINGLETAP")]
		public const string GestureSingletap = (string) "SingleTap";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='GESTURE_TWO_FINGER_SINGLETAP']"

		[global::Android.Runtime.Register ("GESTURE_TWO_FINGER_SINGLETAP")]
		public const string GestureTwoFingerSingletap = (string) "TwoFingerTap";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_ACCESSIBILITY_FONT_SCALE']"

		[global::Android.Runtime.Register ("KEY_ACCESSIBILITY_FONT_SCALE")]
		public const string KeyAccessibilityFontScale = (string) "accessibilityFontScale";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_ALTITUDE']"

		[global::Android.Runtime.Register ("KEY_ALTITUDE")]
		public const string KeyAltitude = (string) "altitude";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_APPLICATION_STATE']"

		[global::Android.Runtime.Register ("KEY_APPLICATION_STATE")]
		public const string KeyApplicationState = (string) "applicationState";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_BATTERY_LEVEL']"

		[global::Android.Runtime.Register ("KEY_BATTERY_LEVEL")]
		public const string KeyBatteryLevel = (string) "batteryLevel";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_CARRIER']"

		[global::Android.Runtime.Register ("KEY_CARRIER")]
		public const string KeyCarrier = (string) "carrier";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_CELLULAR_NETWORK_TYPE']"

		[global::Android.Runtime.Register ("KEY_CELLULAR_NETWORK_TYPE")]
		public const string KeyCellularNetworkType = (string) "cellularNetworkType";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_CREATED']"

		[global::Android.Runtime.Register ("KEY_CREATED")]
		public const string KeyCreated = (string) "created";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_ENABLED_TELEMETRY']"

		[global::Android.Runtime.Register ("KEY_ENABLED_TELEMETRY")]
		public const string KeyEnabledTelemetry = (string) "enabled.telemetry";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_EVENT']"

		[global::Android.Runtime.Register ("KEY_EVENT")]
		public const string KeyEvent = (string) "event";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_GESTURE_ID']"

		[global::Android.Runtime.Register ("KEY_GESTURE_ID")]
		public const string KeyGestureId = (string) "gesture";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_HORIZONTAL_ACCURACY']"

		[global::Android.Runtime.Register ("KEY_HORIZONTAL_ACCURACY")]
		public const string KeyHorizontalAccuracy = (string) "horizontalAccuracy";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_LATITUDE']"

		[global::Android.Runtime.Register ("KEY_LATITUDE")]
		public const string KeyLatitude = (string) "lat";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_LONGITUDE']"

		[global::Android.Runtime.Register ("KEY_LONGITUDE")]
		public const string KeyLongitude = (string) "lng";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_MODEL']"

		[global::Android.Runtime.Register ("KEY_MODEL")]
		public const string KeyModel = (string) "model";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_OPERATING_SYSTEM']"

		[global::Android.Runtime.Register ("KEY_OPERATING_SYSTEM")]
		public const string KeyOperatingSystem = (string) "operatingSystem";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_ORIENTATION']"

		[global::Android.Runtime.Register ("KEY_ORIENTATION")]
		public const string KeyOrientation = (string) "orientation";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_PLUGGED_IN']"

		[global::Android.Runtime.Register ("KEY_PLUGGED_IN")]
		public const string KeyPluggedIn = (string) "pluggedIn";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_RESOLUTION']"

		[global::Android.Runtime.Register ("KEY_RESOLUTION")]
		public const string KeyResolution = (string) "resolution";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_SESSION_ID']"

		[global::Android.Runtime.Register ("KEY_SESSION_ID")]
		public const string KeySessionId = (string) "sessionId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_SOURCE']"

		[global::Android.Runtime.Register ("KEY_SOURCE")]
		public const string KeySource = (string) "source";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_USER_ID']"

		[global::Android.Runtime.Register ("KEY_USER_ID")]
		public const string KeyUserId = (string) "userId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_WIFI']"

		[global::Android.Runtime.Register ("KEY_WIFI")]
		public const string KeyWifi = (string) "wifi";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='KEY_ZOOM']"

		[global::Android.Runtime.Register ("KEY_ZOOM")]
		public const string KeyZoom = (string) "zoom";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='MAPBOX_EVENTS_BASE_URL']"

		[global::Android.Runtime.Register ("MAPBOX_EVENTS_BASE_URL")]
		public const string MapboxEventsBaseUrl = (string) "https://events.example";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='SOURCE_MAPBOX']"

		[global::Android.Runtime.Register ("SOURCE_MAPBOX")]
		public const string SourceMapbox = (string) "mapbox";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='TYPE_LOCATION']"

		[global::Android.Runtime.Register ("TYPE_LOCATION")]
		public const string TypeLocation = (string) "location";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='TYPE_MAP_CLICK']"

		[global::Android.Runtime.Register ("TYPE_MAP_CLICK")]
		public const string TypeMapClick = (string) "map.click";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='TYPE_MAP_DRAG_END']"

		[global::Android.Runtime.Register ("TYPE_MAP_DRAG_END")]
		public const string TypeMapDragEnd = (string) "map.dragend";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='TYPE_MAP_LOAD']"

		[global::Android.Runtime.Register ("TYPE_MAP_LOAD")]
		public const string TypeMapLoad = (string) "map.load";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/field[@name='TYPE_TURNSTILE']"

		[global::Android.Runtime.Register ("TYPE_TURNSTILE")]
		public const string TypeTurnstile = (string) "appUserTurnstile";
		/// <summary>
		/// Holds the Java class reference found by JNIEnv.FindClass. It starts at zero and is then
		/// reused by all three static methods and the direct constructor path.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base class's member of the same name, so every lookup in this
		/// class resolves against this Java class and not against Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/services/android/telemetry/MapboxEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this class's Java class to the Java.Lang.Object base through the cached
		/// class_ref; ThresholdType below supplies the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapboxEvent); }
		}

		/// <summary>
		/// Protected so that subclasses can wrap an existing Java reference; transfer decides
		/// whether the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected MapboxEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor; it stays zero until the first direct
		/// construction looks it up.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/constructor[@name='MapboxEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapboxEvent ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so returning keeps a
			// single Java instance for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type with
			// the "()V" signature instead of from class_ref, and the cached id_ctor is not used.
			if (GetType () != typeof (MapboxEvent)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looked up only on the first direct construction; later constructions reuse the
			// cached ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the newly allocated object's local reference to this wrapper,
			// which then owns it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that StartCreateInstance allocated; Handle
			// must already be set by the line above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached method ID for buildMapClickEvent. The full JNI signature takes a Location, a
		/// String and a double, and returns a Hashtable.
		/// </summary>
		static IntPtr id_buildMapClickEvent_Landroid_location_Location_Ljava_lang_String_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/method[@name='buildMapClickEvent' and count(parameter)=3 and parameter[1][@type='android.location.Location'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("buildMapClickEvent", "(Landroid/location/Location;Ljava/lang/String;D)Ljava/util/Hashtable;", "")]
		public static unsafe global::Java.Util.Hashtable BuildMapClickEvent (global::Android.Locations.Location p0, string p1, double p2)
		{
			// Resolved against class_ref on the first call only; later calls skip the lookup.
			if (id_buildMapClickEvent_Landroid_location_Location_Ljava_lang_String_D == IntPtr.Zero)
				id_buildMapClickEvent_Landroid_location_Location_Ljava_lang_String_D = JNIEnv.GetStaticMethodID (class_ref, "buildMapClickEvent", "(Landroid/location/Location;Ljava/lang/String;D)Ljava/util/Hashtable;");
			// The managed string p1 must become a Java string before the call, which creates a
			// local reference that this method owns and must free.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try/finally frees native_p1 even when the Java call throws, so a failing call
			// does not leave the local reference behind.
			try {
				// Three slots on the stack, living only for this call, one per parameter in the
				// signature.
				JValue* __args = stackalloc JValue [3];
				// JNI reads the array by position, so the order Location, String, double must
				// match the signature exactly.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// CallStaticObjectMethod returns a local reference to the Java Hashtable, and
				// TransferLocalRef lets GetObject take ownership of it while wrapping it.
				global::Java.Util.Hashtable __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMapClickEvent_Landroid_location_Location_Ljava_lang_String_D, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees only the string created above; p0 and the returned Hashtable are not
				// released here.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached method ID for buildMapDragEndEvent, which takes a Location and a double and
		/// returns a Hashtable.
		/// </summary>
		static IntPtr id_buildMapDragEndEvent_Landroid_location_Location_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/method[@name='buildMapDragEndEvent' and count(parameter)=2 and parameter[1][@type='android.location.Location'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("buildMapDragEndEvent", "(Landroid/location/Location;D)Ljava/util/Hashtable;", "")]
		public static unsafe global::Java.Util.Hashtable BuildMapDragEndEvent (global::Android.Locations.Location p0, double p1)
		{
			// Same one-time lookup as the other static methods; the ID is reused on every later
			// call.
			if (id_buildMapDragEndEvent_Landroid_location_Location_D == IntPtr.Zero)
				id_buildMapDragEndEvent_Landroid_location_Location_D = JNIEnv.GetStaticMethodID (class_ref, "buildMapDragEndEvent", "(Landroid/location/Location;D)Ljava/util/Hashtable;");
			// No try/finally is needed here, because neither argument creates a local reference in
			// this method: p0 goes by its existing handle and p1 as a plain double.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The result is wrapped with TransferLocalRef, so the returned Hashtable takes over
			// the reference the call produced.
			global::Java.Util.Hashtable __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMapDragEndEvent_Landroid_location_Location_D, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the no-argument buildMapLoadEvent.
		/// </summary>
		static IntPtr id_buildMapLoadEvent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry']/class[@name='MapboxEvent']/method[@name='buildMapLoadEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("buildMapLoadEvent", "()Ljava/util/Hashtable;", "")]
		public static unsafe global::Java.Util.Hashtable BuildMapLoadEvent ()
		{
			// Resolved once; with no arguments, the call needs no JValue array.
			if (id_buildMapLoadEvent == IntPtr.Zero)
				id_buildMapLoadEvent = JNIEnv.GetStaticMethodID (class_ref, "buildMapLoadEvent", "()Ljava/util/Hashtable;");
			// Wraps the Hashtable returned by the Java method and takes over its local reference.
			global::Java.Util.Hashtable __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMapLoadEvent), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
