/*
 * Wraps a Java GWifiListener so that managed code can invoke its connected and disconnected
 * callbacks, each of which takes a GWifiInfo. Java can also reach managed listener implementations
 * through the static n_ entry points. Outbound calls look up the Java method ID once per instance
 * on class_ref and pass the argument's JNI handle. Inbound calls wrap both the listener and its
 * GWifiInfo argument as managed objects and then forward the call. Construction validates the
 * handle's Java type first, and Dispose frees the pinned class reference.
 */
using System;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;


using Android.Graphics;
using Android.Hardware;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Text;
using Android.Telephony;
using Android.Text.Method;
using Android.Webkit;

namespace com.belrovo.android.hal {
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/hal/GWifiListener", DoNotGenerateAcw=true)]
	internal class IGWifiListenerInvoker : global::Java.Lang.Object, global::com.belrovo.android.hal.IGWifiListener {

		/// <summary>
		/// Names the Java GWifiListener type that Validate checks against, through java_class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/hal/GWifiListener", typeof (IGWifiListenerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Pinned runtime class of the wrapped listener. The connected and disconnected method IDs
		/// are resolved against it, so the lookups follow the object's concrete class.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::com.belrovo.android.hal.IGWifiListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGWifiListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate is evaluated before the base constructor receives the handle, so a
			// mismatched object never becomes a listener wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.hal.GWifiListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and reset let Dispose run more than once without freeing the class
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The delegate caches are static, while the method IDs are per instance and found lazily
		/// against class_ref.
		/// </summary>
		static Delegate cb_connected_Lcom_belrovo_android_hal_GWifiInfo_;
		IntPtr id_connected_Lcom_belrovo_android_hal_GWifiInfo_;
		static Delegate cb_disconnected_Lcom_belrovo_android_hal_GWifiInfo_;
		IntPtr id_disconnected_Lcom_belrovo_android_hal_GWifiInfo_;

		public IGWifiListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The local class reference would end with the JNI frame, so a global copy is kept and
			// the local one is released.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetConnected_Lcom_belrovo_android_hal_GWifiInfo_Handler ()
		{
			if (cb_connected_Lcom_belrovo_android_hal_GWifiInfo_ == null)
				cb_connected_Lcom_belrovo_android_hal_GWifiInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Connected_Lcom_belrovo_android_hal_GWifiInfo_);
			return cb_connected_Lcom_belrovo_android_hal_GWifiInfo_;
		}

		static void n_Connected_Lcom_belrovo_android_hal_GWifiInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.hal.IGWifiListener __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The GWifiInfo argument is wrapped with DoNotTransfer because Java still owns that
			// reference during the callback.
			global::com.belrovo.android.hal.IGWifiInfo p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connected (p0);
		}

		public unsafe void Connected (global::com.belrovo.android.hal.IGWifiInfo p0)
		{
			// The method ID is found on the first call and reused after that. The check for
			// IntPtr.Zero is the only guard.
			if (id_connected_Lcom_belrovo_android_hal_GWifiInfo_ == IntPtr.Zero)
				id_connected_Lcom_belrovo_android_hal_GWifiInfo_ = JNIEnv.GetMethodID (class_ref, "connected", "(Lcom/belrovo/android/hal/GWifiInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a null Java reference. Anything else must derive from Java.Lang.Object,
			// or the cast throws.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_connected_Lcom_belrovo_android_hal_GWifiInfo_, __args);
		}

		static Delegate GetDisconnected_Lcom_belrovo_android_hal_GWifiInfo_Handler ()
		{
			if (cb_disconnected_Lcom_belrovo_android_hal_GWifiInfo_ == null)
				cb_disconnected_Lcom_belrovo_android_hal_GWifiInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Disconnected_Lcom_belrovo_android_hal_GWifiInfo_);
			return cb_disconnected_Lcom_belrovo_android_hal_GWifiInfo_;
		}

		static void n_Disconnected_Lcom_belrovo_android_hal_GWifiInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.hal.IGWifiListener __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.hal.IGWifiInfo p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Disconnected (p0);
		}

		public unsafe void Disconnected (global::com.belrovo.android.hal.IGWifiInfo p0)
		{
			if (id_disconnected_Lcom_belrovo_android_hal_GWifiInfo_ == IntPtr.Zero)
				id_disconnected_Lcom_belrovo_android_hal_GWifiInfo_ = JNIEnv.GetMethodID (class_ref, "disconnected", "(Lcom/belrovo/android/hal/GWifiInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// Same argument rule as Connected. The same GWifiInfo handle is passed, and the call
			// returns nothing to check.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_disconnected_Lcom_belrovo_android_hal_GWifiInfo_, __args);
		}

	}
}
