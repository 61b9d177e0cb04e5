/*
 * Wraps a Java GWifiProvider so that managed code can fetch its current GWifiInfo, turn pulling on
 * or off, and start or stop it with a GWifiListener. Outbound calls resolve a per-instance method
 * ID on class_ref the first time and invoke it on Handle. Inbound calls through the n_ methods
 * find the managed IGWifiProvider behind the Java reference and forward to it. When a listener is
 * passed to Start, its Java handle goes to the provider, so events reach the listener through the
 * Java side. The class reference pinned in the constructor stays valid until Dispose.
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
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/hal/GWifiProvider", DoNotGenerateAcw=true)]
	internal class IGWifiProviderInvoker : global::Java.Lang.Object, global::com.belrovo.android.hal.IGWifiProvider {

		/// <summary>
		/// Java type name and managed type. Validate uses the class resolved from this to reject
		/// handles of another type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/hal/GWifiProvider", typeof (IGWifiProviderInvoker));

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
		/// Global reference to the provider's runtime class. All four method ID lookups go through
		/// it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::com.belrovo.android.hal.IGWifiProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGWifiProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because Validate runs inside the base constructor argument, a wrong-typed handle
			// throws InvalidCastException before the wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.hal.GWifiProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting class_ref to zero makes a repeat Dispose skip the deletion.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static delegate caches paired with per-instance method IDs. An ID stays IntPtr.Zero
		/// until its member is first used.
		/// </summary>
		static Delegate cb_getConnectionInfo;
		IntPtr id_getConnectionInfo;
		static Delegate cb_enablePulling_ZI;
		IntPtr id_enablePulling_ZI;
		static Delegate cb_start_Lcom_belrovo_android_hal_GWifiListener_;
		IntPtr id_start_Lcom_belrovo_android_hal_GWifiListener_;
		static Delegate cb_stop;
		IntPtr id_stop;

		public IGWifiProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched as a local reference, kept as a global one and freed locally,
			// so it lasts beyond the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetConnectionInfoHandler ()
		{
			if (cb_getConnectionInfo == null)
				cb_getConnectionInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionInfo);
			return cb_getConnectionInfo;
		}

		static IntPtr n_GetConnectionInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.hal.IGWifiProvider __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the managed result's Java peer,
			// which is the shape a returned object takes.
			return JNIEnv.ToLocalJniHandle (__this.ConnectionInfo);
		}

		public global::com.belrovo.android.hal.IGWifiInfo ConnectionInfo {
			get {
				if (id_getConnectionInfo == IntPtr.Zero)
					id_getConnectionInfo = JNIEnv.GetMethodID (class_ref, "getConnectionInfo", "()Lcom/belrovo/android/hal/GWifiInfo;");
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the resulting IGWifiInfo wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGWifiInfo> (JNIEnv.CallObjectMethod  (Handle, id_getConnectionInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetEnablePulling_ZIHandler ()
		{
			if (cb_enablePulling_ZI == null)
				cb_enablePulling_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_EnablePulling_ZI);
			return cb_enablePulling_ZI;
		}

		static void n_EnablePulling_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::com.belrovo.android.hal.IGWifiProvider __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnablePulling (p0, p1);
		}

		public unsafe void EnablePulling (bool p0, int p1)
		{
			if (id_enablePulling_ZI == IntPtr.Zero)
				id_enablePulling_ZI = JNIEnv.GetMethodID (class_ref, "enablePulling", "(ZI)V");
			// Signature (ZI)V takes a boolean then an int, so the two JValues must stay in that
			// order. For example, EnablePulling(true, 5) puts true in slot 0 and 5 in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_enablePulling_ZI, __args);
		}

		static Delegate GetStart_Lcom_belrovo_android_hal_GWifiListener_Handler ()
		{
			if (cb_start_Lcom_belrovo_android_hal_GWifiListener_ == null)
				cb_start_Lcom_belrovo_android_hal_GWifiListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Lcom_belrovo_android_hal_GWifiListener_);
			return cb_start_Lcom_belrovo_android_hal_GWifiListener_;
		}

		static void n_Start_Lcom_belrovo_android_hal_GWifiListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.hal.IGWifiProvider __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.hal.IGWifiListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}

		public unsafe void Start (global::com.belrovo.android.hal.IGWifiListener p0)
		{
			if (id_start_Lcom_belrovo_android_hal_GWifiListener_ == IntPtr.Zero)
				id_start_Lcom_belrovo_android_hal_GWifiListener_ = JNIEnv.GetMethodID (class_ref, "start", "(Lcom/belrovo/android/hal/GWifiListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a null reference, and a non-null one must be a
			// Java.Lang.Object. Which events arrive afterwards is up to the Java provider.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_start_Lcom_belrovo_android_hal_GWifiListener_, __args);
		}

		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.hal.IGWifiProvider __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGWifiProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// Takes no arguments, so no argument array is built and the call goes straight to
			// CallVoidMethod.
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

	}
}
