/*
 * Lets managed code use a Java object that implements com/belrovo/android/api/GGeoTrigger through
 * JNI, and lets Java call back into a managed implementation of the same interface. Each Java
 * method has three parts: a method ID cached on first use, a managed member that calls through
 * that ID, and a handler getter that builds a delegate once around a static n_ function. Each n_
 * function finds the managed peer for the incoming handle and forwards the call to it. The
 * constructor checks the handle and keeps a global reference to the object's runtime class, and
 * every ID lookup uses that class, so lookups depend on it until Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api
{
	[global::Android.Runtime.RegisterAttribute("com/belrovo/android/api/GGeoTrigger", DoNotGenerateAcw=true)]
	internal class IGGeoTriggerInvoker : global::Java.Lang.Object, IGGeoTrigger
	{

		/// <summary>
		/// Peer metadata keyed by the Java interface name; it supplies the interface class for
		/// Validate and the managed type for ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GGeoTrigger", typeof (IGGeoTriggerInvoker));

		/// <summary>
		/// The class of the interface itself, not the concrete class of the wrapped instance that
		/// class_ref holds; it is used only for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the instance's concrete Java class, so inherited lookups resolve
		/// against the real implementation rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for the handle, typed as the interface; transfer states
		/// whether the wrapper takes over the caller's reference.
		/// </summary>
		public static new IGGeoTrigger GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGGeoTrigger> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface throws before any reference is stored; the message names the object's actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GGeoTrigger"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and zeroes the field, so a second Dispose skips the
		/// delete; this happens before the base releases the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method-ID lookup below
		/// uses it.
		/// </summary>
		IntPtr class_ref;

		public IGGeoTriggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame, so it
			// is promoted to a global one and the local is freed at once rather than left to pile
			// up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for getRegion, created on the first handler request and reused afterwards.
		/// </summary>
		static Delegate cb_getRegion;
#pragma warning disable 0169
		static Delegate GetGetRegionHandler ()
		{
			if (cb_getRegion == null) {
				cb_getRegion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegion);
			}
			return cb_getRegion;
		}

		/// <summary>
		/// Entry point when Java calls getRegion on a managed implementation; DoNotTransfer because
		/// the this-handle still belongs to the Java caller, and the result goes back as a local
		/// reference Java can use in this frame.
		/// </summary>
		static IntPtr n_GetRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGeoTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Region);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means getRegion has not been looked up yet; the ID is resolved once per wrapper
		/// against class_ref.
		/// </summary>
		IntPtr id_getRegion;
		public global::com.belrovo.android.core.IGRegion Region {
			get {
				if (id_getRegion == IntPtr.Zero)
					id_getRegion = JNIEnv.GetMethodID (class_ref, "getRegion", "()Lcom/belrovo/android/core/GRegion;");
				// CallObjectMethod returns a new local reference; TransferLocalRef hands it to the
				// wrapper, which takes it over.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGRegion> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRegion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTransition;
#pragma warning disable 0169
		static Delegate GetGetTransitionHandler ()
		{
			if (cb_getTransition == null) {
				cb_getTransition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTransition);
			}
			return cb_getTransition;
		}

		static int n_GetTransition (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGeoTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed int straight back, matching the "()I" signature.
			return __this.Transition;
		}
#pragma warning restore 0169

		IntPtr id_getTransition;
		/// <summary>
		/// Reads the Java int from getTransition; the value is returned as is, with no mapping to
		/// managed constants.
		/// </summary>
		public int Transition {
			get {
				if (id_getTransition == IntPtr.Zero)
					id_getTransition = JNIEnv.GetMethodID (class_ref, "getTransition", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getTransition);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null) {
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			}
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGeoTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed string into a new Java string and returns its handle to the Java
			// caller.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString copies the returned Java string into a managed string and, with
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null) {
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			}
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGeoTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string round trip as n_GetId, for the name.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTicket;
#pragma warning disable 0169
		static Delegate GetGetTicketHandler ()
		{
			if (cb_getTicket == null) {
				cb_getTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicket);
			}
			return cb_getTicket;
		}

		static IntPtr n_GetTicket (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGeoTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike Region and TimeConstraint, the value here is the concrete class GTicket
			// rather than an interface.
			return JNIEnv.ToLocalJniHandle (__this.Ticket);
		}
#pragma warning restore 0169

		IntPtr id_getTicket;
		public global::com.belrovo.android.api.GTicket Ticket {
			get {
				if (id_getTicket == IntPtr.Zero)
					id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
				// The Java return type is the class com/belrovo/android/api/GTicket, so the
				// wrapper is resolved as that class.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimeConstraint;
#pragma warning disable 0169
		static Delegate GetGetTimeConstraintHandler ()
		{
			if (cb_getTimeConstraint == null) {
				cb_getTimeConstraint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeConstraint);
			}
			return cb_getTimeConstraint;
		}

		static IntPtr n_GetTimeConstraint (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGeoTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed time constraint back into a local JNI reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.TimeConstraint);
		}
#pragma warning restore 0169

		IntPtr id_getTimeConstraint;
		public global::com.belrovo.android.api.IGTimeConstraint TimeConstraint {
			get {
				if (id_getTimeConstraint == IntPtr.Zero)
					id_getTimeConstraint = JNIEnv.GetMethodID (class_ref, "getTimeConstraint", "()Lcom/belrovo/android/api/GTimeConstraint;");
				// The Java signature names GTimeConstraint while the managed result is the
				// IGTimeConstraint interface, so any implementing wrapper is accepted.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTimeConstraint> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTimeConstraint), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null) {
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			}
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGeoTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the managed Type value unchanged.
			return __this.Type;
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public int Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				// Int result from getType, read the same way as Transition.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getType);
			}
		}

		static Delegate cb_autoSend;
#pragma warning disable 0169
		static Delegate GetAutoSendHandler ()
		{
			if (cb_autoSend == null) {
				cb_autoSend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AutoSend);
			}
			return cb_autoSend;
		}

		static bool n_AutoSend (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGeoTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool is marshalled back as the Java boolean that autoSend's "()Z" signature
			// expects.
			return __this.AutoSend ();
		}
#pragma warning restore 0169

		IntPtr id_autoSend;
		/// <summary>
		/// Calls the Java autoSend method; it is exposed as a method, not a property, because the
		/// Java name has no get prefix.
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
			if (cb_decode_Lcom_belrovo_android_core_GPrimitive_ == null) {
				cb_decode_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Lcom_belrovo_android_core_GPrimitive_);
			}
			return cb_decode_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// The argument handle is wrapped with DoNotTransfer because the Java caller still owns
		/// native_p0; the wrapper must not release it.
		/// </summary>
		static void n_Decode_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGeoTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Decode (p0);
		}
#pragma warning restore 0169

		IntPtr id_decode_Lcom_belrovo_android_core_GPrimitive_;
		public unsafe void Decode (global::com.belrovo.android.core.GPrimitive p0)
		{
			if (id_decode_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_decode_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/belrovo/android/core/GPrimitive;)V");
			// One stack slot for the single argument; the pointer is valid only for this call,
			// which is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call; any Java exception thrown by decode surfaces here.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_decode_Lcom_belrovo_android_core_GPrimitive_, __args);
		}

		static Delegate cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
#pragma warning disable 0169
		static Delegate GetEncode_Lcom_belrovo_android_core_GPrimitive_IHandler ()
		{
			if (cb_encode_Lcom_belrovo_android_core_GPrimitive_I == null) {
				cb_encode_Lcom_belrovo_android_core_GPrimitive_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Encode_Lcom_belrovo_android_core_GPrimitive_I);
			}
			return cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
		}

		/// <summary>
		/// The int arrives as a plain value and needs no conversion; only the object argument is
		/// wrapped.
		/// </summary>
		static void n_Encode_Lcom_belrovo_android_core_GPrimitive_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::com.belrovo.android.api.IGGeoTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Encode (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_encode_Lcom_belrovo_android_core_GPrimitive_I;
		public unsafe void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1)
		{
			if (id_encode_Lcom_belrovo_android_core_GPrimitive_I == IntPtr.Zero)
				id_encode_Lcom_belrovo_android_core_GPrimitive_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lcom/belrovo/android/core/GPrimitive;I)V");
			// Two slots in signature order, object then int; reordering them would not match
			// "(Lcom/belrovo/android/core/GPrimitive;I)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Invokes encode with the packed arguments; nothing is returned, so no reference
			// ownership has to be handled.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_encode_Lcom_belrovo_android_core_GPrimitive_I, __args);
		}

	}
}
