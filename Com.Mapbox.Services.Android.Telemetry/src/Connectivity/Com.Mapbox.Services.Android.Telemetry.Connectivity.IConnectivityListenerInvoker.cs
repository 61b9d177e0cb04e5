/*
 * Lets managed code use a Java object that implements ConnectivityListener through the
 * IConnectivityListener interface. The constructor first checks that the handle is an instance of
 * the interface and throws InvalidCastException if it is not. It then keeps a global reference to
 * the object's concrete class, which is used to look up method IDs and is released in Dispose. The
 * static handler and n_OnConnectivityChanged_Z route Java calls into managed implementations of
 * the interface.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Connectivity
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.services.android.telemetry.connectivity']/interface[@name='ConnectivityListener']"
	[global::Android.Runtime.Register ("com/mapbox/services/android/telemetry/connectivity/ConnectivityListener", DoNotGenerateAcw=true)]
	internal class IConnectivityListenerInvoker : global::Java.Lang.Object, IConnectivityListener {

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface, so the
		/// method ID found from it belongs to this instance only.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Mapbox.Services.Android.Telemetry.Connectivity.IConnectivityListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Android.Telemetry.Connectivity.IConnectivityListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor through base (Validate (handle)), so a handle of the
		/// wrong type is never wrapped; the message names the handle's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.services.android.telemetry.connectivity.ConnectivityListener"));
			return handle;
		}

		/// <summary>
		/// Setting class_ref to zero after freeing it stops a second Dispose from deleting the same
		/// global reference twice; the base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectivityListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global so it stays valid after the current JNI frame
			// ends, and the local one is freed at once so it does not take up a slot in the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onConnectivityChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the interface's Register attribute; the delegate is created on the
		/// first request and then reused.
		/// </summary>
		static Delegate GetOnConnectivityChanged_ZHandler ()
		{
			if (cb_onConnectivityChanged_Z == null)
				cb_onConnectivityChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnConnectivityChanged_Z);
			return cb_onConnectivityChanged_Z;
		}

		/// <summary>
		/// Finds the managed implementation behind native__this without taking ownership of the
		/// reference, and passes the flag to it.
		/// </summary>
		static void n_OnConnectivityChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mapbox.Services.Android.Telemetry.Connectivity.IConnectivityListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Android.Telemetry.Connectivity.IConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectivityChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance because it is looked up on this instance's class_ref.
		/// </summary>
		IntPtr id_onConnectivityChanged_Z;
		public unsafe void OnConnectivityChanged (bool p0)
		{
			if (id_onConnectivityChanged_Z == IntPtr.Zero)
				id_onConnectivityChanged_Z = JNIEnv.GetMethodID (class_ref, "onConnectivityChanged", "(Z)V");
			// The single boolean argument goes in a one-element JValue array on the stack, which
			// is freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onConnectivityChanged_Z, __args);
		}

		/// <summary>
		/// Looked up once when the type is initialized and used only by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/services/android/telemetry/connectivity/ConnectivityListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectivityListenerInvoker); }
		}
	}
}
