/*
 * Wraps a Java object that implements the GEnRouteManager interface so managed code can call its
 * methods through JNI, and supplies native-callable delegates that route calls arriving from Java
 * back to a managed GEnRouteManager. The constructor first checks the handle with Validate, then
 * pins the object's runtime class in class_ref; every outgoing member resolves its Java method ID
 * against that class on first use, caches it in a per-instance id_ field, packs arguments into a
 * stack JValue array, makes the call and converts the result. Each incoming n_ method resolves the
 * managed peer for the Java "this", converts arguments to managed values, calls the same-named
 * managed member and converts the result into a JNI handle. Static state is limited to _members,
 * which names the Java interface, and the lazily created cb_ delegates shared by all instances.
 * Dispose releases class_ref, so no member may be called after disposal.
 */
using System;

using Android.Runtime;

namespace com.belrovo.enroute.android.api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GEnRouteManager']"
	[Register ("com/belrovo/enroute/android/api/GEnRouteManager", DoNotGenerateAcw=true)]
	internal class GEnRouteManagerInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.GEnRouteManager {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not to the interface
		/// class. All GetMethodID lookups below use it, so it must be set before any member runs
		/// and must stay valid until Dispose deletes it; IntPtr.Zero means it has been released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the handle typed as GEnRouteManager. The
		/// transfer value decides who owns the handle: TransferLocalRef hands a local reference to
		/// the runtime, DoNotTransfer leaves it with the caller.
		/// </summary>
		public static new GEnRouteManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<GEnRouteManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so the type check happens before the
		/// base class takes the handle; on failure the constructor throws and no peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf compares against java_class_ref, the class named in _members, so any
			// Java class implementing the interface passes. The error message reports the actual
			// Java class name of the rejected instance, taken from the handle itself.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GEnRouteManager"));
			// Returning the same handle unchanged lets this method sit inline in the constructor
			// initializer.
			return handle;
		}

		/// <summary>
		/// Releases the class reference this instance owns before handing off to the base class,
		/// which disposes the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Guards against deleting the same global reference twice when Dispose runs more than
			// once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes the guard above hold on a second call; cached id_ fields are
			// left as they are, but they are useless once class_ref is gone.
			this.class_ref = IntPtr.Zero;
			// The base call comes last so the object handle is still owned while this class cleans
			// up its own reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated first, then the base constructor stores the handle in
		/// Handle, then the body reads Handle to find the runtime class.
		/// </summary>
		public GEnRouteManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid inside the current JNI
			// frame and cannot be kept in a field.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference survives across calls and threads, which is what the cached
			// class_ref needs for later GetMethodID lookups.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once because the global one now keeps the class
			// alive; leaving it would hold a slot in the local reference table until the frame
			// ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by every instance: the delegate is built once and reused for all later
		/// requests for this handler.
		/// </summary>
		static Delegate cb_getActiveAgentsManager;
		/// <summary>
		/// Returns a delegate that native code can invoke to reach n_GetActiveAgentsManager; the
		/// same pattern of a null check, a one-time CreateDelegate and returning the cached field
		/// repeats for every handler below.
		/// </summary>
		static Delegate GetGetActiveAgentsManagerHandler ()
		{
			// The delegate type must mirror the native shape: JNIEnv pointer, Java "this" and the
			// return as IntPtr, because object results cross JNI as handles.
			if (cb_getActiveAgentsManager == null)
				cb_getActiveAgentsManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveAgentsManager);
			return cb_getActiveAgentsManager;
		}

		/// <summary>
		/// Incoming direction: a Java caller invokes the native method, and this turns the raw
		/// pointers into the managed peer and calls its managed ActiveAgentsManager.
		/// </summary>
		static IntPtr n_GetActiveAgentsManager (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; taking
			// ownership would free a reference the caller still uses.
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a fresh local reference for the Java caller to own, and
			// yields a zero handle when the managed value is null.
			return JNIEnv.ToLocalJniHandle (__this.ActiveAgentsManager);
		}

		/// <summary>
		/// Per-instance cache of the method ID for getActiveAgentsManager; IntPtr.Zero means it has
		/// not been looked up yet for this object's class.
		/// </summary>
		IntPtr id_getActiveAgentsManager;
		public unsafe global::com.belrovo.enroute.android.api.IGActiveAgentsManager ActiveAgentsManager {
			get {
				// The lookup runs only on the first call; later calls skip straight to the
				// invocation.
				if (id_getActiveAgentsManager == IntPtr.Zero)
					id_getActiveAgentsManager = JNIEnv.GetMethodID (class_ref, "getActiveAgentsManager", "()Lcom/belrovo/enroute/android/api/GActiveAgentsManager;");
				// CallObjectMethod returns a new local reference, and TransferLocalRef gives it to
				// GetObject so the runtime, not this code, is responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGActiveAgentsManager> (JNIEnv.CallObjectMethod (Handle, id_getActiveAgentsManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same caching pattern as the handler above, for the agent manager getter.
		/// </summary>
		static Delegate cb_getAgentManager;
		static Delegate GetGetAgentManagerHandler ()
		{
			if (cb_getAgentManager == null)
				cb_getAgentManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAgentManager);
			return cb_getAgentManager;
		}

		/// <summary>
		/// Resolves the managed peer and returns its AgentManager as a new local handle for the
		/// Java side.
		/// </summary>
		static IntPtr n_GetAgentManager (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AgentManager);
		}

		IntPtr id_getAgentManager;
		/// <summary>
		/// Outgoing getter: the JNI signature has no parameters and returns GAgentManager, which
		/// the result is wrapped as IGAgentManager.
		/// </summary>
		public unsafe global::com.belrovo.enroute.android.api.IGAgentManager AgentManager {
			get {
				if (id_getAgentManager == IntPtr.Zero)
					id_getAgentManager = JNIEnv.GetMethodID (class_ref, "getAgentManager", "()Lcom/belrovo/enroute/android/api/GAgentManager;");
				// Ownership of the returned local reference moves to GetObject through
				// TransferLocalRef, as in the other object-returning getters.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (JNIEnv.CallObjectMethod (Handle, id_getAgentManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Java getBaseUrl callback; it returns the string as a handle.
		/// </summary>
		static Delegate cb_getBaseUrl;
		static Delegate GetGetBaseUrlHandler ()
		{
			if (cb_getBaseUrl == null)
				cb_getBaseUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseUrl);
			return cb_getBaseUrl;
		}

		/// <summary>
		/// Strings need their own conversion on the way out to Java, unlike peer objects.
		/// </summary>
		static IntPtr n_GetBaseUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed value and returns a local
			// reference that the Java caller then owns.
			return JNIEnv.NewString (__this.BaseUrl);
		}

		/// <summary>
		/// Cached delegate for the setter direction; Action is used because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_setBaseUrl_Ljava_lang_String_;
		static Delegate GetSetBaseUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setBaseUrl_Ljava_lang_String_ == null)
				cb_setBaseUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBaseUrl_Ljava_lang_String_);
			return cb_setBaseUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string argument and assigns it through the managed BaseUrl
		/// setter.
		/// </summary>
		static void n_SetBaseUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so DoNotTransfer reads the
			// characters without freeing it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BaseUrl = p0;
		}

		/// <summary>
		/// Getter and setter resolve separate Java methods, so each keeps its own cached ID.
		/// </summary>
		IntPtr id_getBaseUrl;
		IntPtr id_setBaseUrl_Ljava_lang_String_;
		public unsafe string BaseUrl {
			get {
				if (id_getBaseUrl == IntPtr.Zero)
					id_getBaseUrl = JNIEnv.GetMethodID (class_ref, "getBaseUrl", "()Ljava/lang/String;");
				// The Java string returned by getBaseUrl is a local reference; TransferLocalRef
				// lets GetString release it after copying the text into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBaseUrl), JniHandleOwnership.TransferLocalRef);
			}
			// The setter creates its own Java string for the argument and frees it after the call.
			set {
				if (id_setBaseUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setBaseUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBaseUrl", "(Ljava/lang/String;)V");
				// NewString returns a local reference that this method owns and must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				// A one-element stack buffer holds the single argument; it is freed automatically
				// when the setter returns, so no heap allocation is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				// The call completes before the next line, so the Java side has finished with the
				// argument by the time it is deleted.
				JNIEnv.CallVoidMethod (Handle, id_setBaseUrl_Ljava_lang_String_, __args);
				// Deleting the local reference here keeps repeated sets from filling the local
				// reference table; the Java object itself lives on if Java kept a reference to it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getDiagnosticsCollector;
		static Delegate GetGetDiagnosticsCollectorHandler ()
		{
			if (cb_getDiagnosticsCollector == null)
				cb_getDiagnosticsCollector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiagnosticsCollector);
			return cb_getDiagnosticsCollector;
		}

		/// <summary>
		/// Returns the managed DiagnosticsCollector as a new local handle for the Java caller.
		/// </summary>
		static IntPtr n_GetDiagnosticsCollector (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DiagnosticsCollector);
		}

		IntPtr id_getDiagnosticsCollector;
		/// <summary>
		/// Each read makes a fresh JNI call; nothing beyond the method ID is cached, so two reads
		/// may return different objects if the Java side changes its value.
		/// </summary>
		public unsafe global::com.belrovo.enroute.android.api.IGDiagnosticsCollector DiagnosticsCollector {
			get {
				if (id_getDiagnosticsCollector == IntPtr.Zero)
					id_getDiagnosticsCollector = JNIEnv.GetMethodID (class_ref, "getDiagnosticsCollector", "()Lcom/belrovo/enroute/android/api/GDiagnosticsCollector;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGDiagnosticsCollector> (JNIEnv.CallObjectMethod (Handle, id_getDiagnosticsCollector), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEtaPlanner;
		static Delegate GetGetEtaPlannerHandler ()
		{
			if (cb_getEtaPlanner == null)
				cb_getEtaPlanner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEtaPlanner);
			return cb_getEtaPlanner;
		}

		/// <summary>
		/// Same incoming pattern for the ETA planner: resolve peer, read property, hand back a
		/// local handle.
		/// </summary>
		static IntPtr n_GetEtaPlanner (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EtaPlanner);
		}

		IntPtr id_getEtaPlanner;
		public unsafe global::com.belrovo.enroute.android.api.IGEtaPlanner EtaPlanner {
			get {
				if (id_getEtaPlanner == IntPtr.Zero)
					id_getEtaPlanner = JNIEnv.GetMethodID (class_ref, "getEtaPlanner", "()Lcom/belrovo/enroute/android/api/GEtaPlanner;");
				// Wraps the returned reference as IGEtaPlanner; the signature string names the
				// Java return class GEtaPlanner.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGEtaPlanner> (JNIEnv.CallObjectMethod (Handle, id_getEtaPlanner), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBelrovo;
		static Delegate GetGetBelrovoHandler ()
		{
			if (cb_getBelrovo == null)
				cb_getBelrovo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBelrovo);
			return cb_getBelrovo;
		}

		/// <summary>
		/// Incoming callback for getBelrovo, returning the managed value as a local handle.
		/// </summary>
		static IntPtr n_GetBelrovo (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Belrovo);
		}

		IntPtr id_getBelrovo;
		/// <summary>
		/// This type comes from the com.belrovo.android.api package, not the enroute package. Its
		/// JNI signature string must name that same package, or GetMethodID will fail.
		/// </summary>
		public unsafe global::com.belrovo.android.api.GBelrovo Belrovo {
			// Unlike most properties here, the result is typed with a class rather than an
			// IG-prefixed interface.
			get {
				if (id_getBelrovo == IntPtr.Zero)
					id_getBelrovo = JNIEnv.GetMethodID (class_ref, "getBelrovo", "()Lcom/belrovo/android/api/GBelrovo;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (JNIEnv.CallObjectMethod (Handle, id_getBelrovo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPickupManager;
		static Delegate GetGetPickupManagerHandler ()
		{
			if (cb_getPickupManager == null)
				cb_getPickupManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPickupManager);
			return cb_getPickupManager;
		}

		/// <summary>
		/// Returns the managed PickupManager as a new local handle for the Java caller.
		/// </summary>
		static IntPtr n_GetPickupManager (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PickupManager);
		}

		IntPtr id_getPickupManager;
		public unsafe global::com.belrovo.enroute.android.api.IGPickupManager PickupManager {
			get {
				if (id_getPickupManager == IntPtr.Zero)
					id_getPickupManager = JNIEnv.GetMethodID (class_ref, "getPickupManager", "()Lcom/belrovo/enroute/android/api/GPickupManager;");
				// The returned local reference is handed to GetObject and wrapped as
				// IGPickupManager.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (JNIEnv.CallObjectMethod (Handle, id_getPickupManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSdkVersion;
		static Delegate GetGetSdkVersionHandler ()
		{
			if (cb_getSdkVersion == null)
				cb_getSdkVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSdkVersion);
			return cb_getSdkVersion;
		}

		/// <summary>
		/// Incoming callback for getSdkVersion; the string result has to be turned into a Java
		/// string.
		/// </summary>
		static IntPtr n_GetSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a local Java string reference that becomes the Java caller's to
			// manage.
			return JNIEnv.NewString (__this.SdkVersion);
		}

		IntPtr id_getSdkVersion;
		/// <summary>
		/// Read-only: only a getter ID exists, so this property offers no way to change the value
		/// from managed code.
		/// </summary>
		public unsafe string SdkVersion {
			get {
				if (id_getSdkVersion == IntPtr.Zero)
					id_getSdkVersion = JNIEnv.GetMethodID (class_ref, "getSdkVersion", "()Ljava/lang/String;");
				// The returned Java string is copied into a managed string and its local reference
				// is released through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSdkVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSelfAgent;
		static Delegate GetGetSelfAgentHandler ()
		{
			if (cb_getSelfAgent == null)
				cb_getSelfAgent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelfAgent);
			return cb_getSelfAgent;
		}

		/// <summary>
		/// Returns the managed SelfAgent as a local handle for the Java side.
		/// </summary>
		static IntPtr n_GetSelfAgent (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelfAgent);
		}

		IntPtr id_getSelfAgent;
		/// <summary>
		/// Uses the same GAgent return signature as getLoggedInAgent, but calls a differently named
		/// Java method.
		/// </summary>
		public unsafe global::com.belrovo.enroute.android.api.GAgent SelfAgent {
			get {
				if (id_getSelfAgent == IntPtr.Zero)
					id_getSelfAgent = JNIEnv.GetMethodID (class_ref, "getSelfAgent", "()Lcom/belrovo/enroute/android/api/GAgent;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GAgent> (JNIEnv.CallObjectMethod (Handle, id_getSelfAgent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSessionManager;
		static Delegate GetGetSessionManagerHandler ()
		{
			if (cb_getSessionManager == null)
				cb_getSessionManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionManager);
			return cb_getSessionManager;
		}

		/// <summary>
		/// Incoming callback for the session manager getter.
		/// </summary>
		static IntPtr n_GetSessionManager (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionManager);
		}

		IntPtr id_getSessionManager;
		public unsafe global::com.belrovo.enroute.android.api.IGSessionManager SessionManager {
			get {
				if (id_getSessionManager == IntPtr.Zero)
					id_getSessionManager = JNIEnv.GetMethodID (class_ref, "getSessionManager", "()Lcom/belrovo/enroute/android/api/GSessionManager;");
				// Each call wraps a fresh local reference; ownership passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSessionManager> (JNIEnv.CallObjectMethod (Handle, id_getSessionManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate returns int directly, because a Java int crosses JNI as a plain value with
		/// no handle or conversion.
		/// </summary>
		static Delegate cb_getAuthenticationMode;
		static Delegate GetgetAuthenticationModeHandler ()
		{
			if (cb_getAuthenticationMode == null)
				cb_getAuthenticationMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_getAuthenticationMode);
			return cb_getAuthenticationMode;
		}

		/// <summary>
		/// Returns the managed method's int result unchanged to the Java caller.
		/// </summary>
		static int n_getAuthenticationMode (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.getAuthenticationMode ();
		}

		IntPtr id_getAuthenticationMode;
		/// <summary>
		/// Outgoing call using signature "()I", so CallIntMethod is used and its result needs no
		/// conversion or cleanup.
		/// </summary>
		public unsafe int getAuthenticationMode ()
		{
			if (id_getAuthenticationMode == IntPtr.Zero)
				id_getAuthenticationMode = JNIEnv.GetMethodID (class_ref, "getAuthenticationMode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getAuthenticationMode);
		}

		/// <summary>
		/// Cached delegate for the token getter; the result is a string handle.
		/// </summary>
		static Delegate cb_getEnRouteToken;
		static Delegate GetgetEnRouteTokenHandler ()
		{
			if (cb_getEnRouteToken == null)
				cb_getEnRouteToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getEnRouteToken);
			return cb_getEnRouteToken;
		}

		static IntPtr n_getEnRouteToken (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result becomes a new Java string owned by the Java caller.
			return JNIEnv.NewString (__this.getEnRouteToken ());
		}

		IntPtr id_getEnRouteToken;
		/// <summary>
		/// Asks the Java object for its token and copies the returned Java string into a managed
		/// string.
		/// </summary>
		public unsafe string getEnRouteToken ()
		{
			if (id_getEnRouteToken == IntPtr.Zero)
				id_getEnRouteToken = JNIEnv.GetMethodID (class_ref, "getEnRouteToken", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString free the returned local reference after reading it.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEnRouteToken), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getLoggedInAgent;
		static Delegate GetgetLoggedInAgentHandler ()
		{
			if (cb_getLoggedInAgent == null)
				cb_getLoggedInAgent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getLoggedInAgent);
			return cb_getLoggedInAgent;
		}

		/// <summary>
		/// Returns the managed logged-in agent as a new local handle.
		/// </summary>
		static IntPtr n_getLoggedInAgent (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.getLoggedInAgent ());
		}

		IntPtr id_getLoggedInAgent;
		/// <summary>
		/// Method form instead of a property, but the same wrapping: a local reference from
		/// CallObjectMethod is handed to GetObject.
		/// </summary>
		public unsafe global::com.belrovo.enroute.android.api.GAgent getLoggedInAgent ()
		{
			if (id_getLoggedInAgent == IntPtr.Zero)
				id_getLoggedInAgent = JNIEnv.GetMethodID (class_ref, "getLoggedInAgent", "()Lcom/belrovo/enroute/android/api/GAgent;");
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GAgent> (JNIEnv.CallObjectMethod (Handle, id_getLoggedInAgent), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getOrganization;
		static Delegate GetgetOrganizationHandler ()
		{
			if (cb_getOrganization == null)
				cb_getOrganization = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getOrganization);
			return cb_getOrganization;
		}

		/// <summary>
		/// Incoming callback for getOrganization, returning a local handle.
		/// </summary>
		static IntPtr n_getOrganization (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.getOrganization ());
		}

		IntPtr id_getOrganization;
		public unsafe global::com.belrovo.enroute.android.api.GOrganization getOrganization ()
		{
			if (id_getOrganization == IntPtr.Zero)
				id_getOrganization = JNIEnv.GetMethodID (class_ref, "getOrganization", "()Lcom/belrovo/enroute/android/api/GOrganization;");
			// The GOrganization result is wrapped through GetObject with ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (JNIEnv.CallObjectMethod (Handle, id_getOrganization), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getTaskManager;
		static Delegate GetgetTaskManagerHandler ()
		{
			if (cb_getTaskManager == null)
				cb_getTaskManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getTaskManager);
			return cb_getTaskManager;
		}

		/// <summary>
		/// Incoming callback for getTaskManager, returning a local handle.
		/// </summary>
		static IntPtr n_getTaskManager (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.getTaskManager ());
		}

		IntPtr id_getTaskManager;
		public unsafe global::com.belrovo.enroute.android.api.GTaskManager getTaskManager ()
		{
			if (id_getTaskManager == IntPtr.Zero)
				id_getTaskManager = JNIEnv.GetMethodID (class_ref, "getTaskManager", "()Lcom/belrovo/enroute/android/api/GTaskManager;");
			// The GTaskManager result is wrapped through GetObject with ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (JNIEnv.CallObjectMethod (Handle, id_getTaskManager), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for a void Java method taking one string.
		/// </summary>
		static Delegate cb_handleRemoteNotification_Ljava_lang_String_;
		static Delegate GethandleRemoteNotification_Ljava_lang_String_Handler ()
		{
			if (cb_handleRemoteNotification_Ljava_lang_String_ == null)
				cb_handleRemoteNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_handleRemoteNotification_Ljava_lang_String_);
			return cb_handleRemoteNotification_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the notification string without taking ownership of the caller's reference,
		/// then forwards it to the managed method.
		/// </summary>
		static void n_handleRemoteNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.handleRemoteNotification (p0);
		}

		IntPtr id_handleRemoteNotification_Ljava_lang_String_;
		/// <summary>
		/// Passes one managed string to the Java method with signature "(Ljava/lang/String;)V".
		/// </summary>
		public unsafe void handleRemoteNotification (string p0)
		{
			if (id_handleRemoteNotification_Ljava_lang_String_ == IntPtr.Zero)
				id_handleRemoteNotification_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleRemoteNotification", "(Ljava/lang/String;)V");
			// This local string reference is created here and therefore must be deleted here after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The void call returns nothing, so cleanup can follow directly.
			JNIEnv.CallVoidMethod (Handle, id_handleRemoteNotification_Ljava_lang_String_, __args);
			// Frees the argument reference; without it, each call would leave one reference in the
			// current frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The boolean delegate mirrors the Java "()Z" shape; booleans pass by value.
		/// </summary>
		static Delegate cb_isActive;
		static Delegate GetisActiveHandler ()
		{
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isActive);
			return cb_isActive;
		}

		/// <summary>
		/// Returns the managed flag straight to the Java caller.
		/// </summary>
		static bool n_isActive (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.isActive ();
		}

		IntPtr id_isActive;
		/// <summary>
		/// CallBooleanMethod is chosen to match the "Z" return in the signature; using the wrong
		/// Call variant for a return type gives undefined JNI behavior.
		/// </summary>
		public unsafe bool isActive ()
		{
			if (id_isActive == IntPtr.Zero)
				id_isActive = JNIEnv.GetMethodID (class_ref, "isActive", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isActive);
		}

		/// <summary>
		/// Cached delegate for the isLoginNeeded callback.
		/// </summary>
		static Delegate cb_isLoginNeeded;
		static Delegate GetisLoginNeededHandler ()
		{
			if (cb_isLoginNeeded == null)
				cb_isLoginNeeded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isLoginNeeded);
			return cb_isLoginNeeded;
		}

		/// <summary>
		/// Returns the managed flag straight to the Java caller.
		/// </summary>
		static bool n_isLoginNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.isLoginNeeded ();
		}

		IntPtr id_isLoginNeeded;
		/// <summary>
		/// Same boolean call pattern as isActive, with its own cached method ID.
		/// </summary>
		public unsafe bool isLoginNeeded ()
		{
			if (id_isLoginNeeded == IntPtr.Zero)
				id_isLoginNeeded = JNIEnv.GetMethodID (class_ref, "isLoginNeeded", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isLoginNeeded);
		}

		/// <summary>
		/// Cached delegate for the isStarted callback.
		/// </summary>
		static Delegate cb_isStarted;
		static Delegate GetisStartedHandler ()
		{
			if (cb_isStarted == null)
				cb_isStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isStarted);
			return cb_isStarted;
		}

		/// <summary>
		/// Returns the managed flag straight to the Java caller.
		/// </summary>
		static bool n_isStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.isStarted ();
		}

		IntPtr id_isStarted;
		/// <summary>
		/// Same boolean call pattern, cached separately per method.
		/// </summary>
		public unsafe bool isStarted ()
		{
			if (id_isStarted == IntPtr.Zero)
				id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isStarted);
		}

		/// <summary>
		/// The delegate takes two string handles and returns bool, matching
		/// "(Ljava/lang/String;Ljava/lang/String;)Z".
		/// </summary>
		static Delegate cb_loginWithCredentials_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetloginWithCredentials_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_loginWithCredentials_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_loginWithCredentials_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_loginWithCredentials_Ljava_lang_String_Ljava_lang_String_);
			return cb_loginWithCredentials_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are read with DoNotTransfer because the Java caller still owns
		/// them.
		/// </summary>
		static bool n_loginWithCredentials_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.loginWithCredentials (p0, p1);
		}

		IntPtr id_loginWithCredentials_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Sends two strings and returns the Java method's boolean result.
		/// </summary>
		public unsafe bool loginWithCredentials (string p0, string p1)
		{
			if (id_loginWithCredentials_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_loginWithCredentials_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loginWithCredentials", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Two local string references are created, one per argument, and both belong to this
			// method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Argument order in the array must match the signature: p0 goes to slot 0, p1 to slot
			// 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The result is held in a local so both references can be deleted before the method
			// returns it.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_loginWithCredentials_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// Both deletes are needed; freeing only one would still leave a reference behind on
			// every call.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// The suffix J in the name matches the Java long in the signature; the delegate carries it
		/// as a C# long.
		/// </summary>
		static Delegate cb_loginWithToken_Ljava_lang_String_J;
		static Delegate GetloginWithToken_Ljava_lang_String_JHandler ()
		{
			if (cb_loginWithToken_Ljava_lang_String_J == null)
				cb_loginWithToken_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_loginWithToken_Ljava_lang_String_J);
			return cb_loginWithToken_Ljava_lang_String_J;
		}

		/// <summary>
		/// Only the string needs converting; the long arrives as a plain value.
		/// </summary>
		static bool n_loginWithToken_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.loginWithToken (p0, p1);
		}

		IntPtr id_loginWithToken_Ljava_lang_String_J;
		/// <summary>
		/// Sends a string and a long; for loginWithToken("abc", 60) the array holds a string
		/// reference in slot 0 and the value 60 in slot 1.
		/// </summary>
		public unsafe bool loginWithToken (string p0, long p1)
		{
			if (id_loginWithToken_Ljava_lang_String_J == IntPtr.Zero)
				id_loginWithToken_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "loginWithToken", "(Ljava/lang/String;J)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The long is stored by value in the JValue, so no reference is created for it and
			// nothing extra has to be deleted.
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_loginWithToken_Ljava_lang_String_J, __args);
			// Only the string reference needs freeing, and it is freed before returning the stored
			// result.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for a void Java method taking one int.
		/// </summary>
		static Delegate cb_logout_I;
		static Delegate Getlogout_IHandler ()
		{
			if (cb_logout_I == null)
				cb_logout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_logout_I);
			return cb_logout_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed logout.
		/// </summary>
		static void n_logout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.logout (p0);
		}

		IntPtr id_logout_I;
		/// <summary>
		/// Passes one int to the Java method with signature "(I)V".
		/// </summary>
		public unsafe void logout (int p0)
		{
			if (id_logout_I == IntPtr.Zero)
				id_logout_I = JNIEnv.GetMethodID (class_ref, "logout", "(I)V");
			// Primitive arguments need no reference cleanup, so the array is filled and the call
			// made with nothing to delete afterward.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_logout_I, __args);
		}

		/// <summary>
		/// Cached delegate for a void Java method taking two ints.
		/// </summary>
		static Delegate cb_overrideLoggingLevels_II;
		static Delegate GetoverrideLoggingLevels_IIHandler ()
		{
			if (cb_overrideLoggingLevels_II == null)
				cb_overrideLoggingLevels_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_overrideLoggingLevels_II);
			return cb_overrideLoggingLevels_II;
		}

		/// <summary>
		/// Both ints arrive as values and are forwarded in the same order.
		/// </summary>
		static void n_overrideLoggingLevels_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.overrideLoggingLevels (p0, p1);
		}

		IntPtr id_overrideLoggingLevels_II;
		/// <summary>
		/// For overrideLoggingLevels(3, 5), slot 0 gets 3 and slot 1 gets 5, matching the "(II)V"
		/// signature left to right.
		/// </summary>
		public unsafe void overrideLoggingLevels (int p0, int p1)
		{
			if (id_overrideLoggingLevels_II == IntPtr.Zero)
				id_overrideLoggingLevels_II = JNIEnv.GetMethodID (class_ref, "overrideLoggingLevels", "(II)V");
			// Two slots because the signature declares two int parameters; a shorter array would
			// let the JNI call read past it.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_overrideLoggingLevels_II, __args);
		}

		/// <summary>
		/// Cached delegate for a void Java method with no arguments.
		/// </summary>
		static Delegate cb_refresh;
		static Delegate GetrefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_refresh);
			return cb_refresh;
		}

		/// <summary>
		/// Resolves the peer and calls the managed refresh.
		/// </summary>
		static void n_refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.refresh ();
		}

		IntPtr id_refresh;
		/// <summary>
		/// No arguments, so the call overload without a JValue array is used.
		/// </summary>
		public unsafe void refresh ()
		{
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			JNIEnv.CallVoidMethod (Handle, id_refresh);
		}

		/// <summary>
		/// Cached delegate for a void Java method taking two strings.
		/// </summary>
		static Delegate cb_registerDeviceToken_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetregisterDeviceToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_registerDeviceToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_registerDeviceToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_registerDeviceToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_registerDeviceToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are read without taking ownership, then forwarded to the managed method.
		/// </summary>
		static void n_registerDeviceToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.registerDeviceToken (p0, p1);
		}

		IntPtr id_registerDeviceToken_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Same two-string argument handling as loginWithCredentials, but the Java method returns
		/// void.
		/// </summary>
		public unsafe void registerDeviceToken (string p0, string p1)
		{
			if (id_registerDeviceToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_registerDeviceToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerDeviceToken", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each argument gets its own local reference, which this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The Java call has returned before the cleanup below runs, so deleting the references
			// does not affect it.
			JNIEnv.CallVoidMethod (Handle, id_registerDeviceToken_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// Frees the second string reference; both are deleted on every call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// The suffix Z marks a Java boolean parameter; the delegate carries it as a C# bool.
		/// </summary>
		static Delegate cb_setActive_Z;
		static Delegate GetsetActive_ZHandler ()
		{
			if (cb_setActive_Z == null)
				cb_setActive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_setActive_Z);
			return cb_setActive_Z;
		}

		/// <summary>
		/// Forwards the flag to the managed setActive.
		/// </summary>
		static void n_setActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.setActive (p0);
		}

		IntPtr id_setActive_Z;
		/// <summary>
		/// Passes one boolean to the Java method with signature "(Z)V".
		/// </summary>
		public unsafe void setActive (bool p0)
		{
			if (id_setActive_Z == IntPtr.Zero)
				id_setActive_Z = JNIEnv.GetMethodID (class_ref, "setActive", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// A bool is stored by value in the JValue, so no cleanup is needed.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setActive_Z, __args);
		}

		/// <summary>
		/// Cached delegate for a void Java method taking one int.
		/// </summary>
		static Delegate cb_setAuthenticationMode_I;
		static Delegate GetsetAuthenticationMode_IHandler ()
		{
			if (cb_setAuthenticationMode_I == null)
				cb_setAuthenticationMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_setAuthenticationMode_I);
			return cb_setAuthenticationMode_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed setAuthenticationMode.
		/// </summary>
		static void n_setAuthenticationMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.setAuthenticationMode (p0);
		}

		IntPtr id_setAuthenticationMode_I;
		/// <summary>
		/// Passes one int to Java; the pair with getAuthenticationMode reads and writes the same
		/// Java-side value only if the Java implementation does so.
		/// </summary>
		public unsafe void setAuthenticationMode (int p0)
		{
			if (id_setAuthenticationMode_I == IntPtr.Zero)
				id_setAuthenticationMode_I = JNIEnv.GetMethodID (class_ref, "setAuthenticationMode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setAuthenticationMode_I, __args);
		}

		/// <summary>
		/// Cached delegate for a void Java method taking one boolean.
		/// </summary>
		static Delegate cb_setDiagnosticDataEnabled_Z;
		static Delegate GetSetDiagnosticDataEnabled_ZHandler ()
		{
			if (cb_setDiagnosticDataEnabled_Z == null)
				cb_setDiagnosticDataEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDiagnosticDataEnabled_Z);
			return cb_setDiagnosticDataEnabled_Z;
		}

		/// <summary>
		/// Forwards the flag to the managed SetDiagnosticDataEnabled.
		/// </summary>
		static void n_SetDiagnosticDataEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDiagnosticDataEnabled (p0);
		}

		IntPtr id_setDiagnosticDataEnabled_Z;
		/// <summary>
		/// The managed name starts with a capital S, but the lookup below uses the Java name
		/// "setDiagnosticDataEnabled"; GetMethodID matches names exactly, case included.
		/// </summary>
		public unsafe void SetDiagnosticDataEnabled (bool p0)
		{
			if (id_setDiagnosticDataEnabled_Z == IntPtr.Zero)
				id_setDiagnosticDataEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDiagnosticDataEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setDiagnosticDataEnabled_Z, __args);
		}

		/// <summary>
		/// Cached delegate for a void Java method taking two strings.
		/// </summary>
		static Delegate cb_setVersion_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetVersion_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setVersion_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setVersion_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetVersion_Ljava_lang_String_Ljava_lang_String_);
			return cb_setVersion_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are read without taking ownership, then passed to the managed SetVersion.
		/// </summary>
		static void n_SetVersion_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetVersion (p0, p1);
		}

		IntPtr id_setVersion_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Sends two strings to the Java setVersion; the managed name is capitalized while the Java
		/// name in the lookup is not.
		/// </summary>
		public unsafe void SetVersion (string p0, string p1)
		{
			if (id_setVersion_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setVersion_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVersion", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local references are created here and deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The void call returns before cleanup starts.
			JNIEnv.CallVoidMethod (Handle, id_setVersion_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// Frees the second argument reference, matching the two NewString calls above.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for the start callback, which returns a boolean.
		/// </summary>
		static Delegate cb_start;
		static Delegate GetstartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_start);
			return cb_start;
		}

		/// <summary>
		/// Returns the managed start result to the Java caller.
		/// </summary>
		static bool n_start (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.start ();
		}

		IntPtr id_start;
		/// <summary>
		/// Calls the Java start method and returns its boolean result.
		/// </summary>
		public unsafe bool start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_start);
		}

		/// <summary>
		/// Cached delegate for the stop callback, which returns nothing.
		/// </summary>
		static Delegate cb_stop;
		static Delegate GetstopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_stop);
			return cb_stop;
		}

		/// <summary>
		/// Resolves the peer and calls the managed stop.
		/// </summary>
		static void n_stop (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.stop ();
		}

		IntPtr id_stop;
		/// <summary>
		/// Calls the Java stop method with no arguments.
		/// </summary>
		public unsafe void stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

		/// <summary>
		/// Cached delegate for the listeners getter.
		/// </summary>
		static Delegate cb_getListeners;
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		/// <summary>
		/// Incoming callback for getListeners.
		/// </summary>
		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast selects the Listeners member of the GSource interface on the peer before
			// its result is returned as a local handle.
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.toolbox.listener.GSource) __this).Listeners);
		}

		IntPtr id_getListeners;
		/// <summary>
		/// The result is wrapped as GArray from the returned local reference.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for addListener; the listener arrives as a handle and the result as
		/// bool.
		/// </summary>
		static Delegate cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		static Delegate GetaddListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		/// <summary>
		/// Resolves both the peer and the listener argument, then calls addListener through the
		/// GSource interface.
		/// </summary>
		static bool n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle belongs to the Java caller, so it is wrapped without taking
			// ownership.
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return ((global::com.belrovo.android.toolbox.listener.GSource) __this).addListener (p0);
		}

		IntPtr id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// Sends an existing peer's handle to Java and returns the Java boolean result.
		/// </summary>
		public unsafe bool addListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a zero handle, which Java sees as null; otherwise the
			// peer's own handle is passed, so no new reference is created and nothing has to be
			// deleted.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The boolean result is returned directly with no cleanup step.
			return JNIEnv.CallBooleanMethod (Handle, id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
		}

		/// <summary>
		/// Cached delegate for removeListener, with the same shape as addListener.
		/// </summary>
		static Delegate cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		static Delegate GetremoveListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		/// <summary>
		/// Resolves the peer and listener without taking ownership, then calls removeListener
		/// through the GSource interface.
		/// </summary>
		static bool n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return ((global::com.belrovo.android.toolbox.listener.GSource) __this).removeListener (p0);
		}

		IntPtr id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// Mirrors addListener: the peer handle or zero is passed and the boolean result returned.
		/// </summary>
		public unsafe bool removeListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a zero handle; a non-null listener passes its existing handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
		}

		/// <summary>
		/// Cached delegate for eventsOccurred, which takes a source handle, two ints and two object
		/// handles.
		/// </summary>
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		static Delegate GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Arguments arrive in signature order: source, two ints, two objects.
		/// </summary>
		static void n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::com.belrovo.enroute.android.api.GEnRouteManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GEnRouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each object argument belongs to the Java caller and is wrapped with DoNotTransfer;
			// the ints need no conversion.
			global::com.belrovo.android.toolbox.listener.GSource p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// A zero handle for either object argument yields null here.
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.toolbox.listener.GListener) __this).eventsOccurred (p0, p1, p2, p3, p4);
		}

		IntPtr id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		/// <summary>
		/// Sends five arguments to the Java eventsOccurred, whose signature is
		/// "(GSource;IILjava/lang/Object;Ljava/lang/Object;)V".
		/// </summary>
		public unsafe void eventsOccurred (global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V");
			// Five slots, one per parameter in the signature, filled left to right below.
			JValue* __args = stackalloc JValue [5];
			// A null source is sent as a zero handle; otherwise the peer's existing handle is
			// passed without creating a reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Both trailing object arguments follow the same null-to-zero rule, so either may be
			// null.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// No references were created for the arguments, so nothing is deleted after the call.
			JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// The interface class named in _members, used by Validate to check that a handle really
		/// implements GEnRouteManager.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the static member table to the Java.Lang.Object base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the runtime class held in class_ref to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static member table binding the Java interface name to this invoker type; java_class_ref
		/// reads its class reference, so Validate depends on it during construction.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/enroute/android/api/GEnRouteManager", typeof (GEnRouteManagerInvoker));
	}
}
