using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.core
{
	/// <summary>
	/// <para>These constants are global in Belrovo clients </para>
	/// </summary>
	/// <java-name>
	/// com/belrovo/android/core/CoreConstants
	/// </java-name>
	[global::Android.Runtime.Register ("com/belrovo/android/core/CoreConstants", DoNotGenerateAcw=true)]
	public class CoreConstants : global::Java.Lang.Object {

		/// <summary>
		/// <para>Activity is in vehicle </para>
		/// </summary>
		/// <java-name>
		/// ACTIVITY_IN_VEHICLE
		/// </java-name>
		[Register ("ACTIVITY_IN_VEHICLE")]
		public const int ActivityInVehicle = (int) 1;

		/// <summary>
		/// <para>Activity is on bicycle </para>
		/// </summary>
		/// <java-name>
		/// ACTIVITY_ON_BICYCLE
		/// </java-name>
		[Register ("ACTIVITY_ON_BICYCLE")]
		public const int ActivityOnBicycle = (int) 2;

		/// <summary>
		/// <para>Activity is on foot </para>
		/// </summary>
		/// <java-name>
		/// ACTIVITY_ON_FOOT
		/// </java-name>
		[Register ("ACTIVITY_ON_FOOT")]
		public const int ActivityOnFoot = (int) 3;

		/// <summary>
		/// <para>Activity is still </para>
		/// </summary>
		/// <java-name>
		/// ACTIVITY_STILL
		/// </java-name>
		[Register ("ACTIVITY_STILL")]
		public const int ActivityStill = (int) 4;

		/// <summary>
		/// <para>Activity is tilting of the device </para>
		/// </summary>
		/// <java-name>
		/// ACTIVITY_TILTING
		/// </java-name>
		[Register ("ACTIVITY_TILTING")]
		public const int ActivityTilting = (int) 5;

		/// <summary>
		/// <para>Activity is unknown </para>
		/// </summary>
		/// <java-name>
		/// ACTIVITY_UNKNOWN
		/// </java-name>
		[Register ("ACTIVITY_UNKNOWN")]
		public const int ActivityUnknown = (int) 0;

		/// <summary>
		/// <para>Critical log level. Reserved for Belrovo servers. </para>
		/// </summary>
		/// <java-name>
		/// CRITICAL
		/// </java-name>
		[Register ("CRITICAL")]
		public const int Critical = (int) 6;

		/// <summary>
		/// <para>Compress output in JPEG format. </para>
		/// </summary>
		/// <java-name>
		/// DRAWABLE_COMPRESS_JPG
		/// </java-name>
		[Register ("DRAWABLE_COMPRESS_JPG")]
		public const int DrawableCompressJpg = (int) 0;

		/// <summary>
		/// <para>Compress output in PNG format. </para>
		/// </summary>
		/// <java-name>
		/// DRAWABLE_COMPRESS_PNG
		/// </java-name>
		[Register ("DRAWABLE_COMPRESS_PNG")]
		public const int DrawableCompressPng = (int) 1;

		/// <summary>
		/// <para>Image will be scaled to exact size specified. </para>
		/// </summary>
		/// <java-name>
		/// DRAWABLE_SCALE_EXACT
		/// </java-name>
		[Register ("DRAWABLE_SCALE_EXACT")]
		public const int DrawableScaleExact = (int) 0;

		/// <summary>
		/// <para>Image will be scaled to fill the canvas exactly. </para>
		/// </summary>
		/// <java-name>
		/// DRAWABLE_SCALE_FILL
		/// </java-name>
		[Register ("DRAWABLE_SCALE_FILL")]
		public const int DrawableScaleFill = (int) 4;

		/// <summary>
		/// <para>Image will be scaled to fill if it is larger than canvas. </para>
		/// </summary>
		/// <java-name>
		/// DRAWABLE_SCALE_FILL_OR_SMALLER
		/// </java-name>
		[Register ("DRAWABLE_SCALE_FILL_OR_SMALLER")]
		public const int DrawableScaleFillOrSmaller = (int) 3;

		/// <summary>
		/// <para>Image will be scaled to fit into canvas while maintaining aspect ratio. </para>
		/// </summary>
		/// <java-name>
		/// DRAWABLE_SCALE_FIT
		/// </java-name>
		[Register ("DRAWABLE_SCALE_FIT")]
		public const int DrawableScaleFit = (int) 2;

		/// <summary>
		/// <para>Image will be scaled to fit if it is larger than canvas. </para>
		/// </summary>
		/// <java-name>
		/// DRAWABLE_SCALE_FIT_OR_SMALLER
		/// </java-name>
		[Register ("DRAWABLE_SCALE_FIT_OR_SMALLER")]
		public const int DrawableScaleFitOrSmaller = (int) 1;

		/// <summary>
		/// <para>Dump level. </para>
		/// </summary>
		/// <java-name>
		/// DUMP
		/// </java-name>
		[Register ("DUMP")]
		public const int Dump = (int) 2;

		/// <summary>
		/// <para>Error log level. </para>
		/// </summary>
		/// <java-name>
		/// ERROR
		/// </java-name>
		[Register ("ERROR")]
		public const int Error = (int) 5;

		/// <summary>
		/// <para>Eta transition indicatinng transition from above to below threshold. </para>
		/// </summary>
		/// <java-name>
		/// ETA_TRANSITION_DROPS_BELOW
		/// </java-name>
		[Register ("ETA_TRANSITION_DROPS_BELOW")]
		public const int EtaTransitionDropsBelow = (int) 1;

		/// <summary>
		/// <para>Eta transition indicating transition from below to above threshold.</para>
		/// </summary>
		/// <java-name>
		/// ETA_TRANSITION_RISES_ABOVE
		/// </java-name>
		[Register ("ETA_TRANSITION_RISES_ABOVE")]
		public const int EtaTransitionRisesAbove = (int) 2;

		/// <summary>
		/// <para>Enter geofence transition. </para>
		/// </summary>
		/// <java-name>
		/// GEOFENCE_TRANSITION_ENTER
		/// </java-name>
		[Register ("GEOFENCE_TRANSITION_ENTER")]
		public const int GeofenceTransitionEnter = (int) 1;

		/// <summary>
		/// <para>Exit geofence transition. </para>
		/// </summary>
		/// <java-name>
		/// GEOFENCE_TRANSITION_EXIT
		/// </java-name>
		[Register ("GEOFENCE_TRANSITION_EXIT")]
		public const int GeofenceTransitionExit = (int) 2;

		/// <summary>
		/// <para>Platform decides appropriate HTTP method. </para>
		/// </summary>
		/// <java-name>
		/// HTTP_METHOD_DEFAULT
		/// </java-name>
		[Register ("HTTP_METHOD_DEFAULT")]
		public const int HttpMethodDefault = (int) 0;

		/// <summary>
		/// <para>Delete method. </para>
		/// </summary>
		/// <java-name>
		/// HTTP_METHOD_DELETE
		/// </java-name>
		[Register ("HTTP_METHOD_DELETE")]
		public const int HttpMethodDelete = (int) 4;

		/// <summary>
		/// <para>Get method. </para>
		/// </summary>
		/// <java-name>
		/// HTTP_METHOD_GET
		/// </java-name>
		[Register ("HTTP_METHOD_GET")]
		public const int HttpMethodGet = (int) 1;

		/// <summary>
		/// <para>Post method. </para>
		/// </summary>
		/// <java-name>
		/// HTTP_METHOD_POST
		/// </java-name>
		[Register ("HTTP_METHOD_POST")]
		public const int HttpMethodPost = (int) 2;

		/// <summary>
		/// <para>Put method. </para>
		/// </summary>
		/// <java-name>
		/// HTTP_METHOD_PUT
		/// </java-name>
		[Register ("HTTP_METHOD_PUT")]
		public const int HttpMethodPut = (int) 3;

		/// <summary>
		/// <para>Information log level. (Default) </para>
		/// </summary>
		/// <java-name>
		/// INFO
		/// </java-name>
		[Register ("INFO")]
		public const int Info = (int) 1;

		/// <summary>
		/// <para>Location is disabled on device. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_MODE_DISABLED
		/// </java-name>
		[Register ("LOCATION_MODE_DISABLED")]
		public const int LocationModeDisabled = (int) 1;

		/// <summary>
		/// <para>Location is enabled on device. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_MODE_ENABLED
		/// </java-name>
		[Register ("LOCATION_MODE_ENABLED")]
		public const int LocationModeEnabled = (int) 0;

		/// <summary>
		/// <para>Location will be favoring requests with balanced accuracy and power. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_PRIORITY_BALANCED_POWER_ACCURACY
		/// </java-name>
		[Register ("LOCATION_PRIORITY_BALANCED_POWER_ACCURACY")]
		public const int LocationPriorityBalancedPowerAccuracy = (int) 102;

		/// <summary>
		/// <para>Location will be favoring requests to be accurate. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_PRIORITY_HIGH_ACCURACY
		/// </java-name>
		[Register ("LOCATION_PRIORITY_HIGH_ACCURACY")]
		public const int LocationPriorityHighAccuracy = (int) 100;

		/// <summary>
		/// <para>Location will be favoring requests made by other apps. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_PRIORITY_NO_POWER
		/// </java-name>
		[Register ("LOCATION_PRIORITY_NO_POWER")]
		public const int LocationPriorityNoPower = (int) 105;

		/// <summary>
		/// <para>Total number of profiles supported by Belrovo client. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_PROFILES_COUNT
		/// </java-name>
		[Register ("LOCATION_PROFILES_COUNT")]
		public const int LocationProfilesCount = (int) 4;

		/// <summary>
		/// <para>Location will be tracked using specified settings when belrovo is active and watched. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_PROFILE_ACTIVE_IS_WATCHED
		/// </java-name>
		[Register ("LOCATION_PROFILE_ACTIVE_IS_WATCHED")]
		public const int LocationProfileActiveIsWatched = (int) 3;

		/// <summary>
		/// <para>Location will be tracked using specified settings when belrovo is active and not watched. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_PROFILE_ACTIVE_NOT_WATCHED
		/// </java-name>
		[Register ("LOCATION_PROFILE_ACTIVE_NOT_WATCHED")]
		public const int LocationProfileActiveNotWatched = (int) 2;

		/// <summary>
		/// <para>Source will attempt to use settings set by other applications. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_PROFILE_NOT_SET
		/// </java-name>
		[Register ("LOCATION_PROFILE_NOT_SET")]
		public const int LocationProfileNotSet = (int) -1;

		/// <summary>
		/// <para>Location tracking will be stopped. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_PROFILE_NO_ACTIVE_BACKGROUND
		/// </java-name>
		[Register ("LOCATION_PROFILE_NO_ACTIVE_BACKGROUND")]
		public const int LocationProfileNoActiveBackground = (int) 0;

		/// <summary>
		/// <para>Location tracking will be stopped. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_PROFILE_NO_ACTIVE_FOREGROUND
		/// </java-name>
		[Register ("LOCATION_PROFILE_NO_ACTIVE_FOREGROUND")]
		public const int LocationProfileNoActiveForeground = (int) 1;

		/// <summary>
		/// <para>Location source will use all sources. Includes passive. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_SOURCE_ALL
		/// </java-name>
		[Register ("LOCATION_SOURCE_ALL")]
		public const int LocationSourceAll = (int) 3;

		/// <summary>
		/// <para>Location source will use only GPS provider. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_SOURCE_GPS
		/// </java-name>
		[Register ("LOCATION_SOURCE_GPS")]
		public const int LocationSourceGps = (int) 2;

		/// <summary>
		/// <para>Location source will use only network provider. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_SOURCE_NETWORK
		/// </java-name>
		[Register ("LOCATION_SOURCE_NETWORK")]
		public const int LocationSourceNetwork = (int) 1;

		/// <summary>
		/// <para>Location source will use any passive location. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_SOURCE_PASSIVE
		/// </java-name>
		[Register ("LOCATION_SOURCE_PASSIVE")]
		public const int LocationSourcePassive = (int) 4;

		/// <summary>
		/// <para>Location permission granted. Location can be logged. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_STATE_ACQUIRED
		/// </java-name>
		[Register ("LOCATION_STATE_ACQUIRED")]
		public const int LocationStateAcquired = (int) 3;

		/// <summary>
		/// <para>Location permission denied. Location will not be logged. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_STATE_DENIED
		/// </java-name>
		[Register ("LOCATION_STATE_DENIED")]
		public const int LocationStateDenied = (int) 2;

		/// <summary>
		/// <para>Location state error. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_STATE_ERROR
		/// </java-name>
		[Register ("LOCATION_STATE_ERROR")]
		public const int LocationStateError = (int) 4;

		/// <summary>
		/// <para>Location permission not determined. </para>
		/// </summary>
		/// <java-name>
		/// LOCATION_STATE_NOT_DETERMINED
		/// </java-name>
		[Register ("LOCATION_STATE_NOT_DETERMINED")]
		public const int LocationStateNotDetermined = (int) 1;

		/// <summary>
		/// <para>None log level. </para>
		/// </summary>
		/// <java-name>
		/// NONE
		/// </java-name>
		[Register ("NONE")]
		public const int None = (int) 7;

		/// <summary>
		/// <para>Notice log level. </para>
		/// </summary>
		/// <java-name>
		/// NOTICE
		/// </java-name>
		[Register ("NOTICE")]
		public const int Notice = (int) 3;

		/// <summary>
		/// <para>Primitive type with value array. </para>
		/// </summary>
		/// <java-name>
		/// PRIMITIVE_TYPE_ARRAY
		/// </java-name>
		[Register ("PRIMITIVE_TYPE_ARRAY")]
		public const int PrimitiveTypeArray = (int) 1;

		/// <summary>
		/// <para>Primitive type with boolean value. </para>
		/// </summary>
		/// <java-name>
		/// PRIMITIVE_TYPE_BOOLEAN
		/// </java-name>
		[Register ("PRIMITIVE_TYPE_BOOLEAN")]
		public const int PrimitiveTypeBoolean = (int) 16;

		/// <summary>
		/// <para>Primitive type with double value. </para>
		/// </summary>
		/// <java-name>
		/// PRIMITIVE_TYPE_DOUBLE
		/// </java-name>
		[Register ("PRIMITIVE_TYPE_DOUBLE")]
		public const int PrimitiveTypeDouble = (int) 4;

		/// <summary>
		/// <para>Primitive type with long value. </para>
		/// </summary>
		/// <java-name>
		/// PRIMITIVE_TYPE_LONG
		/// </java-name>
		[Register ("PRIMITIVE_TYPE_LONG")]
		public const int PrimitiveTypeLong = (int) 8;

		/// <summary>
		/// <para>Primitive type with unspecified value. </para>
		/// </summary>
		/// <java-name>
		/// PRIMITIVE_TYPE_NULL
		/// </java-name>
		[Register ("PRIMITIVE_TYPE_NULL")]
		public const int PrimitiveTypeNull = (int) 64;

		/// <summary>
		/// <para>Primitive type with opaque value. </para>
		/// </summary>
		/// <java-name>
		/// PRIMITIVE_TYPE_OBJECT
		/// </java-name>
		[Register ("PRIMITIVE_TYPE_OBJECT")]
		public const int PrimitiveTypeObject = (int) 2;

		/// <summary>
		/// <para>Primitive type with string value. </para>
		/// </summary>
		/// <java-name>
		/// PRIMITIVE_TYPE_STRING
		/// </java-name>
		[Register ("PRIMITIVE_TYPE_STRING")]
		public const int PrimitiveTypeString = (int) 32;

		/// <summary>
		/// <para>Push notifications availability. Notifications are allowed. </para>
		/// </summary>
		/// <java-name>
		/// PUSH_AVAILABILITY_AVAILABLE
		/// </java-name>
		[Register ("PUSH_AVAILABILITY_AVAILABLE")]
		public const int PushAvailabilityAvailable = (int) 3;

		/// <summary>
		/// <para>Push notifications availability. Notifications are denied. </para>
		/// </summary>
		/// <java-name>
		/// PUSH_AVAILABILITY_DENIED
		/// </java-name>
		[Register ("PUSH_AVAILABILITY_DENIED")]
		public const int PushAvailabilityDenied = (int) 4;

		/// <summary>
		/// <para>Push notifications availability. Notifications are unavailable. </para>
		/// </summary>
		/// <java-name>
		/// PUSH_AVAILABILITY_UNAVAILABLE
		/// </java-name>
		[Register ("PUSH_AVAILABILITY_UNAVAILABLE")]
		public const int PushAvailabilityUnavailable = (int) 2;

		/// <summary>
		/// <para>Push notifications availability. Availability is unknown on this platform. </para>
		/// </summary>
		/// <java-name>
		/// PUSH_AVAILABILITY_UNKNOWN
		/// </java-name>
		[Register ("PUSH_AVAILABILITY_UNKNOWN")]
		public const int PushAvailabilityUnknown = (int) 1;

		/// <summary>
		/// <para>Warning log level. </para>
		/// </summary>
		/// <java-name>
		/// WARNING
		/// </java-name>
		[Register ("WARNING")]
		public const int Warning = (int) 4;

		/// <summary>
		/// Holds the JNI lookup for the Java class com/belrovo/android/core/CoreConstants, which is
		/// resolved through this binding type. Every member below that touches the Java side goes
		/// through this object, so the string must match the Java class name exactly or class
		/// lookup fails at runtime.
		/// </summary>
		internal	static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/core/CoreConstants", typeof (CoreConstants));

		/// <summary>
		/// Returns the JNI handle of the Java class. The `new` modifier hides any inherited member
		/// of the same name so callers that use CoreConstants get this class and not a base class.
		/// </summary>
		internal static	new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Interop runtime find the method and field tables for this type. Subclasses
		/// override it again with their own members, as CC does.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// The binding runtime compares this against the class of the live Java object to decide
		/// whether a call can go to this type's methods directly or must be dispatched virtually
		/// because the object is a subclass.
		/// </summary>
		protected	override	IntPtr	ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass: a managed instance whose runtime type differs from this one
		/// is treated as a subclass for dispatch.
		/// </summary>
		protected	override	Type	ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java object. The transfer argument says
		/// whether this wrapper takes over the given JNI reference or only borrows it. No Java
		/// constructor runs here.
		/// </summary>
		protected  CoreConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds to the Java no-argument constructor; "()V" is its JNI signature, and a mismatch
		/// would make the lookup fail when the constructor runs.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe CoreConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call can leave a handle already set when a Java object is being wrapped
			// rather than created. Creating a second Java instance then would orphan the first, so
			// the method returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty; the try is kept only as the shape the binding uses
			// around instance creation.
			try {
				JniObjectReference reference;

				const string __id = "()V";
				// GetType() rather than typeof(CoreConstants) is passed so a managed subclass gets
				// a matching Java instance of its own type.
				reference = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Takes ownership of the local reference returned by StartCreateInstance;
				// TransferLocalRef lets the wrapper promote it and release the local one, so it
				// must not be deleted elsewhere.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Must come after SetHandle because it runs the Java constructor on the object
				// that is already linked to this wrapper.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
