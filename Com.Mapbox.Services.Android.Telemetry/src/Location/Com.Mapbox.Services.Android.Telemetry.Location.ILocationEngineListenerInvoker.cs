/*
 * Wraps a Java object that implements LocationEngineListener so managed code can call it as
 * ILocationEngineListener, and also supplies the entry points that route Java calls into a managed
 * implementation. Construction checks the handle's type, then keeps a global reference to the
 * object's own class. Managed calls resolve their method IDs on that class and invoke them
 * virtually. The static n_ methods go the other way: they turn raw JNI pointers back into managed
 * objects before calling the interface methods.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Location
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/interface[@name='LocationEngineListener']"
	[global::Android.Runtime.Register ("com/mapbox/services/android/telemetry/location/LocationEngineListener", DoNotGenerateAcw=true)]
	internal class ILocationEngineListenerInvoker : global::Java.Lang.Object, ILocationEngineListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is owned by this
		/// instance, released in Dispose, and the instance method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor, so a handle of the wrong Java type is
			// rejected with InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.services.android.telemetry.location.LocationEngineListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released before base disposal and then zeroed, so a second
			// Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILocationEngineListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this
			// constructor, and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onConnected;
#pragma warning disable 0169
		static Delegate GetOnConnectedHandler ()
		{
			// The wrapper delegate for n_OnConnected is created once and reused on every later
			// request.
			if (cb_onConnected == null)
				cb_onConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnected);
			return cb_onConnected;
		}

		static void n_OnConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI handle belongs to the caller, so the lookup
			// must not take ownership of it.
			global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnected ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This ID cache is per instance because it is resolved against this instance's class_ref,
		/// not a shared class.
		/// </summary>
		IntPtr id_onConnected;
		public unsafe void OnConnected ()
		{
			if (id_onConnected == IntPtr.Zero)
				id_onConnected = JNIEnv.GetMethodID (class_ref, "onConnected", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onConnected);
		}

		static Delegate cb_onLocationChanged_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetOnLocationChanged_Landroid_location_Location_Handler ()
		{
			if (cb_onLocationChanged_Landroid_location_Location_ == null)
				cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationChanged_Landroid_location_Location_);
			return cb_onLocationChanged_Landroid_location_Location_;
		}

		static void n_OnLocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Location argument is wrapped without taking ownership, for the same reason as
			// __this.
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLocationChanged_Landroid_location_Location_;
		public unsafe void OnLocationChanged (global::Android.Locations.Location p0)
		{
			if (id_onLocationChanged_Landroid_location_Location_ == IntPtr.Zero)
				id_onLocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onLocationChanged", "(Landroid/location/Location;)V");
			// One JValue slot on the stack holds the single Location argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onLocationChanged_Landroid_location_Location_, __args);
		}

		/// <summary>
		/// Resolved once during type initialization and used only by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/services/android/telemetry/location/LocationEngineListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILocationEngineListenerInvoker); }
		}
	}
}
