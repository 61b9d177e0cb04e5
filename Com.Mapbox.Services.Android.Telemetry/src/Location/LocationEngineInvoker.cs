/*
 * Presents a Java LocationEngine object as a managed LocationEngine by forwarding each overridden
 * member to it. Every member resolves its method ID once into a static field, then makes a virtual
 * JNI call on Handle, so the Java object's own implementation runs. No member keeps any state
 * beyond those cached IDs.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Location
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']"
	[global::Android.Runtime.Register ("com/mapbox/services/android/telemetry/location/LocationEngine", DoNotGenerateAcw=true)]
	internal partial class LocationEngineInvoker : LocationEngine {

		/// <summary>
		/// The handle and ownership go straight to the base constructor. No type check is made
		/// here.
		/// </summary>
		public LocationEngineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationEngineInvoker); }
		}

		/// <summary>
		/// Zero means not yet resolved. The first access fills it, and later accesses by any
		/// invoker instance reuse it.
		/// </summary>
		static IntPtr id_isConnected;
		public override unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
				} finally {
				}
			}
		}

		static IntPtr id_getLastLocation;
		public override unsafe global::Android.Locations.Location LastLocation {
			[Register ("getLastLocation", "()Landroid/location/Location;", "GetGetLastLocationHandler")]
			get {
				if (id_getLastLocation == IntPtr.Zero)
					id_getLastLocation = JNIEnv.GetMethodID (class_ref, "getLastLocation", "()Landroid/location/Location;");
				try {
					// TransferLocalRef hands the local reference returned by Java to the new
					// Location wrapper, so it is not freed here.
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getLastLocation), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_activate;
		[Register ("activate", "()V", "GetActivateHandler")]
		public override unsafe void Activate ()
		{
			// Activate, Deactivate, RemoveLocationUpdates and RequestLocationUpdates share this
			// shape: a lazy ID lookup, then a void call with no arguments and no JValue buffer.
			if (id_activate == IntPtr.Zero)
				id_activate = JNIEnv.GetMethodID (class_ref, "activate", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_activate);
			} finally {
			}
		}

		static IntPtr id_deactivate;
		[Register ("deactivate", "()V", "GetDeactivateHandler")]
		public override unsafe void Deactivate ()
		{
			if (id_deactivate == IntPtr.Zero)
				id_deactivate = JNIEnv.GetMethodID (class_ref, "deactivate", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_deactivate);
			} finally {
			}
		}

		static IntPtr id_removeLocationUpdates;
		[Register ("removeLocationUpdates", "()V", "GetRemoveLocationUpdatesHandler")]
		public override unsafe void RemoveLocationUpdates ()
		{
			if (id_removeLocationUpdates == IntPtr.Zero)
				id_removeLocationUpdates = JNIEnv.GetMethodID (class_ref, "removeLocationUpdates", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_removeLocationUpdates);
			} finally {
			}
		}

		static IntPtr id_requestLocationUpdates;
		[Register ("requestLocationUpdates", "()V", "GetRequestLocationUpdatesHandler")]
		public override unsafe void RequestLocationUpdates ()
		{
			if (id_requestLocationUpdates == IntPtr.Zero)
				id_requestLocationUpdates = JNIEnv.GetMethodID (class_ref, "requestLocationUpdates", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_requestLocationUpdates);
			} finally {
			}
		}
	}
}
