/*
 * Wraps a Java object that implements the GHistoryManager interface so managed code can call it
 * through JNI, and also supplies static callbacks that let Java calls reach a managed
 * IGHistoryManager. The constructor first checks the handle, then holds the object's runtime class
 * as a global reference. Each outgoing member looks up its method ID against that class once and
 * caches it in an instance field. It then packs its arguments into a stack-allocated JValue array
 * and calls through JNIEnv. Incoming calls reach the n_ methods through cached delegates; each one
 * resolves the Java receiver to its managed peer and forwards the call. Dispose releases the class
 * reference, and any lookup made after that would run against a zero class.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java callable wrapper for this
	/// class. The class only wraps objects that already exist on the Java side and is never
	/// instantiated from Java.
	/// </summary>
	[Register ("com/belrovo/android/api/GHistoryManager", DoNotGenerateAcw=true)]
	internal class IGHistoryManagerInvoker : global::Java.Lang.Object, IGHistoryManager, core.GCommon {

		/// <summary>
		/// Peer metadata bound to the Java interface type. It supplies the interface class handle
		/// used by Validate and the managed type reported by ThresholdType, and it is shared by
		/// every instance.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/belrovo/android/api/GHistoryManager", typeof (IGHistoryManagerInvoker));

		/// <summary>
		/// This is the handle of the interface class itself, not the concrete class. Validate uses
		/// it because an IsInstanceOf test against the interface accepts any implementing object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured in the constructor rather than the interface
		/// class. That class is also the one every method ID in this wrapper is resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with the Java interface in _members. The base class reports it
		/// alongside ThresholdClass.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set once in the
		/// constructor and deleted in Dispose, which leaves it zero. All GetMethodID lookups depend
		/// on it, so they must happen while the wrapper is alive.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject and returns the managed peer for a raw handle, typed as the
		/// interface. The transfer value decides whether the peer takes over the caller's reference
		/// or leaves it alone.
		/// </summary>
		public static new IGHistoryManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGHistoryManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-initializer argument, so a handle of the wrong type
		/// is rejected before any peer state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch, the exception message names the instance's actual Java class next to
			// the expected interface name. That makes a wrong handle show up at construction
			// instead of at the first method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GHistoryManager"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before handing off to the base dispose, which deals
		/// with the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means a second Dispose call does not
			// delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated before the base constructor takes ownership according to
		/// transfer. After that, the body caches the object's class.
		/// </summary>
		public IGHistoryManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, and that reference is only valid for the
			// current JNI frame. It is promoted to a global reference so it stays usable across
			// later calls and threads, and the local one is then deleted at once so it does not
			// occupy a slot in the local reference table.
			IntPtr jclass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jclass);
			JNIEnv.DeleteLocalRef (jclass);
		}

		
		public unsafe int CancellationTimeout {
			get {
				// Lazy lookup: the first access resolves the ID by name and signature against
				// class_ref, and later calls reuse the cached value. A zero field is what marks an
				// ID that has not been looked up yet.
				if (id_getCancellationTimeout == IntPtr.Zero)
					id_getCancellationTimeout = JNIEnv.GetMethodID (class_ref, "getCancellationTimeout", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCancellationTimeout);
			}
			set {
				if (id_setCancellationTimeout_I == IntPtr.Zero)
					id_setCancellationTimeout_I = JNIEnv.GetMethodID (class_ref, "setCancellationTimeout", "(I)V");
				// stackalloc keeps the argument array off the managed heap. The pointer is only
				// valid until this accessor returns, which is long enough because CallVoidMethod
				// uses it synchronously.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCancellationTimeout_I, __args);
			}
		}

		/// <summary>
		/// The ID caches are instance fields, not static ones, because each wrapper resolves
		/// against its own object's concrete class.
		/// </summary>
		IntPtr id_getCancellationTimeout;
		IntPtr id_setCancellationTimeout_I;
		/// <summary>
		/// Same get/set pattern as CancellationTimeout. The int is passed through unchanged in both
		/// directions, with no range check on this side.
		/// </summary>
		public unsafe int ExpirationMode {
			get {
				if (id_getExpirationMode == IntPtr.Zero)
					id_getExpirationMode = JNIEnv.GetMethodID (class_ref, "getExpirationMode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getExpirationMode);
			}
			set {
				if (id_setExpirationMode_I == IntPtr.Zero)
					id_setExpirationMode_I = JNIEnv.GetMethodID (class_ref, "setExpirationMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setExpirationMode_I, __args);
			}
		}

		IntPtr id_getExpirationMode;
		IntPtr id_setExpirationMode_I;
		/// <summary>
		/// Read-only boolean mapped to a Java method with signature ()Z. Its Java name uses an is
		/// prefix, not get.
		/// </summary>
		public bool IsCancellationTimerEnabled {
			get {
				if (id_isCancellationTimerEnabled == IntPtr.Zero)
					id_isCancellationTimerEnabled = JNIEnv.GetMethodID (class_ref, "isCancellationTimerEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCancellationTimerEnabled);
			}
		}

		IntPtr id_isCancellationTimerEnabled;
		public bool IsSomeoneWatching {
			get {
				if (id_isSomeoneWatching == IntPtr.Zero)
					id_isSomeoneWatching = JNIEnv.GetMethodID (class_ref, "isSomeoneWatching", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSomeoneWatching);
			}
		}

		IntPtr id_isSomeoneWatching;
		public bool IsSynced {
			get {
				if (id_isSynced == IntPtr.Zero)
					id_isSynced = JNIEnv.GetMethodID (class_ref, "isSynced", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSynced);
			}
		}

		IntPtr id_isSynced;
		/// <summary>
		/// The Java long, signature ()J, is returned as a 64-bit C# long with no conversion or unit
		/// change.
		/// </summary>
		public long LastViewTime {
			get {
				if (id_getLastViewTime == IntPtr.Zero)
					id_getLastViewTime = JNIEnv.GetMethodID (class_ref, "getLastViewTime", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getLastViewTime);
			}
		}

		IntPtr id_getLastViewTime;
		/// <summary>
		/// Returns an object reference. CallObjectMethod yields a local reference, and GetObject
		/// wraps it into a GArray peer.
		/// </summary>
		public core.GArray Tickets {
			get {
				if (id_getTickets == IntPtr.Zero)
					id_getTickets = JNIEnv.GetMethodID (class_ref, "getTickets", "()Lcom/belrovo/android/core/GArray;");
				// TransferLocalRef hands the local reference to the wrapper, so this code does not
				// delete it separately. If Java returns null, the handle is zero and the property
				// gives null.
				return global::Java.Lang.Object.GetObject<core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getTickets), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getTickets;
		/// <summary>
		/// Three overloads share the Java name anyActive but differ in JNI signature: ()Z, (Z)Z and
		/// (ZZ)Z. JNI resolves methods by name plus signature, so each overload keeps its own
		/// cached ID.
		/// </summary>
		public bool AnyActive ()
		{
			if (id_anyActive == IntPtr.Zero)
				id_anyActive = JNIEnv.GetMethodID (class_ref, "anyActive", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_anyActive);
		}

		IntPtr id_anyActive;
		/// <summary>
		/// The single boolean is carried in one JValue, matching the (Z)Z signature.
		/// </summary>
		public unsafe bool AnyActive (bool p0)
		{
			if (id_anyActive_Z == IntPtr.Zero)
				id_anyActive_Z = JNIEnv.GetMethodID (class_ref, "anyActive", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_anyActive_Z, __args);
		}

		IntPtr id_anyActive_Z;
		public unsafe bool AnyActive (bool p0, bool p1)
		{
			if (id_anyActive_ZZ == IntPtr.Zero)
				id_anyActive_ZZ = JNIEnv.GetMethodID (class_ref, "anyActive", "(ZZ)Z");
			// Argument order must match the (ZZ)Z signature. AnyActive(true, false) stores true in
			// slot 0 and false in slot 1, and Java receives them as its first and second
			// parameters in that order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_anyActive_ZZ, __args);
		}

		IntPtr id_anyActive_ZZ;
		public bool ArePreSyncEventsEnabled ()
		{
			if (id_arePreSyncEventsEnabled == IntPtr.Zero)
				id_arePreSyncEventsEnabled = JNIEnv.GetMethodID (class_ref, "arePreSyncEventsEnabled", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_arePreSyncEventsEnabled);
		}

		IntPtr id_arePreSyncEventsEnabled;
		/// <summary>
		/// A reference argument is passed as the raw JNI handle of its peer.
		/// </summary>
		public unsafe bool CanSend (GInvite p0)
		{
			if (id_canSend_Lcom_belrovo_android_api_GInvite_ == IntPtr.Zero)
				id_canSend_Lcom_belrovo_android_api_GInvite_ = JNIEnv.GetMethodID (class_ref, "canSend", "(Lcom/belrovo/android/api/GInvite;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null argument becomes IntPtr.Zero, which Java sees as null. A non-null argument is
			// cast to Java.Lang.Object to get its handle, and that cast throws
			// InvalidCastException for an implementation that does not derive from it.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_canSend_Lcom_belrovo_android_api_GInvite_, __args);
		}

		IntPtr id_canSend_Lcom_belrovo_android_api_GInvite_;
		/// <summary>
		/// Passes one boolean to a void Java method with signature (Z)V. No value comes back, so
		/// the effect is visible only through later reads such as IsCancellationTimerEnabled.
		/// </summary>
		public unsafe void EnableCancellationTimer (bool p0)
		{
			if (id_enableCancellationTimer_Z == IntPtr.Zero)
				id_enableCancellationTimer_Z = JNIEnv.GetMethodID (class_ref, "enableCancellationTimer", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_enableCancellationTimer_Z, __args);
		}

		IntPtr id_enableCancellationTimer_Z;
		public unsafe void EnablePreSyncEvents (bool p0)
		{
			if (id_enablePreSyncEvents_Z == IntPtr.Zero)
				id_enablePreSyncEvents_Z = JNIEnv.GetMethodID (class_ref, "enablePreSyncEvents", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_enablePreSyncEvents_Z, __args);
		}

		IntPtr id_enablePreSyncEvents_Z;
		/// <summary>
		/// Converts the managed string to a Java string, calls the lookup, wraps the result, and
		/// then frees the temporary string reference.
		/// </summary>
		public unsafe GTicket FindTicketByInviteCode (string p0)
		{
			if (id_findTicketByInviteCode_Ljava_lang_String_ == IntPtr.Zero)
				id_findTicketByInviteCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findTicketByInviteCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;");
			// NewString creates a local reference to a new Java string, and this method owns it
			// until the DeleteLocalRef below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned reference is wrapped with TransferLocalRef before the argument string
			// is deleted. A null result from Java yields a null GTicket.
			var __ret = global::Java.Lang.Object.GetObject<GTicket> (JNIEnv.CallObjectMethod (Handle, id_findTicketByInviteCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporary string's local reference is deleted here. Without this, repeated
			// lookups in a long-running native frame would fill the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_findTicketByInviteCode_Ljava_lang_String_;
		/// <summary>
		/// Same conversion and cleanup sequence as FindTicketByInviteCode. Only the Java method
		/// name differs; the signature is the same.
		/// </summary>
		public unsafe GTicket FindTicketByTicketId (string p0)
		{
			if (id_findTicketByTicketId_Ljava_lang_String_ == IntPtr.Zero)
				id_findTicketByTicketId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findTicketByTicketId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = global::Java.Lang.Object.GetObject<GTicket> (JNIEnv.CallObjectMethod (Handle, id_findTicketByTicketId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_findTicketByTicketId_Ljava_lang_String_;
		/// <summary>
		/// Calls a no-argument void Java method with signature ()V and returns no value.
		/// </summary>
		public void Refresh ()
		{
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			JNIEnv.CallVoidMethod (Handle, id_refresh);
		}

		IntPtr id_refresh;
		/// <summary>
		/// Passes the listener's peer handle to Java. Null becomes a Java null; this file does not
		/// show what the Java side does with it.
		/// </summary>
		public unsafe void SetXoAListener (IGXoAListener p0)
		{
			if (id_setXoAListener_Lcom_belrovo_android_api_GXoAListener_ == IntPtr.Zero)
				id_setXoAListener_Lcom_belrovo_android_api_GXoAListener_ = JNIEnv.GetMethodID (class_ref, "setXoAListener", "(Lcom/belrovo/android/api/GXoAListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setXoAListener_Lcom_belrovo_android_api_GXoAListener_, __args);
		}

		IntPtr id_setXoAListener_Lcom_belrovo_android_api_GXoAListener_;
		/// <summary>
		/// Same argument marshalling as SetXoAListener, this time for an IGEventListener. The
		/// implementing object must be a Java.Lang.Object subclass for the cast to succeed.
		/// </summary>
		public unsafe void SimulateAddedEvents (IGEventListener p0)
		{
			if (id_simulateAddedEvents_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_simulateAddedEvents_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "simulateAddedEvents", "(Lcom/belrovo/android/api/GEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_simulateAddedEvents_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		IntPtr id_simulateAddedEvents_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Calls a no-argument void Java method. It shares nothing with the other members except
		/// the cached class_ref.
		/// </summary>
		public void TriggerXoAUpdate ()
		{
			if (id_triggerXoAUpdate == IntPtr.Zero)
				id_triggerXoAUpdate = JNIEnv.GetMethodID (class_ref, "triggerXoAUpdate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_triggerXoAUpdate);
		}

		IntPtr id_triggerXoAUpdate;
		/// <summary>
		/// Static delegate cache for the Java-to-managed direction. Keeping it in a static field
		/// keeps the delegate reachable, so it is not collected while native code holds a pointer
		/// to it.
		/// </summary>
		static Delegate cb_getCancellationTimeout;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate on first request and returns the same instance on every
		/// later call. JNINativeWrapper.CreateDelegate wraps n_GetCancellationTimeout so that
		/// managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetCancellationTimeoutHandler ()
		{
			if (cb_getCancellationTimeout == null)
				cb_getCancellationTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCancellationTimeout);
			return cb_getCancellationTimeout;
		}

		/// <summary>
		/// Entry point when Java calls getCancellationTimeout on a managed implementation. It
		/// receives the JNI environment and the Java receiver, and returns the managed property
		/// value as a JNI int.
		/// </summary>
		static int n_GetCancellationTimeout (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller. The lookup
			// finds or creates the managed peer without deleting that reference.
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CancellationTimeout;
		}
#pragma warning restore 0169

		static Delegate cb_setCancellationTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetCancellationTimeout_IHandler ()
		{
			if (cb_setCancellationTimeout_I == null)
				cb_setCancellationTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCancellationTimeout_I);
			return cb_setCancellationTimeout_I;
		}

		/// <summary>
		/// The int arrives as p0 and is assigned to the managed property unchanged, so a Java call
		/// with 30 sets CancellationTimeout to 30.
		/// </summary>
		static void n_SetCancellationTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancellationTimeout = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getExpirationMode;
#pragma warning disable 0169
		static Delegate GetGetExpirationModeHandler ()
		{
			if (cb_getExpirationMode == null)
				cb_getExpirationMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExpirationMode);
			return cb_getExpirationMode;
		}

		/// <summary>
		/// Mirrors n_GetCancellationTimeout for ExpirationMode: it resolves the peer and returns
		/// the int as-is.
		/// </summary>
		static int n_GetExpirationMode (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpirationMode;
		}
#pragma warning restore 0169

		static Delegate cb_setExpirationMode_I;
#pragma warning disable 0169
		static Delegate GetSetExpirationMode_IHandler ()
		{
			if (cb_setExpirationMode_I == null)
				cb_setExpirationMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExpirationMode_I);
			return cb_setExpirationMode_I;
		}

		/// <summary>
		/// Forwards the Java int to the managed ExpirationMode setter without any check.
		/// </summary>
		static void n_SetExpirationMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpirationMode = p0;
		}
#pragma warning restore 0169

		static Delegate cb_isCancellationTimerEnabled;
#pragma warning disable 0169
		static Delegate GetIsCancellationTimerEnabledHandler ()
		{
			if (cb_isCancellationTimerEnabled == null)
				cb_isCancellationTimerEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancellationTimerEnabled);
			return cb_isCancellationTimerEnabled;
		}

		/// <summary>
		/// The managed bool is returned directly as the JNI boolean result.
		/// </summary>
		static bool n_IsCancellationTimerEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancellationTimerEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_isSomeoneWatching;
#pragma warning disable 0169
		static Delegate GetIsSomeoneWatchingHandler ()
		{
			if (cb_isSomeoneWatching == null)
				cb_isSomeoneWatching = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSomeoneWatching);
			return cb_isSomeoneWatching;
		}

		static bool n_IsSomeoneWatching (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSomeoneWatching;
		}
#pragma warning restore 0169

		static Delegate cb_isSynced;
#pragma warning disable 0169
		static Delegate GetIsSyncedHandler ()
		{
			if (cb_isSynced == null)
				cb_isSynced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSynced);
			return cb_isSynced;
		}

		static bool n_IsSynced (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSynced;
		}
#pragma warning restore 0169

		static Delegate cb_getLastViewTime;
#pragma warning disable 0169
		static Delegate GetGetLastViewTimeHandler ()
		{
			if (cb_getLastViewTime == null)
				cb_getLastViewTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastViewTime);
			return cb_getLastViewTime;
		}

		/// <summary>
		/// The long passes back to Java as a 64-bit value with no conversion.
		/// </summary>
		static long n_GetLastViewTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastViewTime;
		}
#pragma warning restore 0169

		static Delegate cb_getTickets;
#pragma warning disable 0169
		static Delegate GetGetTicketsHandler ()
		{
			if (cb_getTickets == null)
				cb_getTickets = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTickets);
			return cb_getTickets;
		}

		/// <summary>
		/// Object results cannot be returned as managed references, so the managed GArray has to
		/// become a JNI handle.
		/// </summary>
		static IntPtr n_GetTickets (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference for Java to receive. A null managed
			// value becomes a zero handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.Tickets);
		}
#pragma warning restore 0169

		static Delegate cb_anyActive;
#pragma warning disable 0169
		static Delegate GetAnyActiveHandler ()
		{
			if (cb_anyActive == null)
				cb_anyActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AnyActive);
			return cb_anyActive;
		}

		/// <summary>
		/// Each of the three anyActive overloads gets its own delegate and entry point, because
		/// Java resolves them by signature.
		/// </summary>
		static bool n_AnyActive (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnyActive ();
		}
#pragma warning restore 0169

		static Delegate cb_anyActive_Z;
#pragma warning disable 0169
		static Delegate GetAnyActive_ZHandler ()
		{
			if (cb_anyActive_Z == null)
				cb_anyActive_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_AnyActive_Z);
			return cb_anyActive_Z;
		}

		/// <summary>
		/// The Java boolean is forwarded to the one-parameter AnyActive overload.
		/// </summary>
		static bool n_AnyActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnyActive (p0);
		}
#pragma warning restore 0169

		static Delegate cb_anyActive_ZZ;
#pragma warning disable 0169
		static Delegate GetAnyActive_ZZHandler ()
		{
			if (cb_anyActive_ZZ == null)
				cb_anyActive_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, bool>) n_AnyActive_ZZ);
			return cb_anyActive_ZZ;
		}

		/// <summary>
		/// Both booleans keep their positions, so Java's first argument becomes p0 and its second
		/// becomes p1 in the managed call.
		/// </summary>
		static bool n_AnyActive_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnyActive (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_arePreSyncEventsEnabled;
#pragma warning disable 0169
		static Delegate GetArePreSyncEventsEnabledHandler ()
		{
			if (cb_arePreSyncEventsEnabled == null)
				cb_arePreSyncEventsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ArePreSyncEventsEnabled);
			return cb_arePreSyncEventsEnabled;
		}

		static bool n_ArePreSyncEventsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ArePreSyncEventsEnabled ();
		}
#pragma warning restore 0169

		static Delegate cb_canSend_Lcom_belrovo_android_api_GInvite_;
#pragma warning disable 0169
		static Delegate GetCanSend_Lcom_belrovo_android_api_GInvite_Handler ()
		{
			if (cb_canSend_Lcom_belrovo_android_api_GInvite_ == null)
				cb_canSend_Lcom_belrovo_android_api_GInvite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanSend_Lcom_belrovo_android_api_GInvite_);
			return cb_canSend_Lcom_belrovo_android_api_GInvite_;
		}

		/// <summary>
		/// Both the receiver and the argument arrive as raw handles and are turned into managed
		/// peers before CanSend runs.
		/// </summary>
		static bool n_CanSend_Lcom_belrovo_android_api_GInvite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The GInvite peer is looked up with DoNotTransfer, so the argument reference stays
			// owned by the Java caller. A zero handle gives a null GInvite.
			global::com.belrovo.android.api.GInvite p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CanSend (p0);
		}
#pragma warning restore 0169

		static Delegate cb_enableCancellationTimer_Z;
#pragma warning disable 0169
		static Delegate GetEnableCancellationTimer_ZHandler ()
		{
			if (cb_enableCancellationTimer_Z == null)
				cb_enableCancellationTimer_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableCancellationTimer_Z);
			return cb_enableCancellationTimer_Z;
		}

		/// <summary>
		/// Forwards the boolean to the managed EnableCancellationTimer and returns nothing to Java.
		/// </summary>
		static void n_EnableCancellationTimer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableCancellationTimer (p0);
		}
#pragma warning restore 0169

		static Delegate cb_enablePreSyncEvents_Z;
#pragma warning disable 0169
		static Delegate GetEnablePreSyncEvents_ZHandler ()
		{
			if (cb_enablePreSyncEvents_Z == null)
				cb_enablePreSyncEvents_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnablePreSyncEvents_Z);
			return cb_enablePreSyncEvents_Z;
		}

		/// <summary>
		/// Same void forwarding pattern, with the boolean passed to EnablePreSyncEvents.
		/// </summary>
		static void n_EnablePreSyncEvents_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnablePreSyncEvents (p0);
		}
#pragma warning restore 0169

		static Delegate cb_findTicketByInviteCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindTicketByInviteCode_Ljava_lang_String_Handler ()
		{
			if (cb_findTicketByInviteCode_Ljava_lang_String_ == null)
				cb_findTicketByInviteCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindTicketByInviteCode_Ljava_lang_String_);
			return cb_findTicketByInviteCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles a string-to-object call coming from Java: it converts the string in, runs the
		/// managed lookup, and converts the result out.
		/// </summary>
		static IntPtr n_FindTicketByInviteCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// caller's reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed GTicket result, or null, is converted into a fresh local reference,
			// which is what Java expects as the return value.
			return JNIEnv.ToLocalJniHandle (__this.FindTicketByInviteCode (p0));
		}
#pragma warning restore 0169

		static Delegate cb_findTicketByTicketId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindTicketByTicketId_Ljava_lang_String_Handler ()
		{
			if (cb_findTicketByTicketId_Ljava_lang_String_ == null)
				cb_findTicketByTicketId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindTicketByTicketId_Ljava_lang_String_);
			return cb_findTicketByTicketId_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as n_FindTicketByInviteCode, forwarding to FindTicketByTicketId instead.
		/// </summary>
		static IntPtr n_FindTicketByTicketId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindTicketByTicketId (p0));
		}
#pragma warning restore 0169

		static Delegate cb_refresh;
#pragma warning disable 0169
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		/// <summary>
		/// A void, no-argument callback: it resolves the peer and forwards to Refresh.
		/// </summary>
		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Refresh ();
		}
#pragma warning restore 0169

		static Delegate cb_setXoAListener_Lcom_belrovo_android_api_GXoAListener_;
#pragma warning disable 0169
		static Delegate GetSetXoAListener_Lcom_belrovo_android_api_GXoAListener_Handler ()
		{
			if (cb_setXoAListener_Lcom_belrovo_android_api_GXoAListener_ == null)
				cb_setXoAListener_Lcom_belrovo_android_api_GXoAListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetXoAListener_Lcom_belrovo_android_api_GXoAListener_);
			return cb_setXoAListener_Lcom_belrovo_android_api_GXoAListener_;
		}

		/// <summary>
		/// The listener handle is mapped to its managed IGXoAListener peer before it is forwarded.
		/// </summary>
		static void n_SetXoAListener_Lcom_belrovo_android_api_GXoAListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The lookup is typed as the interface, so a Java object with no existing managed peer
			// can be represented by an interface wrapper.
			global::com.belrovo.android.api.IGXoAListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGXoAListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetXoAListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_simulateAddedEvents_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetSimulateAddedEvents_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_simulateAddedEvents_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_simulateAddedEvents_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SimulateAddedEvents_Lcom_belrovo_android_api_GEventListener_);
			return cb_simulateAddedEvents_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Resolves the receiver and the event listener argument, then forwards to
		/// SimulateAddedEvents without checking either one.
		/// </summary>
		static void n_SimulateAddedEvents_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SimulateAddedEvents (p0);
		}
#pragma warning restore 0169

		static Delegate cb_triggerXoAUpdate;
#pragma warning disable 0169
		static Delegate GetTriggerXoAUpdateHandler ()
		{
			if (cb_triggerXoAUpdate == null)
				cb_triggerXoAUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerXoAUpdate);
			return cb_triggerXoAUpdate;
		}

		/// <summary>
		/// Last callback: it resolves the peer and calls TriggerXoAUpdate, with no arguments or
		/// result to marshal.
		/// </summary>
		static void n_TriggerXoAUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHistoryManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHistoryManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TriggerXoAUpdate ();
		}
#pragma warning restore 0169

	}
}
