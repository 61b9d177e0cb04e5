/*
 * Lets C# code read a Java trigger object, class com/belrovo/android/api/GTrigger, through the
 * IGTrigger interface: a string id and name, a ticket, a time constraint, an integer type and an
 * auto-send flag, plus inherited Decode and Encode. IGTriggerInvoker wraps a JNI handle. It
 * type-checks the handle before the base constructor stores it, then holds a global reference to
 * the object's runtime class for lazy, per-instance method-ID lookups. Outgoing calls use JNIEnv
 * Call*Method and convert the results: strings to managed strings, objects to wrappers that own
 * the returned local reference. Incoming Java calls go through the static n_ methods, whose
 * delegates are created once.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTrigger']"
[global::Android.Runtime.Register ("com/belrovo/android/api/GTrigger", DoNotGenerateAcw=true)]
public partial interface IGTrigger : global::com.belrovo.android.core.IGPersistable, global::com.belrovo.android.core.GCommon {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTrigger']/method[@name='getId' and count(parameter)=0]"
	[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")]
	string Id {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTrigger']/method[@name='getName' and count(parameter)=0]"
	[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")]
	string Name {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTrigger']/method[@name='getTicket' and count(parameter)=0]"
	[Register ("getTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetTicketHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")]
	global::com.belrovo.android.api.GTicket Ticket {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTrigger']/method[@name='getTimeConstraint' and count(parameter)=0]"
	[Register ("getTimeConstraint", "()Lcom/belrovo/android/api/GTimeConstraint;", "GetGetTimeConstraintHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")]
	global::com.belrovo.android.api.IGTimeConstraint TimeConstraint {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTrigger']/method[@name='getType' and count(parameter)=0]"
	[Register ("getType", "()I", "GetGetTypeHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")]
	int Type {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTrigger']/method[@name='autoSend' and count(parameter)=0]"
	[Register ("autoSend", "()Z", "GetAutoSendHandler:com.belrovo.android.api.IGTriggerInvoker, EnRouteApi.Android")]
	bool AutoSend ();
}

/// <summary>
/// Managed wrapper for a Java object implementing GTrigger. The Get…Handler names in the
/// interface's Register attributes refer to this class.
/// </summary>
[global::Android.Runtime.Register ("com/belrovo/android/api/GTrigger", DoNotGenerateAcw=true)]
internal class IGTriggerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGTrigger {
	/// <summary>
	/// Global reference to the wrapped object's actual class. All getMethodID lookups depend on it,
	/// so it must not be used after Dispose sets it back to zero.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the existing or a new peer for the handle, typed as IGTrigger.
	/// </summary>
	public static new IGTrigger GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IGTrigger> (handle, transfer);
	}

	/// <summary>
	/// Checked against the GTrigger interface class from _members. A non-implementing object throws
	/// InvalidCastException, with its real class name in the message, before the wrapper is built.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GTrigger"));
		return handle;
	}

	/// <summary>
	/// The global reference is deleted once, and zeroing it makes repeated Dispose calls harmless
	/// before the base releases the object handle.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The class reference comes from GetObjectClass as a local reference. It is kept as a global
	/// one so it outlives the current JNI frame, and the local one is freed at once.
	/// </summary>
	public IGTriggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// One delegate per method for the whole process, created on the first request through
	/// GetGetIdHandler.
	/// </summary>
	static Delegate cb_getId;
#pragma warning disable 0169
	static Delegate GetGetIdHandler ()
	{
		if (cb_getId == null)
			cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
		return cb_getId;
	}

	/// <summary>
	/// For a Java caller of getId on a managed implementation, the managed string becomes a new
	/// Java string returned as a local reference.
	/// </summary>
	static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
	{
		global::com.belrovo.android.api.IGTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.Id);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cache for this instance. The lookup happens only while it is still zero.
	/// </summary>
	IntPtr id_getId;
	public string Id {
		get {
			if (id_getId == IntPtr.Zero)
				id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
			// GetString copies the returned Java string into a managed string. TransferLocalRef
			// makes it free the local reference afterwards.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getName;
#pragma warning disable 0169
	static Delegate GetGetNameHandler ()
	{
		if (cb_getName == null)
			cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
		return cb_getName;
	}

	/// <summary>
	/// Same path as n_GetId: the managed Name is converted into a new Java string for the caller.
	/// </summary>
	static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
	{
		global::com.belrovo.android.api.IGTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.Name);
	}
#pragma warning restore 0169

	IntPtr id_getName;
	public string Name {
		get {
			if (id_getName == IntPtr.Zero)
				id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
			// Converts and frees the local reference exactly as Id does, so each call yields a
			// fresh managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getTicket;
#pragma warning disable 0169
	static Delegate GetGetTicketHandler ()
	{
		if (cb_getTicket == null)
			cb_getTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicket);
		return cb_getTicket;
	}

	/// <summary>
	/// The ticket's Java peer is handed back as a new local reference for the caller to own.
	/// </summary>
	static IntPtr n_GetTicket (IntPtr jnienv, IntPtr native__this)
	{
		global::com.belrovo.android.api.IGTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Ticket);
	}
#pragma warning restore 0169

	IntPtr id_getTicket;
	public global::com.belrovo.android.api.GTicket Ticket {
		get {
			if (id_getTicket == IntPtr.Zero)
				id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
			// The wrapper returned for the ticket takes ownership of the local reference from
			// CallObjectMethod.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getTimeConstraint;
#pragma warning disable 0169
	static Delegate GetGetTimeConstraintHandler ()
	{
		if (cb_getTimeConstraint == null)
			cb_getTimeConstraint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeConstraint);
		return cb_getTimeConstraint;
	}

	/// <summary>
	/// TimeConstraint is typed as an interface, so its Java peer is returned the same way as any
	/// object result.
	/// </summary>
	static IntPtr n_GetTimeConstraint (IntPtr jnienv, IntPtr native__this)
	{
		global::com.belrovo.android.api.IGTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.TimeConstraint);
	}
#pragma warning restore 0169

	IntPtr id_getTimeConstraint;
	public global::com.belrovo.android.api.IGTimeConstraint TimeConstraint {
		get {
			if (id_getTimeConstraint == IntPtr.Zero)
				id_getTimeConstraint = JNIEnv.GetMethodID (class_ref, "getTimeConstraint", "()Lcom/belrovo/android/api/GTimeConstraint;");
			// The JNI signature names GTimeConstraint while the C# type is IGTimeConstraint.
			// GetObject produces a wrapper typed as that interface and takes over the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTimeConstraint> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTimeConstraint), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getType;
#pragma warning disable 0169
	static Delegate GetGetTypeHandler ()
	{
		if (cb_getType == null)
			cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
		return cb_getType;
	}

	/// <summary>
	/// An int result passes straight back to Java with no conversion.
	/// </summary>
	static int n_GetType (IntPtr jnienv, IntPtr native__this)
	{
		global::com.belrovo.android.api.IGTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Type;
	}
#pragma warning restore 0169

	IntPtr id_getType;
	public int Type {
		get {
			if (id_getType == IntPtr.Zero)
				id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
			// Returns the Java int as is. The code gives no meaning to particular values.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getType);
		}
	}

	static Delegate cb_autoSend;
#pragma warning disable 0169
	static Delegate GetAutoSendHandler ()
	{
		if (cb_autoSend == null)
			cb_autoSend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AutoSend);
		return cb_autoSend;
	}

	/// <summary>
	/// The managed AutoSend result is returned to Java as its boolean.
	/// </summary>
	static bool n_AutoSend (IntPtr jnienv, IntPtr native__this)
	{
		global::com.belrovo.android.api.IGTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.AutoSend ();
	}
#pragma warning restore 0169

	IntPtr id_autoSend;
	/// <summary>
	/// Exposed as a method, not a property, matching the Java method autoSend with the "()Z"
	/// signature.
	/// </summary>
	public bool AutoSend ()
	{
		if (id_autoSend == IntPtr.Zero)
			id_autoSend = JNIEnv.GetMethodID (class_ref, "autoSend", "()Z");
		return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_autoSend);
	}

	static Delegate cb_decode_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
	static Delegate GetDecode_Lcom_belrovo_android_core_GPrimitive_Handler ()
	{
		if (cb_decode_Lcom_belrovo_android_core_GPrimitive_ == null)
			cb_decode_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Lcom_belrovo_android_core_GPrimitive_);
		return cb_decode_Lcom_belrovo_android_core_GPrimitive_;
	}

	/// <summary>
	/// The GPrimitive argument stays owned by the Java caller (DoNotTransfer) while the managed
	/// Decode runs.
	/// </summary>
	static void n_Decode_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::com.belrovo.android.api.IGTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Decode (p0);
	}
#pragma warning restore 0169

	IntPtr id_decode_Lcom_belrovo_android_core_GPrimitive_;
	/// <summary>
	/// One-slot JValue buffer on the stack for the single GPrimitive argument, then a void call
	/// into Java's decode.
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

	/// <summary>
	/// Wraps the incoming object without taking ownership and passes the int through unchanged.
	/// </summary>
	static void n_Encode_Lcom_belrovo_android_core_GPrimitive_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		global::com.belrovo.android.api.IGTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Encode (p0, p1);
	}
#pragma warning restore 0169

	IntPtr id_encode_Lcom_belrovo_android_core_GPrimitive_I;
	public unsafe void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1)
	{
		if (id_encode_Lcom_belrovo_android_core_GPrimitive_I == IntPtr.Zero)
			id_encode_Lcom_belrovo_android_core_GPrimitive_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lcom/belrovo/android/core/GPrimitive;I)V");
		// The two slots follow the "(GPrimitive;I)V" order, object first and then int. A different
		// order or count would not match the cached method ID.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_encode_Lcom_belrovo_android_core_GPrimitive_I, __args);
	}

	/// <summary>
	/// Holds the GTrigger interface class. Validate reads it through java_class_ref, while instance
	/// calls use the runtime class in class_ref.
	/// </summary>
	internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GTrigger", typeof (IGTriggerInvoker));
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The base type gets the wrapped object's runtime class as this peer's class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return this.class_ref; }
	}

	/// <summary>
	/// Reports IGTriggerInvoker, the type registered in _members, as the managed peer type.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
}

}
