/*
 * Lets managed code call a Java object that implements the connectivity listener interface, and
 * lets Java call such a listener back. The constructor first checks that the handle is an instance
 * of the interface, then keeps a global reference to the object's own class. OnNetworkStateChanged
 * looks up its method ID on that per-instance class. n_OnNetworkStateChanged_Z is the static entry
 * point for calls from Java, and Dispose releases the global class reference.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Net {

	[global::Android.Runtime.Register ("com/mapbox/lorvobex/net/ConnectivityListener", DoNotGenerateAcw=true)]
	internal class IConnectivityListenerInvoker : global::Java.Lang.Object, IConnectivityListener {

		/// <summary>
		/// Global reference to the interface class, found once for the whole type and used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/net/ConnectivityListener");
		/// <summary>
		/// Per instance: the concrete class of the wrapped object, not the interface.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectivityListenerInvoker); }
		}

		public static IConnectivityListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConnectivityListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a wrong object fails with
			// InvalidCastException naming its real Java class instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.net.ConnectivityListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference taken in the constructor. Setting the field to
			// zero afterwards keeps a second Dispose from deleting it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectivityListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference. It is promoted to a global one so it stays
			// valid for the wrapper's lifetime, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onNetworkStateChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnNetworkStateChanged_ZHandler ()
		{
			if (cb_onNetworkStateChanged_Z == null)
				cb_onNetworkStateChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnNetworkStateChanged_Z);
			return cb_onNetworkStateChanged_Z;
		}

		static void n_OnNetworkStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer leaves the incoming reference owned by Java. The lookup returns
			// whatever managed object implements the interface for that handle, and the call is
			// forwarded to it.
			global::Com.Mapbox.Lorvobex.Net.IConnectivityListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Net.IConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnNetworkStateChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field, unlike the map's static IDs, because the ID is resolved against this
		/// object's own class_ref.
		/// </summary>
		IntPtr id_onNetworkStateChanged_Z;
		public unsafe void OnNetworkStateChanged (bool p0)
		{
			if (id_onNetworkStateChanged_Z == IntPtr.Zero)
				id_onNetworkStateChanged_Z = JNIEnv.GetMethodID (class_ref, "onNetworkStateChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onNetworkStateChanged_Z, __args);
		}
	}
}
