/*
 * Wraps a Java object implementing com/belrovo/enroute/android/api/GDiagnosticsCollector so
 * managed code can call logEvent and logItem through JNI. Static n_ entry points route calls from
 * Java to the managed interface. The constructor checks the handle against the interface class,
 * then keeps a global reference to the object's own class. Every method-ID lookup uses that
 * reference, and Dispose releases it. Outgoing calls pack their arguments into a stack array of
 * JValue, while incoming calls wrap raw handles without taking ownership.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GDiagnosticsCollector", DoNotGenerateAcw=true)]
	internal class IGDiagnosticsCollectorInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.IGDiagnosticsCollector
	{
		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// deleted in Dispose; method IDs are looked up on it rather than on the interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The cb_ delegates are static, built on first request and shared by all instances; the
		/// id_ fields are per instance and stay IntPtr.Zero until the first call looks them up.
		/// </summary>
		static Delegate cb_logEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z;
		IntPtr id_logEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z;
		static Delegate cb_logItem_Lcom_belrovo_android_core_GPrimitive_Z;
		IntPtr id_logItem_Lcom_belrovo_android_core_GPrimitive_Z;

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

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		public static global::com.belrovo.enroute.android.api.IGDiagnosticsCollector GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGDiagnosticsCollector> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor argument, so a handle to an object that is
			// not a GDiagnosticsCollector throws InvalidCastException before any wrapper state
			// exists; the message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GDiagnosticsCollector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete keeps a second Dispose from deleting the same
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGDiagnosticsCollectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only good until the current native
			// frame returns, so it is promoted to a global one and the local freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetLogEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ZHandler ()
		{
			if (cb_logEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z == null)
				cb_logEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LogEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z);
			return cb_logEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z;
		}

		/// <summary>
		/// Every handle is read with DoNotTransfer because the Java caller still owns it, and the
		/// call goes through the interface, so it reaches whichever managed type backs the object.
		/// </summary>
		static void n_LogEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, bool p5)
		{
			global::com.belrovo.enroute.android.api.IGDiagnosticsCollector __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGDiagnosticsCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p4 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0, p1, p2, p3, p4, p5);
		}

		public unsafe void LogEvent (string p0, string p1, string p2, string p3, global::com.belrovo.android.core.GPrimitive p4, bool p5)
		{
			// The descriptor means four String arguments, a GPrimitive, a boolean (Z) and a void
			// return (V); it must match the Java method exactly for GetMethodID to find it.
			if (id_logEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z = JNIEnv.GetMethodID (class_ref, "logEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;Z)V");
			// Each NewString creates a Java string as a local reference, and these four are
			// deleted after the call; p4 is passed by its existing handle and needs no cleanup.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Slot order follows the descriptor: slots 0 to 3 hold the strings, slot 4 holds the
			// GPrimitive handle or IntPtr.Zero when p4 is null, which Java sees as null, and slot
			// 5 holds the boolean.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate GetLogItem_Lcom_belrovo_android_core_GPrimitive_ZHandler ()
		{
			if (cb_logItem_Lcom_belrovo_android_core_GPrimitive_Z == null)
				cb_logItem_Lcom_belrovo_android_core_GPrimitive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_LogItem_Lcom_belrovo_android_core_GPrimitive_Z);
			return cb_logItem_Lcom_belrovo_android_core_GPrimitive_Z;
		}

		static void n_LogItem_Lcom_belrovo_android_core_GPrimitive_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::com.belrovo.enroute.android.api.IGDiagnosticsCollector __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGDiagnosticsCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogItem (p0, p1);
		}

		public unsafe void LogItem (global::com.belrovo.android.core.GPrimitive p0, bool p1)
		{
			if (id_logItem_Lcom_belrovo_android_core_GPrimitive_Z == IntPtr.Zero)
				id_logItem_Lcom_belrovo_android_core_GPrimitive_Z = JNIEnv.GetMethodID (class_ref, "logItem", "(Lcom/belrovo/android/core/GPrimitive;Z)V");
			// Two slots hold the GPrimitive handle (IntPtr.Zero for null) and the boolean; no
			// local references are made here, so nothing is deleted after the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_logItem_Lcom_belrovo_android_core_GPrimitive_Z, __args);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/enroute/android/api/GDiagnosticsCollector", typeof (IGDiagnosticsCollectorInvoker));
	}
}
