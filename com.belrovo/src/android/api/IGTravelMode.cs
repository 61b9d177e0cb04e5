/*
 * Lets C# code use a Java travel-mode object, class com/belrovo/android/api/GTravelMode, through
 * the IGTravelMode interface: an integer mode, a GPrimitive of settings, and the inherited
 * IsEqual, Decode and Encode members. IGTravelModeInvoker wraps a JNI handle. Its constructor
 * first checks the object's type, then keeps a global reference to the object's runtime class.
 * Each member looks up its JNI method ID from that class on first use and caches it per instance.
 * C# calls go out through JNIEnv Call*Method, Java calls come in through the static n_ methods,
 * and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTravelMode']"
[global::Android.Runtime.Register ("com/belrovo/android/api/GTravelMode", DoNotGenerateAcw=true)]
public partial interface IGTravelMode : global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.GCommon, global::com.belrovo.android.core.IGPersistable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTravelMode']/method[@name='getMode' and count(parameter)=0]"
	[Register ("getMode", "()I", "GetGetModeHandler:com.belrovo.android.api.IGTravelModeInvoker, EnRouteApi.Android")]
	int Mode {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTravelMode']/method[@name='getSettings' and count(parameter)=0]"
	[Register ("getSettings", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetSettingsHandler:com.belrovo.android.api.IGTravelModeInvoker, EnRouteApi.Android")]
	global::com.belrovo.android.core.GPrimitive Settings {
		get;
	}
}

/// <summary>
/// The invoker is the managed wrapper for a Java object that implements GTravelMode. The Register
/// connector strings on the interface name this type's Get…Handler methods.
/// </summary>
[global::Android.Runtime.Register ("com/belrovo/android/api/GTravelMode", DoNotGenerateAcw=true)]
internal class IGTravelModeInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGTravelMode {
	/// <summary>
	/// Global reference to the wrapped object's runtime class, which may be a subclass of
	/// GTravelMode. It is set in the constructor, read for every method-ID lookup, and deleted in
	/// Dispose.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Hides the base GetObject so the result is typed as IGTravelMode. The transfer value decides
	/// whether the wrapper takes over the reference passed in.
	/// </summary>
	public static new IGTravelMode GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IGTravelMode> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the base constructor call, so a wrong handle fails with InvalidCastException
	/// before any wrapper state exists. The message names both the actual Java class and the
	/// expected interface.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GTravelMode"));
		return handle;
	}

	/// <summary>
	/// Zeroing class_ref after deleting it stops a second Dispose from deleting the same global
	/// reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// GetObjectClass returns a local reference, which is valid only for the current JNI frame. It
	/// is promoted to a global reference so the wrapper can keep it, and the local copy is then
	/// freed to avoid filling the local-reference table.
	/// </summary>
	public IGTravelModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Shared by all instances and built on the first request, so Java-to-managed registration
	/// creates one delegate per method.
	/// </summary>
	static Delegate cb_getMode;
#pragma warning disable 0169
	static Delegate GetGetModeHandler ()
	{
		if (cb_getMode == null)
			cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
		return cb_getMode;
	}

	/// <summary>
	/// Entry point when Java calls getMode on a managed implementation. DoNotTransfer leaves the
	/// reference owned by the Java caller.
	/// </summary>
	static int n_GetMode (IntPtr jnienv, IntPtr native__this)
	{
		global::com.belrovo.android.api.IGTravelMode __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTravelMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Mode;
	}
#pragma warning restore 0169

	/// <summary>
	/// Zero means the method has not been looked up yet. Once resolved, the same ID is reused for
	/// every later call on this instance.
	/// </summary>
	IntPtr id_getMode;
	public int Mode {
		get {
			if (id_getMode == IntPtr.Zero)
				id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()I");
			// An int result needs no reference handling.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMode);
		}
	}

	static Delegate cb_getSettings;
#pragma warning disable 0169
	static Delegate GetGetSettingsHandler ()
	{
		if (cb_getSettings == null)
			cb_getSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSettings);
		return cb_getSettings;
	}

	/// <summary>
	/// Returns a new local reference to the managed result's Java peer, for the Java caller to own.
	/// </summary>
	static IntPtr n_GetSettings (IntPtr jnienv, IntPtr native__this)
	{
		global::com.belrovo.android.api.IGTravelMode __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTravelMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Settings);
	}
#pragma warning restore 0169

	IntPtr id_getSettings;
	public global::com.belrovo.android.core.GPrimitive Settings {
		get {
			if (id_getSettings == IntPtr.Zero)
				id_getSettings = JNIEnv.GetMethodID (class_ref, "getSettings", "()Lcom/belrovo/android/core/GPrimitive;");
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
			// returned wrapper, which frees it, so nothing leaks per call.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSettings), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_isEqual_Lcom_belrovo_android_core_GCommon_;
#pragma warning disable 0169
	static Delegate GetIsEqual_Lcom_belrovo_android_core_GCommon_Handler ()
	{
		if (cb_isEqual_Lcom_belrovo_android_core_GCommon_ == null)
			cb_isEqual_Lcom_belrovo_android_core_GCommon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsEqual_Lcom_belrovo_android_core_GCommon_);
		return cb_isEqual_Lcom_belrovo_android_core_GCommon_;
	}

	static bool n_IsEqual_Lcom_belrovo_android_core_GCommon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::com.belrovo.android.api.IGTravelMode __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTravelMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The argument keeps its caller's ownership, so it is wrapped with DoNotTransfer rather
		// than released.
		global::com.belrovo.android.core.GCommon p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GCommon> (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.IsEqual (p0);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_isEqual_Lcom_belrovo_android_core_GCommon_;
	public unsafe bool IsEqual (global::com.belrovo.android.core.GCommon p0)
	{
		if (id_isEqual_Lcom_belrovo_android_core_GCommon_ == IntPtr.Zero)
			id_isEqual_Lcom_belrovo_android_core_GCommon_ = JNIEnv.GetMethodID (class_ref, "isEqual", "(Lcom/belrovo/android/core/GCommon;)Z");
		// Stack space for one JNI argument, matching the single parameter in the
		// "(Lcom/belrovo/android/core/GCommon;)Z" signature. It is freed on return, so nothing is
		// allocated on the heap.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isEqual_Lcom_belrovo_android_core_GCommon_, __args);
		return __ret;
	}

	static Delegate cb_decode_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
	static Delegate GetDecode_Lcom_belrovo_android_core_GPrimitive_Handler ()
	{
		if (cb_decode_Lcom_belrovo_android_core_GPrimitive_ == null)
			cb_decode_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Lcom_belrovo_android_core_GPrimitive_);
		return cb_decode_Lcom_belrovo_android_core_GPrimitive_;
	}

	static void n_Decode_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::com.belrovo.android.api.IGTravelMode __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTravelMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Decode (p0);
	}
#pragma warning restore 0169

	IntPtr id_decode_Lcom_belrovo_android_core_GPrimitive_;
	/// <summary>
	/// Passes the GPrimitive through to Java's decode. The void signature means nothing comes back.
	/// </summary>
	public unsafe void Decode (global::com.belrovo.android.core.GPrimitive p0)
	{
		if (id_decode_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
			id_decode_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/belrovo/android/core/GPrimitive;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_decode_Lcom_belrovo_android_core_GPrimitive_, __args);
	}

	static Delegate cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
#pragma warning disable 0169
	static Delegate GetEncode_Lcom_belrovo_android_core_GPrimitive_IHandler ()
	{
		if (cb_encode_Lcom_belrovo_android_core_GPrimitive_I == null)
			cb_encode_Lcom_belrovo_android_core_GPrimitive_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Encode_Lcom_belrovo_android_core_GPrimitive_I);
		return cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
	}

	static void n_Encode_Lcom_belrovo_android_core_GPrimitive_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		global::com.belrovo.android.api.IGTravelMode __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTravelMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Encode (p0, p1);
	}
#pragma warning restore 0169

	IntPtr id_encode_Lcom_belrovo_android_core_GPrimitive_I;
	public unsafe void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1)
	{
		if (id_encode_Lcom_belrovo_android_core_GPrimitive_I == IntPtr.Zero)
			id_encode_Lcom_belrovo_android_core_GPrimitive_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lcom/belrovo/android/core/GPrimitive;I)V");
		// The argument order must match "(GPrimitive;I)V": the object goes in slot 0 and the int
		// in slot 1. Swapping them would pass values of the wrong JNI type.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_encode_Lcom_belrovo_android_core_GPrimitive_I, __args);
	}

	/// <summary>
	/// Binds the interface's Java class name to this type. java_class_ref reads the class handle
	/// from here for the type check in Validate.
	/// </summary>
	internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GTravelMode", typeof (IGTravelModeInvoker));
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the wrapped object's runtime class to the base type, not the interface class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return this.class_ref; }
	}

	/// <summary>
	/// The managed type recorded in _members, which is IGTravelModeInvoker.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
}

}
