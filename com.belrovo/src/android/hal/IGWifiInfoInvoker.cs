/*
 * Wraps a Java object of type GWifiInfo so that managed code can read its BSSID and SSID strings
 * and call its isEqual method through JNI. Calls from managed code look up each Java method ID
 * once per instance, against class_ref (the object's runtime class), and then invoke it on Handle.
 * Calls arriving from Java enter through the static n_ methods, which resolve the managed
 * IGWifiInfo behind the incoming reference and forward to it. The constructor checks the Java type
 * before anything else, and Dispose releases the class reference that the constructor pins.
 */
using System;
using System.Text;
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
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/hal/GWifiInfo", DoNotGenerateAcw=true)]
	internal class IGWifiInfoInvoker : global::Java.Lang.Object, global::com.belrovo.android.hal.IGWifiInfo {

		/// <summary>
		/// Shared by every instance. java_class_ref resolves the Java class named here, and
		/// Validate tests incoming handles against that class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/hal/GWifiInfo", typeof (IGWifiInfoInvoker));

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
		/// Global reference to this object's own runtime class. It is set in the constructor and
		/// deleted in Dispose, and every method ID lookup uses it instead of java_class_ref.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::com.belrovo.android.hal.IGWifiInfo GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGWifiInfo> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before the base wrapper takes it. The message names the instance's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.hal.GWifiInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion stops a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The cb_ delegates are static and built once for all instances. Each id_ method ID is per
		/// instance because it is looked up against that instance's class_ref, and IntPtr.Zero
		/// means it has not been looked up yet.
		/// </summary>
		static Delegate cb_getBSSID;
		IntPtr id_getBSSID;
		static Delegate cb_getSSID;
		IntPtr id_getSSID;
		static Delegate cb_isEqual_Lcom_belrovo_android_core_GCommon_;
		IntPtr id_isEqual_Lcom_belrovo_android_core_GCommon_;

		public IGWifiInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that ends with the current JNI frame. It is
			// promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetBSSIDHandler ()
		{
			if (cb_getBSSID == null)
				cb_getBSSID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBSSID);
			return cb_getBSSID;
		}

		static IntPtr n_GetBSSID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller. The managed
			// string is returned to Java as a new Java local reference.
			global::com.belrovo.android.hal.IGWifiInfo __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BSSID);
		}

		public string BSSID {
			get {
				if (id_getBSSID == IntPtr.Zero)
					id_getBSSID = JNIEnv.GetMethodID (class_ref, "getBSSID", "()Ljava/lang/String;");
				// TransferLocalRef lets the conversion free the local reference from the call once
				// it has become a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBSSID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSSIDHandler ()
		{
			if (cb_getSSID == null)
				cb_getSSID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSSID);
			return cb_getSSID;
		}

		static IntPtr n_GetSSID (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.hal.IGWifiInfo __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SSID);
		}

		public string SSID {
			get {
				if (id_getSSID == IntPtr.Zero)
					id_getSSID = JNIEnv.GetMethodID (class_ref, "getSSID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSSID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetIsEqual_Lcom_belrovo_android_core_GCommon_Handler ()
		{
			if (cb_isEqual_Lcom_belrovo_android_core_GCommon_ == null)
				cb_isEqual_Lcom_belrovo_android_core_GCommon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsEqual_Lcom_belrovo_android_core_GCommon_);
			return cb_isEqual_Lcom_belrovo_android_core_GCommon_;
		}

		static bool n_IsEqual_Lcom_belrovo_android_core_GCommon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.hal.IGWifiInfo __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GCommon p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.core.GCommon> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsEqual (p0);
			return __ret;
		}

		public unsafe bool IsEqual (global::com.belrovo.android.core.GCommon p0)
		{
			if (id_isEqual_Lcom_belrovo_android_core_GCommon_ == IntPtr.Zero)
				id_isEqual_Lcom_belrovo_android_core_GCommon_ = JNIEnv.GetMethodID (class_ref, "isEqual", "(Lcom/belrovo/android/core/GCommon;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as a null Java reference. A non-null p0 must be a
			// Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isEqual_Lcom_belrovo_android_core_GCommon_, __args);
			return __ret;
		}

	}
}
