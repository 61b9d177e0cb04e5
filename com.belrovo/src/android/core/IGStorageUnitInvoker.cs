/*
 * Wraps a Java storage-unit interface so that managed code can load, save and remove a primitive
 * value on an object known only by its JNI handle, and so that Java can call a managed
 * implementation. The constructor validates the handle and holds a global reference to the
 * object's class. The methods cache their IDs per instance against that class. Static handlers
 * cache the delegates for the n_ callbacks, which convert arguments and results between JNI
 * references and managed objects.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.core {
	[global::Android.Runtime.Register ("com/belrovo/android/core/GStorageUnit", DoNotGenerateAcw=true)]
	internal class IGStorageUnitInvoker : global::Java.Lang.Object, global::com.belrovo.android.core.IGStorageUnit {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/core/GStorageUnit", typeof (IGStorageUnitInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::com.belrovo.android.core.IGStorageUnit GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGStorageUnit> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.core.GStorageUnit"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

/// <summary>
/// Validate rejects a handle whose object does not implement the interface before the base
/// constructor stores it; the class reference taken here is released in Dispose.
/// </summary>
public IGStorageUnitInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref =  global::Android.Runtime.JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_load;
#pragma warning disable 0169
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Load);
			return cb_load;
		}

		static IntPtr n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGStorageUnit __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGStorageUnit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference, which the Java
			// caller receives as its return value.
			return JNIEnv.ToLocalJniHandle (__this.Load ());
		}
#pragma warning restore 0169

		IntPtr id_load;
		public global::com.belrovo.android.core.GPrimitive Load ()
		{
			// Looked up on the first call against the object's own class and reused after that.
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()Lcom/belrovo/android/core/GPrimitive;");
			// The returned local reference goes to GetObject with TransferLocalRef, so the managed
			// wrapper takes it over and nothing is left to free.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod  (Handle, id_load), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Remove);
			return cb_remove;
		}

		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGStorageUnit __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGStorageUnit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Remove takes no arguments and returns nothing, so the callback only forwards the
			// call.
			__this.Remove ();
		}
#pragma warning restore 0169

		IntPtr id_remove;
		public void Remove ()
		{
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()V");
			// The ()V signature means no arguments and no result.
			JNIEnv.CallVoidMethod (Handle, id_remove);
		}

		static Delegate cb_save_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
		static Delegate GetSave_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_save_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_save_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Save_Lcom_belrovo_android_core_GPrimitive_);
			return cb_save_Lcom_belrovo_android_core_GPrimitive_;
		}

		static void n_Save_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.IGStorageUnit __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGStorageUnit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the JNI caller, so it is wrapped with
			// DoNotTransfer and not released here.
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Save (p0);
		}
#pragma warning restore 0169

		IntPtr id_save_Lcom_belrovo_android_core_GPrimitive_;
		public unsafe void Save (global::com.belrovo.android.core.GPrimitive p0)
		{
			if (id_save_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_save_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "save", "(Lcom/belrovo/android/core/GPrimitive;)V");
			// One JValue slot on the stack holds the single argument for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_save_Lcom_belrovo_android_core_GPrimitive_, __args);
		}

	}
}
