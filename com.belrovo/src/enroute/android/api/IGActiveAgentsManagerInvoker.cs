/*
 * Wraps a Java GActiveAgentsManager object so managed code can call it as IGActiveAgentsManager,
 * including the GSource listener-registry members and the GListener eventsOccurred callback that
 * the interface also carries. Construction validates the Java type and keeps a global reference to
 * the object's runtime class. Each member looks up its method ID lazily into its own instance
 * field, packs any arguments into a stack-allocated JValue array and invokes through JNI.
 * Reference arguments become their Java handles, with null sent as a zero handle, and object
 * results come back as wrappers that own the returned local reference. The static n_* callbacks go
 * the other way, wrapping incoming handles without taking ownership and forwarding to the managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.enroute.android.api {
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/enroute/android/api/GActiveAgentsManager", DoNotGenerateAcw=true)]
	internal class IGActiveAgentsManagerInvoker : Java.Lang.Object, IGActiveAgentsManager {
		/// <summary>
		/// Per-type JNI metadata for GActiveAgentsManager; java_class_ref and ThresholdType are
		/// derived from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/enroute/android/api/GActiveAgentsManager", typeof (IGActiveAgentsManagerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. Every method ID in this
		/// class is resolved against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the concrete Java class of this instance, held in class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Class handle of the interface, used for the type check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the inherited static GetObject so lookups return IGActiveAgentsManager instead of
		/// the base type.
		/// </summary>
		public static new IGActiveAgentsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGActiveAgentsManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A handle of an unrelated Java type
		/// throws InvalidCastException with both class names, so no half-built wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GActiveAgentsManager"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, so repeated disposal does not delete it
		/// twice; the base then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGActiveAgentsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one before it is deleted, because
			// local references stop being valid when the current JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getActiveAgents;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetActiveAgents on first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetGetActiveAgentsHandler ()
		{
			if (cb_getActiveAgents == null)
				cb_getActiveAgents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveAgents);
			return cb_getActiveAgents;
		}

		/// <summary>
		/// The 'this' handle is borrowed from the caller (DoNotTransfer); the returned array goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetActiveAgents (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActiveAgents);
		}
#pragma warning restore 0169

		IntPtr id_getActiveAgents;
		/// <summary>
		/// Returns the Java-side GArray wrapper, not a managed copy. Each read makes a fresh JNI
		/// call, and the wrapper owns the returned local reference.
		/// </summary>
		public global::com.belrovo.android.core.GArray ActiveAgents {
			get {
				// A zero ID means the lookup has not happened yet on this instance; after the
				// first read the cached ID is reused.
				if (id_getActiveAgents == IntPtr.Zero)
					id_getActiveAgents = JNIEnv.GetMethodID (class_ref, "getActiveAgents", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActiveAgents), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isStarted;
#pragma warning disable 0169
		static Delegate GetIsStartedHandler ()
		{
			if (cb_isStarted == null)
				cb_isStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStarted);
			return cb_isStarted;
		}

		/// <summary>
		/// The managed bool result is handed straight back to Java; no references are involved.
		/// </summary>
		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsStarted;
		}
#pragma warning restore 0169

		IntPtr id_isStarted;
		public bool IsStarted {
			get {
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				// The "()Z" signature returns a Java boolean, which arrives as a plain bool.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isStarted);
			}
		}

		static Delegate cb_findActiveAgentByAgentId_J;
#pragma warning disable 0169
		static Delegate GetFindActiveAgentByAgentId_JHandler ()
		{
			if (cb_findActiveAgentByAgentId_J == null)
				cb_findActiveAgentByAgentId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_FindActiveAgentByAgentId_J);
			return cb_findActiveAgentByAgentId_J;
		}

		/// <summary>
		/// p0 is the Java long named by the "J" in the signature and is passed on unchanged.
		/// </summary>
		static IntPtr n_FindActiveAgentByAgentId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FindActiveAgentByAgentId (p0));
		}
#pragma warning restore 0169

		IntPtr id_findActiveAgentByAgentId_J;
		/// <summary>
		/// The method is unsafe because it writes its argument into a stack-allocated JValue array.
		/// The array lives until the method returns, which covers the synchronous JNI call.
		/// </summary>
		public unsafe com.belrovo.enroute.android.api.IGActiveAgent FindActiveAgentByAgentId (long p0)
		{
			if (id_findActiveAgentByAgentId_J == IntPtr.Zero)
				id_findActiveAgentByAgentId_J = JNIEnv.GetMethodID (class_ref, "findActiveAgentByAgentId", "(J)Lcom/belrovo/enroute/android/api/GActiveAgent;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For example, FindActiveAgentByAgentId(42) stores JValue(42L) in slot 0 and calls
			// findActiveAgentByAgentId(J). If Java returns null, GetObject gets a zero handle and
			// the method returns null, so callers must handle a missing agent.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_findActiveAgentByAgentId_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_refresh;
#pragma warning disable 0169
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			// Refresh takes no arguments, so only the borrowed 'this' handle is resolved before
			// the call.
			global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Refresh ();
		}
#pragma warning restore 0169

		IntPtr id_refresh;
		public void Refresh ()
		{
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			// With no arguments, this uses the CallVoidMethod overload without a JValue array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_refresh);
		}

		static Delegate cb_registerActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_;
#pragma warning disable 0169
		static Delegate GetRegisterActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_Handler ()
		{
			if (cb_registerActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_ == null)
				cb_registerActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_);
			return cb_registerActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_;
		}

		static void n_RegisterActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The manager handle and the agent handle both belong to the JNI caller, so both are
			// wrapped with DoNotTransfer; a zero agent handle becomes a null p0.
			global::com.belrovo.enroute.android.api.IGActiveAgentsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.IGActiveAgent p0 = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterActiveAgent (p0);
		}
#pragma warning restore 0169

		IntPtr id_registerActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_;
		public unsafe void RegisterActiveAgent (com.belrovo.enroute.android.api.IGActiveAgent p0)
		{
			if (id_registerActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_ == IntPtr.Zero)
				id_registerActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_ = JNIEnv.GetMethodID (class_ref, "registerActiveAgent", "(Lcom/belrovo/enroute/android/api/GActiveAgent;)V");
			JValue* __args = stackalloc JValue [1];
			// A null agent is passed to Java as a null reference, not rejected here. A non-null p0
			// must be a Java.Lang.Object, or this cast throws InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerActiveAgent_Lcom_belrovo_enroute_android_api_GActiveAgent_, __args);
		}

		static Delegate cb_startTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_;
#pragma warning disable 0169
		static Delegate GetStartTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_Handler ()
		{
			if (cb_startTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_ == null)
				cb_startTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_);
			return cb_startTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_;
		}

		static void n_StartTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the borrowed manager and agent handles the same way the register callback
			// does before forwarding.
			global::com.belrovo.enroute.android.api.IGActiveAgentsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.IGActiveAgent p0 = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartTracking (p0);
		}
#pragma warning restore 0169

		IntPtr id_startTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_;
		public unsafe void StartTracking (com.belrovo.enroute.android.api.IGActiveAgent p0)
		{
			if (id_startTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_ == IntPtr.Zero)
				id_startTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_ = JNIEnv.GetMethodID (class_ref, "startTracking", "(Lcom/belrovo/enroute/android/api/GActiveAgent;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a zero handle; the Java startTracking method decides what a null agent
			// means.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_, __args);
		}

		static Delegate cb_stopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_;
#pragma warning disable 0169
		static Delegate GetStopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_Handler ()
		{
			if (cb_stopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_ == null)
				cb_stopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_);
			return cb_stopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_;
		}

		static void n_StopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGActiveAgentsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed handles are resolved without taking ownership, then StopTracking runs on
			// the managed peer.
			global::com.belrovo.enroute.android.api.IGActiveAgent p0 = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopTracking (p0);
		}
#pragma warning restore 0169

		IntPtr id_stopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_;
		public unsafe void StopTracking (com.belrovo.enroute.android.api.IGActiveAgent p0)
		{
			if (id_stopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_ == IntPtr.Zero)
				id_stopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_ = JNIEnv.GetMethodID (class_ref, "stopTracking", "(Lcom/belrovo/enroute/android/api/GActiveAgent;)V");
			JValue* __args = stackalloc JValue [1];
			// A non-null agent is passed by its existing handle; no new reference is created for
			// the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopTracking_Lcom_belrovo_enroute_android_api_GActiveAgent_, __args);
		}

		static Delegate cb_getListeners;
#pragma warning disable 0169
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is cast to GSource because Listeners is declared on that interface; the
			// cast reaches the same managed object.
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.toolbox.listener.GSource) global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Listeners);
		}
#pragma warning restore 0169

		IntPtr id_getListeners;
		/// <summary>
		/// Reads the Java listener list as a GArray wrapper that owns the returned local reference;
		/// each read is a separate JNI call.
		/// </summary>
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
#pragma warning disable 0169
		static Delegate GetaddListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		static bool n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGActiveAgentsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is borrowed from Java, so the wrapper does not take ownership of
			// it.
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The cast reaches addListener through the GSource interface, and its bool result goes
			// straight back to Java.
			return ((global::com.belrovo.android.toolbox.listener.GSource) __this).addListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// The lower-case name matches the Java method. The Java boolean result is returned
		/// unchanged, and a null listener is passed as a null reference.
		/// </summary>
		public unsafe bool addListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
#pragma warning disable 0169
		static Delegate GetremoveListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		static bool n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGActiveAgentsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The cast to GSource reaches removeListener on the same object; its bool result is
			// returned to Java.
			return ((global::com.belrovo.android.toolbox.listener.GSource) __this).removeListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// Same argument packing as addListener. The bool comes from the Java removeListener
		/// method, and this wrapper adds no logic of its own.
		/// </summary>
		public unsafe bool removeListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		}

		static void n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			// All five incoming references are borrowed from Java, so each is wrapped with
			// DoNotTransfer; zero handles become null arguments.
			global::com.belrovo.enroute.android.api.IGActiveAgentsManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GSource p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.toolbox.listener.GSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.toolbox.listener.GListener) __this).eventsOccurred (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		/// <summary>
		/// Marshals five arguments to the Java eventsOccurred method: a GSource, two ints and two
		/// arbitrary Java objects.
		/// </summary>
		public unsafe void eventsOccurred (global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V");
			// One JValue slot for each parameter, in the order of the Java signature
			// "(L...GSource;IILjava/lang/Object;Ljava/lang/Object;)V".
			JValue* __args = stackalloc JValue [5];
			// Each reference argument maps null to a zero handle on its own. For example,
			// eventsOccurred(src, 3, 0, null, obj) fills the slots with [src.Handle, 3, 0, 0,
			// obj.Handle].
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// The call is synchronous, so the stack-allocated arguments stay valid for its whole
			// duration.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_, __args);
		}

	}
}
