/*
 * Wraps Java objects that implement the GContextHolder and GDirectory interfaces so managed code
 * can use them through IGContextHolder and IGDirectory, and lets Java call back into managed
 * implementations. Each invoker has two paths. Managed calls look up a JNI method ID on first use,
 * cache it in an id_ field and call into Java. Static n_ callbacks take a Java call, resolve the
 * managed object and arguments, and hand back the result; their delegates are built lazily by
 * Get...Handler methods and cached in cb_ fields. The constructor checks the handle's type and
 * holds a global reference to the object's runtime class, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.hal
{
	/// <summary>
	/// Managed proxy for a Java object implementing GContextHolder; the Register attribute ties
	/// this type to that Java name, and DoNotGenerateAcw means no Java-side class is produced for
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/hal/GContextHolder", DoNotGenerateAcw=true)]
	internal class IGContextHolderInvoker : global::Java.Lang.Object, global::com.belrovo.android.hal.IGContextHolder {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class (not the interface), used by
		/// every GetMethodID lookup below; set in the constructor and reset to zero by Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Class reference for the GContextHolder interface, taken from _members; Validate uses it
		/// to check the incoming handle before the base constructor runs.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class held in class_ref, not the interface class from _members.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves or creates the managed wrapper for a handle through Java.Lang.Object.GetObject,
		/// passing the caller's ownership mode unchanged.
		/// </summary>
		public static IGContextHolder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGContextHolder> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument list, so a handle whose object is not a
		/// GContextHolder throws InvalidCastException naming its real class before any wrapper
		/// state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.hal.GContextHolder"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference before base disposal; zeroing the field makes a
		/// second Dispose skip DeleteGlobalRef instead of deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds the wrapper only after Validate passes, then pins the object's class for later
		/// method lookups.
		/// </summary>
		public IGContextHolderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is released at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate for getContext; it stays null until GetGetContextHandler first
		/// runs.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request by wrapping n_GetContext with
		/// JNINativeWrapper.CreateDelegate, then returns the same cached instance on every later
		/// call.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Java-to-managed entry for getContext: finds the managed object for native__this without
		/// taking ownership, reads its Context and returns it to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.hal.IGContextHolder __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGContextHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		static Delegate cb_setContext_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			if (cb_setContext_Landroid_content_Context_ == null)
				cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_content_Context_);
			return cb_setContext_Landroid_content_Context_;
		}

		/// <summary>
		/// Both incoming handles are borrowed (DoNotTransfer) because the Java caller still owns
		/// them; the resolved Context is assigned to the managed implementation.
		/// </summary>
		static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.IGContextHolder __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGContextHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Context = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID caches; zero means the lookup on class_ref has not happened yet.
		/// </summary>
		IntPtr id_getContext;
		IntPtr id_setContext_Landroid_content_Context_;
		/// <summary>
		/// Each accessor does its own lazy lookup, so a getter call does not load the setter's
		/// method ID.
		/// </summary>
		public unsafe global::Android.Content.Context Context {
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// CallObjectMethod returns a local reference; TransferLocalRef gives it to the
				// wrapper, which releases it, so no explicit DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
					id_setContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
				// One JValue slot on the stack holds the single argument; a null value is passed
				// as a zero handle, which Java receives as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					JNIEnv.CallVoidMethod (Handle, id_setContext_Landroid_content_Context_, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getResourceGateway, filled lazily by
		/// GetGetResourceGatewayHandler.
		/// </summary>
		static Delegate cb_getResourceGateway;
#pragma warning disable 0169
		static Delegate GetGetResourceGatewayHandler ()
		{
			if (cb_getResourceGateway == null)
				cb_getResourceGateway = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResourceGateway);
			return cb_getResourceGateway;
		}

		/// <summary>
		/// Same flow as n_GetContext, returning the managed implementation's ResourceGateway as a
		/// local JNI handle.
		/// </summary>
		static IntPtr n_GetResourceGateway (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.hal.IGContextHolder __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGContextHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResourceGateway);
		}
#pragma warning restore 0169

		static Delegate cb_setResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_;
#pragma warning disable 0169
		static Delegate GetSetResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_Handler ()
		{
			if (cb_setResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_ == null)
				cb_setResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_);
			return cb_setResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_;
		}

		/// <summary>
		/// Resolves the Java argument as IGResourceGateway without taking ownership and stores it
		/// on the managed implementation.
		/// </summary>
		static void n_SetResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.IGContextHolder __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGContextHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.hal.IGResourceGateway p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGResourceGateway> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResourceGateway = p0;
		}
#pragma warning restore 0169

		IntPtr id_getResourceGateway;
		IntPtr id_setResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_;
		/// <summary>
		/// Getter and setter follow the Context pattern, using the signatures
		/// "()Lcom/belrovo/android/hal/GResourceGateway;" and
		/// "(Lcom/belrovo/android/hal/GResourceGateway;)V".
		/// </summary>
		public unsafe com.belrovo.android.hal.IGResourceGateway ResourceGateway {
			get {
				if (id_getResourceGateway == IntPtr.Zero)
					id_getResourceGateway = JNIEnv.GetMethodID (class_ref, "getResourceGateway", "()Lcom/belrovo/android/hal/GResourceGateway;");
				return global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGResourceGateway> (JNIEnv.CallObjectMethod  (Handle, id_getResourceGateway), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_ == IntPtr.Zero)
					id_setResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_ = JNIEnv.GetMethodID (class_ref, "setResourceGateway", "(Lcom/belrovo/android/hal/GResourceGateway;)V");
				JValue* __args = stackalloc JValue [1];
				// A non-null value is cast to Java.Lang.Object to reach its handle, so a managed
				// IGResourceGateway that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					JNIEnv.CallVoidMethod (Handle, id_setResourceGateway_Lcom_belrovo_android_hal_GResourceGateway_, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for verifyFullConfiguration; null until the handler is first
		/// requested.
		/// </summary>
		static Delegate cb_verifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_;
#pragma warning disable 0169
		static Delegate GetVerifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_Handler ()
		{
			if (cb_verifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_ == null)
				cb_verifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VerifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_);
			return cb_verifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_;
		}

		/// <summary>
		/// Java-to-managed entry: wraps the GBelrovo argument without taking ownership and calls
		/// the managed VerifyFullConfiguration; there is no return value.
		/// </summary>
		static void n_VerifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.IGContextHolder __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGContextHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VerifyFullConfiguration (p0);
		}
#pragma warning restore 0169

		IntPtr id_verifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_;
		/// <summary>
		/// Both verify methods forward their GBelrovo argument unchanged, and a null argument
		/// reaches Java as null.
		/// </summary>
		public unsafe void VerifyFullConfiguration (com.belrovo.android.api.GBelrovo p0)
		{
			// The method ID is resolved once per instance against the concrete class; the
			// signature takes one GBelrovo and returns void.
			if (id_verifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_ == IntPtr.Zero)
				id_verifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_ = JNIEnv.GetMethodID (class_ref, "verifyFullConfiguration", "(Lcom/belrovo/android/api/GBelrovo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_verifyFullConfiguration_Lcom_belrovo_android_api_GBelrovo_, __args);
		}

		/// <summary>
		/// Cached callback delegate for verifyLiteConfiguration, built by the handler below.
		/// </summary>
		static Delegate cb_verifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_;
#pragma warning disable 0169
		static Delegate GetVerifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_Handler ()
		{
			if (cb_verifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_ == null)
				cb_verifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VerifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_);
			return cb_verifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_;
		}

		/// <summary>
		/// Mirrors the full-configuration callback but calls VerifyLiteConfiguration on the managed
		/// implementation.
		/// </summary>
		static void n_VerifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.IGContextHolder __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGContextHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VerifyLiteConfiguration (p0);
		}
#pragma warning restore 0169

		IntPtr id_verifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_;
		/// <summary>
		/// Same marshaling as VerifyFullConfiguration, differing only in the Java method name it
		/// looks up.
		/// </summary>
		public unsafe void VerifyLiteConfiguration (com.belrovo.android.api.GBelrovo p0)
		{
			if (id_verifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_ == IntPtr.Zero)
				id_verifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_ = JNIEnv.GetMethodID (class_ref, "verifyLiteConfiguration", "(Lcom/belrovo/android/api/GBelrovo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_verifyLiteConfiguration_Lcom_belrovo_android_api_GBelrovo_, __args);
		}

		/// <summary>
		/// Shared descriptor for the GContextHolder interface; it backs JniPeerMembers,
		/// ThresholdType and java_class_ref, and "new" hides the base class's member of the same
		/// name.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/belrovo/android/hal/GContextHolder", typeof (IGContextHolderInvoker));
	}
	/// <summary>
	/// Managed proxy for a Java object implementing GDirectory, built the same way as
	/// IGContextHolderInvoker: a validated handle, a global class reference and lazily cached
	/// method IDs.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/hal/GDirectory", DoNotGenerateAcw=true)]
	internal class IGDirectoryInvoker : global::Java.Lang.Object, global::com.belrovo.android.hal.IGDirectory {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used by all GDirectory method
		/// lookups until Dispose clears it.
		/// </summary>
		nint class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IGDirectory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGDirectory> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose object is not a GDirectory with an InvalidCastException before
		/// the base constructor accepts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.hal.GDirectory"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once and zeroes it, so a repeated Dispose does not delete
		/// it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and drops the temporary local
		/// reference from GetObjectClass.
		/// </summary>
		public IGDirectoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getContents;
#pragma warning disable 0169
		static Delegate GetGetContentsHandler ()
		{
			if (cb_getContents == null)
				cb_getContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContents);
			return cb_getContents;
		}

		/// <summary>
		/// Java-to-managed entry for getContents: returns the managed implementation's Contents as
		/// a local JNI handle.
		/// </summary>
		static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.hal.IGDirectory __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Contents);
		}
#pragma warning restore 0169

		IntPtr id_getContents;
		/// <summary>
		/// Read-only: only getContents ("()Lcom/belrovo/android/hal/GVector;") is bound, and the
		/// returned local reference is handed to the wrapper.
		/// </summary>
		public unsafe global::com.belrovo.android.hal.GVector Contents {
			get {
				if (id_getContents == IntPtr.Zero)
					id_getContents = JNIEnv.GetMethodID (class_ref, "getContents", "()Lcom/belrovo/android/hal/GVector;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.GVector> (JNIEnv.CallObjectMethod  (Handle, id_getContents), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_deleteFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteFile_Ljava_lang_String_Handler ()
		{
			if (cb_deleteFile_Ljava_lang_String_ == null)
				cb_deleteFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DeleteFile_Ljava_lang_String_);
			return cb_deleteFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking ownership, calls
		/// DeleteFile and returns its bool to Java.
		/// </summary>
		static bool n_DeleteFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.IGDirectory __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteFile (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_deleteFile_Ljava_lang_String_;
		/// <summary>
		/// The managed string is copied into a new Java string for the call; that local reference
		/// is deleted after the call returns, and the boolean is passed back unchanged.
		/// </summary>
		public unsafe bool DeleteFile (string p0)
		{
			if (id_deleteFile_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteFile", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_deleteFile_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_hasFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasFile_Ljava_lang_String_Handler ()
		{
			if (cb_hasFile_Ljava_lang_String_ == null)
				cb_hasFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasFile_Ljava_lang_String_);
			return cb_hasFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Same marshaling as n_DeleteFile, forwarding to the managed HasFile.
		/// </summary>
		static bool n_HasFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.IGDirectory __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasFile (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hasFile_Ljava_lang_String_;
		/// <summary>
		/// Calls hasFile with signature "(Ljava/lang/String;)Z", creating a temporary Java string
		/// for the argument and deleting it after the call.
		/// </summary>
		public unsafe bool HasFile (string p0)
		{
			if (id_hasFile_Ljava_lang_String_ == IntPtr.Zero)
				id_hasFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasFile", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_hasFile_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_readBinary_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReadBinary_Ljava_lang_String_Handler ()
		{
			if (cb_readBinary_Ljava_lang_String_ == null)
				cb_readBinary_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadBinary_Ljava_lang_String_);
			return cb_readBinary_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed byte[] result is copied into a new Java byte array by NewArray and returned
		/// to Java as a local handle.
		/// </summary>
		static IntPtr n_ReadBinary_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.IGDirectory __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ReadBinary (p0));
		}
#pragma warning restore 0169

		IntPtr id_readBinary_Ljava_lang_String_;
		/// <summary>
		/// GetArray with TransferLocalRef copies the returned Java byte[] into a new managed byte[]
		/// and releases the Java reference; the argument string is deleted afterwards.
		/// </summary>
		public unsafe byte[] ReadBinary (string p0)
		{
			if (id_readBinary_Ljava_lang_String_ == IntPtr.Zero)
				id_readBinary_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readBinary", "(Ljava/lang/String;)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readBinary_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_readText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReadText_Ljava_lang_String_Handler ()
		{
			if (cb_readText_Ljava_lang_String_ == null)
				cb_readText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadText_Ljava_lang_String_);
			return cb_readText_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed ReadText result to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_ReadText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.IGDirectory __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReadText (p0));
		}
#pragma warning restore 0169

		IntPtr id_readText_Ljava_lang_String_;
		/// <summary>
		/// The Java return value is converted to a managed string by GetString, which also takes
		/// over and releases its local reference.
		/// </summary>
		public unsafe string ReadText (string p0)
		{
			if (id_readText_Ljava_lang_String_ == IntPtr.Zero)
				id_readText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readText", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_readText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_writeBinary_Ljava_lang_String_arrayBI;
#pragma warning disable 0169
		static Delegate GetWriteBinary_Ljava_lang_String_arrayBIHandler ()
		{
			if (cb_writeBinary_Ljava_lang_String_arrayBI == null)
				cb_writeBinary_Ljava_lang_String_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_WriteBinary_Ljava_lang_String_arrayBI);
			return cb_writeBinary_Ljava_lang_String_arrayBI;
		}

		/// <summary>
		/// Copies the Java byte array into a managed byte[], calls WriteBinary, then copies that
		/// array back into the Java array so changes made by the managed implementation reach the
		/// Java caller; the copy-back is skipped when the array is null.
		/// </summary>
		static bool n_WriteBinary_Ljava_lang_String_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			com.belrovo.android.hal.IGDirectory __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.WriteBinary (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_writeBinary_Ljava_lang_String_arrayBI;
		/// <summary>
		/// Signature "(Ljava/lang/String;[BI)Z" means a string, a byte array and an int in, and a
		/// boolean out; p1 is copied into a fresh Java array for the call.
		/// </summary>
		public unsafe bool WriteBinary (string p0, byte[] p1, int p2)
		{
			if (id_writeBinary_Ljava_lang_String_arrayBI == IntPtr.Zero)
				id_writeBinary_Ljava_lang_String_arrayBI = JNIEnv.GetMethodID (class_ref, "writeBinary", "(Ljava/lang/String;[BI)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_writeBinary_Ljava_lang_String_arrayBI, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// After the call the Java array is copied back into p1, so in-place edits show up in
			// the caller's array. For a 4-byte p1 where Java sets element 0 to 7, p1[0] reads 7
			// after return; with a null p1 both the copy and the delete are skipped.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_writeText_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteText_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_writeText_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_writeText_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_WriteText_Ljava_lang_String_Ljava_lang_String_);
			return cb_writeText_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed strings without taking ownership and returns the
		/// managed WriteText result.
		/// </summary>
		static bool n_WriteText_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			com.belrovo.android.hal.IGDirectory __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.IGDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteText (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_writeText_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Two temporary Java strings carry the arguments; both local references are deleted after
		/// the call so repeated calls do not build up local references.
		/// </summary>
		public unsafe bool WriteText (string p0, string p1)
		{
			if (id_writeText_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_writeText_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeText", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_writeText_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Shared descriptor for the GDirectory interface; it backs JniPeerMembers, ThresholdType
		/// and the java_class_ref check in Validate.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/belrovo/android/hal/GDirectory", typeof (IGDirectoryInvoker));
	}
}
