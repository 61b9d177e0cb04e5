/*
 * Wraps a Java object that implements com/belrovo/android/api/GInvite so managed code can read and
 * change it through JNI, and lets Java call back into a managed implementation of the same
 * interface. Outbound, each property or method looks up its Java method ID the first time it is
 * used, against class_ref, the global reference to the object's runtime class taken in the
 * constructor. It then puts any argument into a one-slot stack JValue array and turns the result
 * back into a string, wrapper or primitive. Inbound, each cached cb_ delegate wraps a static n_
 * method that finds the managed peer for the incoming handle and forwards to the member of the
 * same name. The constructor checks the handle's type before anything else, and Dispose releases
 * and clears class_ref.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {

	/// <summary>
	/// Managed invoker for the Java interface com/belrovo/android/api/GInvite. Each member looks up
	/// the Java method once by name and signature, then calls it on the wrapped handle. The static
	/// n_ methods run in the other direction: they receive a call from Java, resolve the managed
	/// peer and forward to the matching managed member.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GInvite", DoNotGenerateAcw=true)]
	internal class GInviteInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.GInvite {
		/// <summary>
		/// Global JNI reference to the concrete Java class of the wrapped object, not to the
		/// GInvite interface, so every GetMethodID below resolves against the implementing class.
		/// It is created once in the constructor and read by all outbound members and by
		/// ThresholdClass. Dispose releases it, and zero means it has been released.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Interface class reference held by the static _members table, used by Validate for the
		/// type check. Unlike class_ref it is shared by all instances, and Dispose does not delete
		/// it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Turns a raw handle into a managed GInvite through the base class lookup; new hides the
		/// base static of the same name. transfer states whether the caller's reference passes to
		/// the returned wrapper or stays with the caller.
		/// </summary>
		public static new global::com.belrovo.android.api.GInvite GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call. A handle whose object does not
		/// implement GInvite therefore throws before the base class takes the handle and before
		/// class_ref is built. The message names the Java class of the handle and the target
		/// interface, and the exception propagates out of the constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GInvite"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref before the base class drops the object handle. Because of the zero
		/// check, a second Dispose call does nothing to the class reference. Clearing the field
		/// afterwards means ThresholdClass reports zero instead of a deleted reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps an existing Java object. transfer tells the base class whether it takes over the
		/// incoming reference, and Validate has already run by the time this body executes.
		/// </summary>
		public GInviteInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lives as long as this invoker, and
			// the local one is deleted at once so it does not occupy a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getBrand. The handler below builds it on
		/// first request and returns the same instance while the field stays set.
		/// </summary>
		static Delegate cb_getBrand;
#pragma warning disable 0169
		/// <summary>
		/// CreateDelegate wraps n_GetBrand in the runtime's native-call wrapper. The cast to Func
		/// fixes the exact shape Java calls through: JNIEnv pointer, object handle, and a returned
		/// string handle.
		/// </summary>
		static Delegate GetGetBrandHandler ()
		{
			if (cb_getBrand == null)
				cb_getBrand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrand);
			return cb_getBrand;
		}

		/// <summary>
		/// Entry point for a Java call. DoNotTransfer is used because the JNI caller still owns
		/// native__this. The managed peer is found and its Brand read, and NewString makes a fresh
		/// local reference that becomes the Java return value.
		/// </summary>
		static IntPtr n_GetBrand (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Brand);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java calls to setBrand, built lazily in the same way as the getBrand
		/// callback.
		/// </summary>
		static Delegate cb_setBrand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBrand_Ljava_lang_String_Handler ()
		{
			if (cb_setBrand_Ljava_lang_String_ == null)
				cb_setBrand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBrand_Ljava_lang_String_);
			return cb_setBrand_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is read with
		/// DoNotTransfer and left for the JNI frame to release. The managed copy is then assigned
		/// to the peer's Brand.
		/// </summary>
		static void n_SetBrand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Brand = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance rather than statically because they are resolved
		/// against class_ref, which can be a different implementing class for each wrapped object.
		/// Zero marks an ID not yet looked up.
		/// </summary>
		IntPtr id_getBrand;
		IntPtr id_setBrand_Ljava_lang_String_;
		public unsafe string? Brand {
			// CallObjectMethod returns a local reference to the Java string. TransferLocalRef lets
			// GetString convert it and release that reference, so repeated reads do not pile up
			// local references.
			get {
				if (id_getBrand == IntPtr.Zero)
					id_getBrand = JNIEnv.GetMethodID (class_ref, "getBrand", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBrand), JniHandleOwnership.TransferLocalRef);
			}
			// The Java string from NewString is a local reference owned here, so it is deleted
			// right after the call. The one-slot argument array comes from stackalloc and goes
			// away when the setter returns.
			set {
				if (id_setBrand_Ljava_lang_String_ == IntPtr.Zero)
					id_setBrand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBrand", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (Handle, id_setBrand_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Code is bound in one direction each way: this callback reads it for Java, and there is
		/// no setCode callback.
		/// </summary>
		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Code);
		}
#pragma warning restore 0169

		IntPtr id_getCode;
		/// <summary>
		/// Read-only here, because only getCode is looked up. It uses the same take-and-release
		/// handling of the returned string as the Brand getter.
		/// </summary>
		public unsafe string? Code {
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isCreateOnly;
#pragma warning disable 0169
		static Delegate GetIsCreateOnlyHandler ()
		{
			if (cb_isCreateOnly == null)
				cb_isCreateOnly = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCreateOnly);
			return cb_isCreateOnly;
		}

		/// <summary>
		/// Booleans cross JNI by value, so unlike the string callbacks there is no reference to
		/// create or read. The peer's CreateOnly is returned as it is.
		/// </summary>
		static bool n_IsCreateOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreateOnly;
		}
#pragma warning restore 0169

		static Delegate cb_setCreateOnly_Z;
#pragma warning disable 0169
		static Delegate GetSetCreateOnly_ZHandler ()
		{
			if (cb_setCreateOnly_Z == null)
				cb_setCreateOnly_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCreateOnly_Z);
			return cb_setCreateOnly_Z;
		}

		/// <summary>
		/// p0 arrives as a plain bool, so it is assigned to the peer without any conversion or
		/// reference handling.
		/// </summary>
		static void n_SetCreateOnly_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateOnly = p0;
		}
#pragma warning restore 0169

		IntPtr id_isCreateOnly;
		IntPtr id_setCreateOnly_Z;
		/// <summary>
		/// The Java getter is named isCreateOnly and the setter setCreateOnly. Both are joined
		/// under one managed property, and each ID is resolved only when its side is first used.
		/// </summary>
		public unsafe bool CreateOnly {
			get {
				if (id_isCreateOnly == IntPtr.Zero)
					id_isCreateOnly = JNIEnv.GetMethodID (class_ref, "isCreateOnly", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isCreateOnly);
			}
			// A bool JValue holds no reference, which is why this setter, unlike the string
			// setters, has no DeleteLocalRef after the call.
			set {
				if (id_setCreateOnly_Z == IntPtr.Zero)
					id_setCreateOnly_Z = JNIEnv.GetMethodID (class_ref, "setCreateOnly", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setCreateOnly_Z, __args);
			}
		}

		static Delegate cb_getCreatedTime;
#pragma warning disable 0169
		static Delegate GetGetCreatedTimeHandler ()
		{
			if (cb_getCreatedTime == null)
				cb_getCreatedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedTime);
			return cb_getCreatedTime;
		}

		/// <summary>
		/// A Java long crosses JNI as a 64-bit value, so the peer's CreatedTime is returned
		/// unchanged.
		/// </summary>
		static long n_GetCreatedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreatedTime;
		}
#pragma warning restore 0169

		IntPtr id_getCreatedTime;
		/// <summary>
		/// Signature ()J is a Java long, returned as a C# long. The code does not interpret the
		/// value, so its unit is whatever the Java object uses.
		/// </summary>
		public unsafe long CreatedTime {
			get {
				if (id_getCreatedTime == IntPtr.Zero)
					id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getCreatedTime);
			}
		}

		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference for the peer's Error object, which
		/// becomes the Java return value.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		IntPtr id_getError;
		/// <summary>
		/// The Java signature returns GServerError, while the managed type is IGServerError.
		/// GetObject with TransferLocalRef wraps the returned local reference and takes it over.
		/// </summary>
		public unsafe global::com.belrovo.android.api.IGServerError? Error {
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/belrovo/android/api/GServerError;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGServerError> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLastViewTime;
#pragma warning disable 0169
		static Delegate GetGetLastViewTimeHandler ()
		{
			if (cb_getLastViewTime == null)
				cb_getLastViewTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastViewTime);
			return cb_getLastViewTime;
		}

		static long n_GetLastViewTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastViewTime;
		}
#pragma warning restore 0169

		IntPtr id_getLastViewTime;
		/// <summary>
		/// Same ()J mapping as CreatedTime. It is read-only, with no setter bound in either
		/// direction.
		/// </summary>
		public unsafe long LastViewTime {
			get {
				if (id_getLastViewTime == IntPtr.Zero)
					id_getLastViewTime = JNIEnv.GetMethodID (class_ref, "getLastViewTime", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getLastViewTime);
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

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		/// <summary>
		/// Read-only string with the same take-and-release handling of the returned reference as
		/// the Brand getter.
		/// </summary>
		public unsafe string? Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReference;
#pragma warning disable 0169
		static Delegate GetGetReferenceHandler ()
		{
			if (cb_getReference == null)
				cb_getReference = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReference);
			return cb_getReference;
		}

		static IntPtr n_GetReference (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Reference);
		}
#pragma warning restore 0169

		static Delegate cb_setReference_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetReference_Ljava_lang_String_Handler ()
		{
			if (cb_setReference_Ljava_lang_String_ == null)
				cb_setReference_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReference_Ljava_lang_String_);
			return cb_setReference_Ljava_lang_String_;
		}

		/// <summary>
		/// Same handling as the setBrand callback: the caller's string reference is read without
		/// taking it over, then assigned to the peer's Reference.
		/// </summary>
		static void n_SetReference_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Reference = p0;
		}
#pragma warning restore 0169

		IntPtr id_getReference;
		IntPtr id_setReference_Ljava_lang_String_;
		/// <summary>
		/// Read and write go through separate IDs, getReference and setReference, each looked up
		/// the first time its side is used. Code that only reads never resolves the setter ID.
		/// </summary>
		public unsafe string? Reference {
			get {
				if (id_getReference == IntPtr.Zero)
					id_getReference = JNIEnv.GetMethodID (class_ref, "getReference", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReference), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setReference_Ljava_lang_String_ == IntPtr.Zero)
					id_setReference_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReference", "(Ljava/lang/String;)V");
				// Local string reference made for the call, deleted once CallVoidMethod returns.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (Handle, id_setReference_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getRequestTicket;
#pragma warning disable 0169
		static Delegate GetGetRequestTicketHandler ()
		{
			if (cb_getRequestTicket == null)
				cb_getRequestTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestTicket);
			return cb_getRequestTicket;
		}

		static IntPtr n_GetRequestTicket (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The peer's ticket is handed to Java as a new local reference via ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.RequestTicket);
		}
#pragma warning restore 0169

		static Delegate cb_setRequestTicket_Lcom_belrovo_android_api_GTicket_;
#pragma warning disable 0169
		static Delegate GetSetRequestTicket_Lcom_belrovo_android_api_GTicket_Handler ()
		{
			if (cb_setRequestTicket_Lcom_belrovo_android_api_GTicket_ == null)
				cb_setRequestTicket_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestTicket_Lcom_belrovo_android_api_GTicket_);
			return cb_setRequestTicket_Lcom_belrovo_android_api_GTicket_;
		}

		/// <summary>
		/// The incoming GTicket reference is wrapped with DoNotTransfer, so the managed wrapper
		/// does not take over the Java caller's reference before it is assigned to the peer.
		/// </summary>
		static void n_SetRequestTicket_Lcom_belrovo_android_api_GTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::com.belrovo.android.api.GTicket? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestTicket = p0;
		}
#pragma warning restore 0169

		IntPtr id_getRequestTicket;
		IntPtr id_setRequestTicket_Lcom_belrovo_android_api_GTicket_;
		public unsafe global::com.belrovo.android.api.GTicket? RequestTicket {
			get {
				if (id_getRequestTicket == IntPtr.Zero)
					id_getRequestTicket = JNIEnv.GetMethodID (class_ref, "getRequestTicket", "()Lcom/belrovo/android/api/GTicket;");
				// Wraps the returned local reference, taking it over with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod  (Handle, id_getRequestTicket), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setRequestTicket_Lcom_belrovo_android_api_GTicket_ == IntPtr.Zero)
					id_setRequestTicket_Lcom_belrovo_android_api_GTicket_ = JNIEnv.GetMethodID (class_ref, "setRequestTicket", "(Lcom/belrovo/android/api/GTicket;)V");
				JValue* __args = stackalloc JValue [1];
				// Null is sent as a zero handle, which Java receives as null. Otherwise the
				// interface value is cast to Java.Lang.Object to reach its existing Handle. No new
				// reference is made, so unlike the string setters nothing is deleted after the
				// call. A value that is not a Java.Lang.Object fails the cast with
				// InvalidCastException.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_setRequestTicket_Lcom_belrovo_android_api_GTicket_, __args);
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetState);
			return cb_getState;
		}

		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.State;
		}
#pragma warning restore 0169

		IntPtr id_getState;
		public unsafe int State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getState);
			}
		}

		static Delegate cb_getSubtype;
#pragma warning disable 0169
		static Delegate GetGetSubtypeHandler ()
		{
			if (cb_getSubtype == null)
				cb_getSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubtype);
			return cb_getSubtype;
		}

		static IntPtr n_GetSubtype (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Subtype);
		}
#pragma warning restore 0169

		IntPtr id_getSubtype;
		/// <summary>
		/// Read-only string, handled like the other string getters: the local reference from
		/// CallObjectMethod is taken over and released by GetString.
		/// </summary>
		public unsafe string? Subtype {
			get {
				if (id_getSubtype == IntPtr.Zero)
					id_getSubtype = JNIEnv.GetMethodID (class_ref, "getSubtype", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSubtype), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		IntPtr id_getText;
		/// <summary>
		/// Read-only string, bound only through getText.
		/// </summary>
		public unsafe string? Text {
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		IntPtr id_getUrl;
		/// <summary>
		/// Read-only string, bound only through getUrl. The invoker does not parse or check its
		/// content.
		/// </summary>
		public unsafe string? Url {
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getViewerUsers;
#pragma warning disable 0169
		static Delegate GetGetViewerUsersHandler ()
		{
			if (cb_getViewerUsers == null)
				cb_getViewerUsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewerUsers);
			return cb_getViewerUsers;
		}

		static IntPtr n_GetViewerUsers (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewerUsers);
		}
#pragma warning restore 0169

		IntPtr id_getViewerUsers;
		/// <summary>
		/// Object getter, unlike Viewers, which is an int from getViewers. The two are separate
		/// Java calls, and nothing here ties the count to the object.
		/// </summary>
		public unsafe global::com.belrovo.android.api.IGInviteViewers? ViewerUsers {
			get {
				if (id_getViewerUsers == IntPtr.Zero)
					id_getViewerUsers = JNIEnv.GetMethodID (class_ref, "getViewerUsers", "()Lcom/belrovo/android/api/GInviteViewers;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGInviteViewers> (JNIEnv.CallObjectMethod  (Handle, id_getViewerUsers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getViewers;
#pragma warning disable 0169
		static Delegate GetGetViewersHandler ()
		{
			if (cb_getViewers == null)
				cb_getViewers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewers);
			return cb_getViewers;
		}

		static int n_GetViewers (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Viewers;
		}
#pragma warning restore 0169

		IntPtr id_getViewers;
		/// <summary>
		/// Plain int from getViewers, returned unchanged.
		/// </summary>
		public unsafe int Viewers {
			get {
				if (id_getViewers == IntPtr.Zero)
					id_getViewers = JNIEnv.GetMethodID (class_ref, "getViewers", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getViewers);
			}
		}

		static Delegate cb_getViewing;
#pragma warning disable 0169
		static Delegate GetGetViewingHandler ()
		{
			if (cb_getViewing == null)
				cb_getViewing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewing);
			return cb_getViewing;
		}

		static int n_GetViewing (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Viewing;
		}
#pragma warning restore 0169

		IntPtr id_getViewing;
		/// <summary>
		/// Plain int from getViewing. Like Viewers, it is separate from the object returned by
		/// ViewingUsers.
		/// </summary>
		public unsafe int Viewing {
			get {
				if (id_getViewing == IntPtr.Zero)
					id_getViewing = JNIEnv.GetMethodID (class_ref, "getViewing", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getViewing);
			}
		}

		static Delegate cb_getViewingUsers;
#pragma warning disable 0169
		static Delegate GetGetViewingUsersHandler ()
		{
			if (cb_getViewingUsers == null)
				cb_getViewingUsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewingUsers);
			return cb_getViewingUsers;
		}

		static IntPtr n_GetViewingUsers (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewingUsers);
		}
#pragma warning restore 0169

		IntPtr id_getViewingUsers;
		/// <summary>
		/// Uses the same Java return type as ViewerUsers, GInviteViewers, but through its own
		/// method getViewingUsers and its own cached ID.
		/// </summary>
		public unsafe global::com.belrovo.android.api.IGInviteViewers? ViewingUsers {
			get {
				if (id_getViewingUsers == IntPtr.Zero)
					id_getViewingUsers = JNIEnv.GetMethodID (class_ref, "getViewingUsers", "()Lcom/belrovo/android/api/GInviteViewers;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGInviteViewers> (JNIEnv.CallObjectMethod  (Handle, id_getViewingUsers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Visible = p0;
		}
#pragma warning restore 0169

		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
		/// <summary>
		/// Same pattern as CreateOnly: the Java methods isVisible and setVisible are joined under
		/// one managed property, and the bool is passed by value.
		/// </summary>
		public unsafe bool Visible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isVisible);
			}
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setVisible_Z, __args);
			}
		}

		static Delegate cb_applyBrand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetApplyBrand_Ljava_lang_String_Handler ()
		{
			if (cb_applyBrand_Ljava_lang_String_ == null)
				cb_applyBrand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyBrand_Ljava_lang_String_);
			return cb_applyBrand_Ljava_lang_String_;
		}

		static void n_ApplyBrand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java call to the peer's ApplyBrand method rather than to the Brand
			// setter, even though the argument is handled the same way.
			__this.ApplyBrand (p0);
		}
#pragma warning restore 0169

		IntPtr id_applyBrand_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java applyBrand with p0. The string is put into the call and released exactly
		/// as in the Brand setter, but nothing here reads Brand afterwards, so any effect on it is
		/// up to the Java object.
		/// </summary>
		public unsafe void ApplyBrand (string? p0)
		{
			if (id_applyBrand_Ljava_lang_String_ == IntPtr.Zero)
				id_applyBrand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "applyBrand", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_applyBrand_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The clone the peer returns is given to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		IntPtr id_clone;
		/// <summary>
		/// The Java clone returns a GInvite. GetObject takes over the returned local reference,
		/// giving a separate managed wrapper for the object Java handed back.
		/// </summary>
		public unsafe global::com.belrovo.android.api.GInvite? Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/belrovo/android/api/GInvite;");
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_completeClientSideSend_Z;
#pragma warning disable 0169
		static Delegate GetCompleteClientSideSend_ZHandler ()
		{
			if (cb_completeClientSideSend_Z == null)
				cb_completeClientSideSend_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_CompleteClientSideSend_Z);
			return cb_completeClientSideSend_Z;
		}

		static bool n_CompleteClientSideSend_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CompleteClientSideSend (p0);
		}
#pragma warning restore 0169

		IntPtr id_completeClientSideSend_Z;
		/// <summary>
		/// Signature (Z)Z: one boolean argument and a boolean result, both passed by value, so no
		/// references are created or deleted.
		/// </summary>
		public unsafe bool CompleteClientSideSend (bool p0)
		{
			if (id_completeClientSideSend_Z == IntPtr.Zero)
				id_completeClientSideSend_Z = JNIEnv.GetMethodID (class_ref, "completeClientSideSend", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_completeClientSideSend_Z, __args);
		}

		static Delegate cb_getAddress;
#pragma warning disable 0169
		static Delegate GetgetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getAddress);
			return cb_getAddress;
		}

		static IntPtr n_getAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// getAddress and getType keep their Java names as managed methods instead of becoming
			// properties, and their handler and callback names follow the same lower-case form.
			return JNIEnv.NewString (__this.getAddress ());
		}
#pragma warning restore 0169

		IntPtr id_getAddress;
		/// <summary>
		/// Read-only string with the same take-and-release handling of the returned reference as
		/// the property getters.
		/// </summary>
		public unsafe string? getAddress ()
		{
			if (id_getAddress == IntPtr.Zero)
				id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAddress), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetgetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_getType);
			return cb_getType;
		}

		static int n_getType (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.getType ();
		}
#pragma warning restore 0169

		IntPtr id_getType;
		/// <summary>
		/// Signature ()I. The int is returned unchanged, separate from the State property.
		/// </summary>
		public unsafe int getType ()
		{
			if (id_getType == IntPtr.Zero)
				id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_getType);
		}

		static Delegate cb_initiateClientSideSend;
#pragma warning disable 0169
		static Delegate GetInitiateClientSideSendHandler ()
		{
			if (cb_initiateClientSideSend == null)
				cb_initiateClientSideSend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_InitiateClientSideSend);
			return cb_initiateClientSideSend;
		}

		static bool n_InitiateClientSideSend (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InitiateClientSideSend ();
		}
#pragma warning restore 0169

		IntPtr id_initiateClientSideSend;
		/// <summary>
		/// Signature ()Z. The invoker keeps no state between InitiateClientSideSend and
		/// CompleteClientSideSend, so nothing in this class checks the order in which they are
		/// called.
		/// </summary>
		public unsafe bool InitiateClientSideSend ()
		{
			if (id_initiateClientSideSend == IntPtr.Zero)
				id_initiateClientSideSend = JNIEnv.GetMethodID (class_ref, "initiateClientSideSend", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_initiateClientSideSend);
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
			global::com.belrovo.android.api.GInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The other object arrives typed as GCommon from the core package. It is wrapped with
			// DoNotTransfer and passed to the peer's IsEqual.
			global::com.belrovo.android.core.GCommon? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GCommon> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEqual (p0);
		}
#pragma warning restore 0169

		IntPtr id_isEqual_Lcom_belrovo_android_core_GCommon_;
		/// <summary>
		/// A null p0 is sent to Java as a zero handle. Otherwise the wrapper's existing Handle is
		/// passed without making a new reference, so nothing needs deleting after the call.
		/// </summary>
		public unsafe bool IsEqual (global::com.belrovo.android.core.GCommon? p0)
		{
			if (id_isEqual_Lcom_belrovo_android_core_GCommon_ == IntPtr.Zero)
				id_isEqual_Lcom_belrovo_android_core_GCommon_ = JNIEnv.GetMethodID (class_ref, "isEqual", "(Lcom/belrovo/android/core/GCommon;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod  (Handle, id_isEqual_Lcom_belrovo_android_core_GCommon_, __args);
		}

		/// <summary>
		/// Static table that binds the Java interface name to this invoker type. java_class_ref
		/// reads the interface class from it, and the JniPeerMembers override hands it to the base
		/// class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GInvite", typeof (GInviteInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the runtime class of the wrapped object, to the base class instead of
		/// the interface class. After Dispose this returns zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type taken from _members, reported alongside ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
