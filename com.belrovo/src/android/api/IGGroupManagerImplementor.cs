/*
 * Lets managed code call the methods of a Java object that implements the
 * com/belrovo/android/api/GGroupManager interface, and supplies static callbacks that turn calls
 * arriving from Java into calls on a managed IGGroupManager. The constructor checks that the
 * handle is an instance of that interface and keeps a global reference to the object's runtime
 * class. Each managed method uses that class to look up its Java method ID once and cache it in an
 * instance field. Each call then packs its arguments into a stack array of JValue in signature
 * order, invokes the Java method, and wraps any returned object so the wrapper owns the local
 * reference. Each method also has a static delegate, created on first request and reused after
 * that, pointing at an n_ callback that resolves the managed peer and its arguments without taking
 * ownership of the caller's references.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GGroupManager", DoNotGenerateAcw=true)]
	internal class IGGroupManagerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGGroupManager {

		/// <summary>
		/// Peer metadata keyed by the Java interface name and shared by every instance. Its
		/// JniPeerType supplies the interface class that Validate checks against, and its
		/// ManagedPeerType backs ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GGroupManager", typeof (IGGroupManagerInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any one object's concrete class. Only
		/// Validate uses it, for the instance check made before construction.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the shared static metadata, so members of this wrapper are resolved
		/// against the GGroupManager interface entry.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance runtime class held in class_ref rather than the interface class
		/// held in _members. The two differ whenever the Java object is a concrete implementing
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with the Java interface in _members, that is, this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. The constructor sets it and
		/// Dispose clears it. Every GetMethodID call below looks methods up on this class, so it
		/// must be non-zero before any member is used.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers receive the result typed as IGGroupManager. transfer
		/// decides whether the returned wrapper takes over the reference behind handle.
		/// </summary>
		public static new IGGroupManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGGroupManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement GGroupManager is rejected before any wrapper state exists. On failure the
		/// exception message names the object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GGroupManager"));
			// Returning the same handle lets the check sit inline in the base constructor call
			// without changing what the base receives.
			return handle;
		}

		/// <summary>
		/// Releases the cached class reference first, then lets the base class dispose the object
		/// handle according to the ownership given at construction.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Testing for zero here and resetting to zero below together make a repeated Dispose a
			// no-op for class_ref, instead of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// handle must refer to an object that implements GGroupManager, or Validate throws.
		/// transfer tells the base class whether to take over that reference.
		/// </summary>
		public IGGroupManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's concrete class as a local reference, which is
			// only valid inside the current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps the class usable for method lookups for the
			// wrapper's whole lifetime, across later calls and threads.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global exists the local is no longer needed, and deleting it keeps the
			// local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the getGroups callback. It stays null until the handler is first
		/// requested and is shared by all instances.
		/// </summary>
		static Delegate cb_getGroups;
#pragma warning disable 0169
		/// <summary>
		/// After the first call, returns the same delegate every time, so only one wrapped delegate
		/// exists for this callback. The cast fixes its shape: JNI environment, receiver, and an
		/// object handle as the result.
		/// </summary>
		static Delegate GetGetGroupsHandler ()
		{
			if (cb_getGroups == null)
				cb_getGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroups);
			return cb_getGroups;
		}

		/// <summary>
		/// Entered from Java with the JNI environment and the receiver. DoNotTransfer leaves the
		/// receiver's reference with the caller. The managed Groups value is converted to a fresh
		/// local reference, which Java receives as the method's return value.
		/// </summary>
		static IntPtr n_GetGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Groups);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getGroups. Zero means it has not been resolved yet; after the first lookup
		/// the cached value is reused.
		/// </summary>
		IntPtr id_getGroups;
		public unsafe global::com.belrovo.android.core.GArray Groups {
			get {
				// The signature "()Lcom/belrovo/android/core/GArray;" declares no arguments and a
				// GArray result, which is why CallObjectMethod is the call form used below.
				if (id_getGroups == IntPtr.Zero)
					id_getGroups = JNIEnv.GetMethodID (class_ref, "getGroups", "()Lcom/belrovo/android/core/GArray;");
				// TransferLocalRef makes the new GArray wrapper own the local reference that
				// CallObjectMethod returned, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getGroups), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the isSynced callback. Its shape returns a bool instead of a handle.
		/// </summary>
		static Delegate cb_isSynced;
#pragma warning disable 0169
		static Delegate GetIsSyncedHandler ()
		{
			if (cb_isSynced == null)
				cb_isSynced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSynced);
			return cb_isSynced;
		}

		/// <summary>
		/// Returns the managed IsSynced value as is. A primitive result needs no reference
		/// conversion, unlike the object-returning callbacks.
		/// </summary>
		static bool n_IsSynced (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSynced;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isSynced, resolved on the first read of IsSynced.
		/// </summary>
		IntPtr id_isSynced;
		public unsafe bool IsSynced {
			get {
				// "()Z" declares no arguments and a boolean result, matching CallBooleanMethod.
				// The Call variant has to match the return letter in the signature.
				if (id_isSynced == IntPtr.Zero)
					id_isSynced = JNIEnv.GetMethodID (class_ref, "isSynced", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSynced);
			}
		}

		/// <summary>
		/// Cached delegate for the getTracking callback, which returns an object handle.
		/// </summary>
		static Delegate cb_getTracking;
#pragma warning disable 0169
		static Delegate GetGetTrackingHandler ()
		{
			if (cb_getTracking == null)
				cb_getTracking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTracking);
			return cb_getTracking;
		}

		/// <summary>
		/// The managed Tracking enumeration goes back to Java as a new local reference, in the same
		/// way as Groups.
		/// </summary>
		static IntPtr n_GetTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Tracking);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTracking, resolved once per wrapper instance on the first read of
		/// Tracking.
		/// </summary>
		IntPtr id_getTracking;
		public unsafe global::Java.Util.IEnumeration Tracking {
			get {
				// "()Ljava/util/Enumeration;" declares no arguments and returns a
				// java.util.Enumeration, which is wrapped below as IEnumeration.
				if (id_getTracking == IntPtr.Zero)
					id_getTracking = JNIEnv.GetMethodID (class_ref, "getTracking", "()Ljava/util/Enumeration;");
				// The enumeration wrapper takes ownership of the returned local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getTracking), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the anyActive callback, shaped as receiver in and bool out.
		/// </summary>
		static Delegate cb_anyActive;
#pragma warning disable 0169
		static Delegate GetAnyActiveHandler ()
		{
			if (cb_anyActive == null)
				cb_anyActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AnyActive);
			return cb_anyActive;
		}

		/// <summary>
		/// Forwards a Java call of anyActive to the managed AnyActive method and returns its
		/// boolean unchanged.
		/// </summary>
		static bool n_AnyActive (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnyActive ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for anyActive, looked up on the runtime class on the first call.
		/// </summary>
		IntPtr id_anyActive;
		public unsafe bool AnyActive ()
		{
			// Uses the same lazy lookup as IsSynced, with "()Z", so AnyActive takes no arguments
			// and returns a JNI boolean.
			if (id_anyActive == IntPtr.Zero)
				id_anyActive = JNIEnv.GetMethodID (class_ref, "anyActive", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_anyActive);
		}

		/// <summary>
		/// Cached delegate for the anyActiveTracked callback.
		/// </summary>
		static Delegate cb_anyActiveTracked;
#pragma warning disable 0169
		static Delegate GetAnyActiveTrackedHandler ()
		{
			if (cb_anyActiveTracked == null)
				cb_anyActiveTracked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AnyActiveTracked);
			return cb_anyActiveTracked;
		}

		/// <summary>
		/// Forwards to the managed AnyActiveTracked and returns its boolean. No argument objects
		/// need resolving.
		/// </summary>
		static bool n_AnyActiveTracked (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnyActiveTracked ();
		}
#pragma warning restore 0169

		IntPtr id_anyActiveTracked;
		public unsafe bool AnyActiveTracked ()
		{
			// "()Z" again: a call without arguments and a boolean result.
			if (id_anyActiveTracked == IntPtr.Zero)
				id_anyActiveTracked = JNIEnv.GetMethodID (class_ref, "anyActiveTracked", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_anyActiveTracked);
		}

		/// <summary>
		/// Cached delegate for the findGroupByGroupId callback. It takes one object handle, the
		/// string, and returns one, the group.
		/// </summary>
		static Delegate cb_findGroupByGroupId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindGroupByGroupId_Ljava_lang_String_Handler ()
		{
			if (cb_findGroupByGroupId_Ljava_lang_String_ == null)
				cb_findGroupByGroupId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindGroupByGroupId_Ljava_lang_String_);
			return cb_findGroupByGroupId_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is read into a managed string with DoNotTransfer, so the caller
		/// keeps its reference. The managed group result is returned to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_FindGroupByGroupId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindGroupByGroupId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for findGroupByGroupId, resolved against
		/// "(Ljava/lang/String;)Lcom/belrovo/android/api/GGroup;" on first use.
		/// </summary>
		IntPtr id_findGroupByGroupId_Ljava_lang_String_;
		public unsafe global::com.belrovo.android.api.IGGroup FindGroupByGroupId (string p0)
		{
			if (id_findGroupByGroupId_Ljava_lang_String_ == IntPtr.Zero)
				id_findGroupByGroupId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findGroupByGroupId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GGroup;");
			// Creates a Java string local reference for p0. This method owns it and must release
			// it after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot on the stack, because the signature lists exactly one parameter. The
			// array lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The GGroup result is wrapped before the argument string is released.
			// TransferLocalRef hands the returned reference to that wrapper.
			global::com.belrovo.android.api.IGGroup __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (JNIEnv.CallObjectMethod (Handle, id_findGroupByGroupId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Java does not take ownership of arguments, so the string's local reference is
			// deleted here. Without this, repeated calls from one native frame would accumulate
			// local references.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the isTracking callback, which takes a group handle and returns a
		/// bool.
		/// </summary>
		static Delegate cb_isTracking_Lcom_belrovo_android_api_GGroup_;
#pragma warning disable 0169
		static Delegate GetIsTracking_Lcom_belrovo_android_api_GGroup_Handler ()
		{
			if (cb_isTracking_Lcom_belrovo_android_api_GGroup_ == null)
				cb_isTracking_Lcom_belrovo_android_api_GGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsTracking_Lcom_belrovo_android_api_GGroup_);
			return cb_isTracking_Lcom_belrovo_android_api_GGroup_;
		}

		/// <summary>
		/// The group argument is resolved to its managed peer with DoNotTransfer, leaving ownership
		/// with the Java caller, and is then passed to the managed IsTracking.
		/// </summary>
		static bool n_IsTracking_Lcom_belrovo_android_api_GGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGGroup p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsTracking (p0);
		}
#pragma warning restore 0169

		IntPtr id_isTracking_Lcom_belrovo_android_api_GGroup_;
		/// <summary>
		/// Asks the Java object about one group. The signature
		/// "(Lcom/belrovo/android/api/GGroup;)Z" gives a single object argument and a boolean
		/// result.
		/// </summary>
		public unsafe bool IsTracking (global::com.belrovo.android.api.IGGroup p0)
		{
			if (id_isTracking_Lcom_belrovo_android_api_GGroup_ == IntPtr.Zero)
				id_isTracking_Lcom_belrovo_android_api_GGroup_ = JNIEnv.GetMethodID (class_ref, "isTracking", "(Lcom/belrovo/android/api/GGroup;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null group is sent as a zero handle, which Java sees as null. Otherwise the
			// group's existing handle is passed, so no new reference is created and nothing needs
			// deleting afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_isTracking_Lcom_belrovo_android_api_GGroup_, __args);
		}

		/// <summary>
		/// Cached delegate for the isValidGroup callback, which takes a string and returns a bool.
		/// </summary>
		static Delegate cb_isValidGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsValidGroup_Ljava_lang_String_Handler ()
		{
			if (cb_isValidGroup_Ljava_lang_String_ == null)
				cb_isValidGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidGroup_Ljava_lang_String_);
			return cb_isValidGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking ownership, then
		/// returns the managed IsValidGroup result directly.
		/// </summary>
		static bool n_IsValidGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsValidGroup (p0);
		}
#pragma warning restore 0169

		IntPtr id_isValidGroup_Ljava_lang_String_;
		/// <summary>
		/// Same string marshalling as FindGroupByGroupId, but "(Ljava/lang/String;)Z" yields a
		/// boolean instead of an object.
		/// </summary>
		public unsafe bool IsValidGroup (string p0)
		{
			if (id_isValidGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_isValidGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isValidGroup", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is read into a local before the argument is freed, because the string
			// reference must still be live during the Java call.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isValidGroup_Ljava_lang_String_, __args);
			// Releases the Java string created for p0 once the call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the startTracking callback. Its shape ends in int because the Java
		/// method returns an int.
		/// </summary>
		static Delegate cb_startTracking_Lcom_belrovo_android_api_GGroup_;
#pragma warning disable 0169
		static Delegate GetStartTracking_Lcom_belrovo_android_api_GGroup_Handler ()
		{
			if (cb_startTracking_Lcom_belrovo_android_api_GGroup_ == null)
				cb_startTracking_Lcom_belrovo_android_api_GGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StartTracking_Lcom_belrovo_android_api_GGroup_);
			return cb_startTracking_Lcom_belrovo_android_api_GGroup_;
		}

		/// <summary>
		/// Resolves the group argument without taking ownership and returns the managed
		/// StartTracking int to Java unchanged.
		/// </summary>
		static int n_StartTracking_Lcom_belrovo_android_api_GGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGGroup p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartTracking (p0);
		}
#pragma warning restore 0169

		IntPtr id_startTracking_Lcom_belrovo_android_api_GGroup_;
		/// <summary>
		/// "(Lcom/belrovo/android/api/GGroup;)I" means one group in and an int out, so
		/// CallIntMethod is used. The meaning of the int comes from the Java implementation and is
		/// passed through untouched.
		/// </summary>
		public unsafe int StartTracking (global::com.belrovo.android.api.IGGroup p0)
		{
			if (id_startTracking_Lcom_belrovo_android_api_GGroup_ == IntPtr.Zero)
				id_startTracking_Lcom_belrovo_android_api_GGroup_ = JNIEnv.GetMethodID (class_ref, "startTracking", "(Lcom/belrovo/android/api/GGroup;)I");
			JValue* __args = stackalloc JValue [1];
			// A null group maps to a zero handle, that is, a Java null, as in IsTracking.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallIntMethod (Handle, id_startTracking_Lcom_belrovo_android_api_GGroup_, __args);
		}

		/// <summary>
		/// Cached delegate for the startTrackingAll callback. It is an Action because the Java
		/// method returns void and takes no arguments.
		/// </summary>
		static Delegate cb_startTrackingAll;
#pragma warning disable 0169
		static Delegate GetStartTrackingAllHandler ()
		{
			if (cb_startTrackingAll == null)
				cb_startTrackingAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTrackingAll);
			return cb_startTrackingAll;
		}

		/// <summary>
		/// Forwards to the managed StartTrackingAll. There is no result to convert.
		/// </summary>
		static void n_StartTrackingAll (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingAll ();
		}
#pragma warning restore 0169

		IntPtr id_startTrackingAll;
		/// <summary>
		/// "()V": no arguments and no result, so no JValue array is built and CallVoidMethod is
		/// used without arguments.
		/// </summary>
		public unsafe void StartTrackingAll ()
		{
			if (id_startTrackingAll == IntPtr.Zero)
				id_startTrackingAll = JNIEnv.GetMethodID (class_ref, "startTrackingAll", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startTrackingAll);
		}

		/// <summary>
		/// Cached delegate for the stopTracking callback, with the same group-in, int-out shape as
		/// startTracking.
		/// </summary>
		static Delegate cb_stopTracking_Lcom_belrovo_android_api_GGroup_;
#pragma warning disable 0169
		static Delegate GetStopTracking_Lcom_belrovo_android_api_GGroup_Handler ()
		{
			if (cb_stopTracking_Lcom_belrovo_android_api_GGroup_ == null)
				cb_stopTracking_Lcom_belrovo_android_api_GGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StopTracking_Lcom_belrovo_android_api_GGroup_);
			return cb_stopTracking_Lcom_belrovo_android_api_GGroup_;
		}

		/// <summary>
		/// Resolves the group argument with DoNotTransfer and returns the managed StopTracking
		/// result.
		/// </summary>
		static int n_StopTracking_Lcom_belrovo_android_api_GGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGGroup p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StopTracking (p0);
		}
#pragma warning restore 0169

		IntPtr id_stopTracking_Lcom_belrovo_android_api_GGroup_;
		/// <summary>
		/// Mirror of StartTracking on stopTracking: "(Lcom/belrovo/android/api/GGroup;)I", a null
		/// group becomes a Java null, and the int result is returned as is.
		/// </summary>
		public unsafe int StopTracking (global::com.belrovo.android.api.IGGroup p0)
		{
			if (id_stopTracking_Lcom_belrovo_android_api_GGroup_ == IntPtr.Zero)
				id_stopTracking_Lcom_belrovo_android_api_GGroup_ = JNIEnv.GetMethodID (class_ref, "stopTracking", "(Lcom/belrovo/android/api/GGroup;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallIntMethod (Handle, id_stopTracking_Lcom_belrovo_android_api_GGroup_, __args);
		}

		/// <summary>
		/// Cached delegate for the stopTrackingAll callback, which takes a bool and returns
		/// nothing.
		/// </summary>
		static Delegate cb_stopTrackingAll_Z;
#pragma warning disable 0169
		static Delegate GetStopTrackingAll_ZHandler ()
		{
			if (cb_stopTrackingAll_Z == null)
				cb_stopTrackingAll_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_StopTrackingAll_Z);
			return cb_stopTrackingAll_Z;
		}

		/// <summary>
		/// The bool arrives as a primitive, so only the receiver has to be resolved before calling
		/// the managed StopTrackingAll.
		/// </summary>
		static void n_StopTrackingAll_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTrackingAll (p0);
		}
#pragma warning restore 0169

		IntPtr id_stopTrackingAll_Z;
		/// <summary>
		/// "(Z)V": one boolean argument and no result. The bool goes straight into a JValue, with
		/// no reference to create or release.
		/// </summary>
		public unsafe void StopTrackingAll (bool p0)
		{
			if (id_stopTrackingAll_Z == IntPtr.Zero)
				id_stopTrackingAll_Z = JNIEnv.GetMethodID (class_ref, "stopTrackingAll", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_stopTrackingAll_Z, __args);
		}

		/// <summary>
		/// Cached delegate for the validateGroupName callback, which takes a string and returns an
		/// int.
		/// </summary>
		static Delegate cb_validateGroupName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetValidateGroupName_Ljava_lang_String_Handler ()
		{
			if (cb_validateGroupName_Ljava_lang_String_ == null)
				cb_validateGroupName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ValidateGroupName_Ljava_lang_String_);
			return cb_validateGroupName_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string without taking ownership and returns the managed ValidateGroupName
		/// int.
		/// </summary>
		static int n_ValidateGroupName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ValidateGroupName (p0);
		}
#pragma warning restore 0169

		IntPtr id_validateGroupName_Ljava_lang_String_;
		/// <summary>
		/// "(Ljava/lang/String;)I": the name is sent as a temporary Java string, and the int result
		/// is captured before that string's local reference is deleted.
		/// </summary>
		public unsafe int ValidateGroupName (string p0)
		{
			if (id_validateGroupName_Ljava_lang_String_ == IntPtr.Zero)
				id_validateGroupName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validateGroupName", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret = JNIEnv.CallIntMethod (Handle, id_validateGroupName_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the viewGroup callback, which has the same string-in, group-out
		/// shape as findGroupByGroupId.
		/// </summary>
		static Delegate cb_viewGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetViewGroup_Ljava_lang_String_Handler ()
		{
			if (cb_viewGroup_Ljava_lang_String_ == null)
				cb_viewGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ViewGroup_Ljava_lang_String_);
			return cb_viewGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument, calls the managed ViewGroup, and returns its group to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_ViewGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewGroup (p0));
		}
#pragma warning restore 0169

		IntPtr id_viewGroup_Ljava_lang_String_;
		/// <summary>
		/// Follows the same sequence as FindGroupByGroupId against viewGroup: create the string,
		/// call, wrap the GGroup result with TransferLocalRef, then delete the string reference.
		/// </summary>
		public unsafe global::com.belrovo.android.api.IGGroup ViewGroup (string p0)
		{
			if (id_viewGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_viewGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "viewGroup", "(Ljava/lang/String;)Lcom/belrovo/android/api/GGroup;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::com.belrovo.android.api.IGGroup __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (JNIEnv.CallObjectMethod (Handle, id_viewGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the getContextKeys callback, which returns an enumeration handle.
		/// </summary>
		static Delegate cb_getContextKeys;
#pragma warning disable 0169
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		/// <summary>
		/// Returns the managed ContextKeys enumeration to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContextKeys);
		}
#pragma warning restore 0169

		IntPtr id_getContextKeys;
		/// <summary>
		/// "()Ljava/util/Enumeration;" on getContextKeys, wrapped as IEnumeration in the same way
		/// as Tracking.
		/// </summary>
		public unsafe global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getListeners callback, which returns a GArray handle.
		/// </summary>
		static Delegate cb_getListeners;
#pragma warning disable 0169
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		/// <summary>
		/// Returns the managed Listeners value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}
#pragma warning restore 0169

		IntPtr id_getListeners;
		/// <summary>
		/// Same lookup and wrapping as Groups, but for getListeners. The GArray wrapper owns the
		/// returned local reference.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the addListener callback, which takes a listener handle and returns
		/// a bool.
		/// </summary>
		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// The listener handle is resolved to its managed IGEventListener peer without taking
		/// ownership, then passed to AddListener.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AddListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// "(Lcom/belrovo/android/api/GEventListener;)Z" means one listener in and a boolean out. A
		/// null listener is sent as a Java null, and the boolean comes from the Java
		/// implementation.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the associateContext callback. Its shape passes a long and an object
		/// handle and returns nothing.
		/// </summary>
		static Delegate cb_associateContext_JLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// The long arrives as a primitive. The object handle is resolved to a Java.Lang.Object
		/// peer with DoNotTransfer before AssociateContext is called.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_associateContext_JLjava_lang_Object_;
		/// <summary>
		/// "(JLjava/lang/Object;)V" lists a long and then an object, so slot 0 must hold p0 and
		/// slot 1 must hold p1. JNI matches arguments by position, so swapping them would misread
		/// both.
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null p1 is sent as a zero handle. Otherwise p1's existing handle is passed without
			// creating a new reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		/// <summary>
		/// Cached delegate for the clearContext callback, which takes one long.
		/// </summary>
		static Delegate cb_clearContext_J;
#pragma warning disable 0169
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		/// <summary>
		/// Passes the primitive long straight to the managed ClearContext.
		/// </summary>
		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_clearContext_J;
		/// <summary>
		/// "(J)V": a single long argument held in one JValue slot, and no result.
		/// </summary>
		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_clearContext_J, __args);
		}

		/// <summary>
		/// Cached delegate for the deriveContext callback, which takes one event-sink handle.
		/// </summary>
		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
#pragma warning disable 0169
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		/// <summary>
		/// Resolves the sink argument as an IGEventSink without taking ownership and forwards it to
		/// DeriveContext.
		/// </summary>
		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		/// <summary>
		/// "(Lcom/belrovo/android/api/GEventSink;)V": one sink argument and no result. A null sink
		/// becomes a Java null.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		/// <summary>
		/// Cached delegate for the getContext callback. It takes a long and returns an object
		/// handle.
		/// </summary>
		static Delegate cb_getContext_J;
#pragma warning disable 0169
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		/// <summary>
		/// Returns the managed GetContext result to Java as a new local reference. For a null
		/// result Java gets a zero handle.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
		}
#pragma warning restore 0169

		IntPtr id_getContext_J;
		/// <summary>
		/// "(J)Ljava/lang/Object;": the long key goes in a single JValue, and the returned object
		/// is wrapped with TransferLocalRef as a plain Java.Lang.Object.
		/// </summary>
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the hasContext callback, which takes a long and returns a bool.
		/// </summary>
		static Delegate cb_hasContext_J;
#pragma warning disable 0169
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		/// <summary>
		/// Passes the long through and returns the managed HasContext boolean.
		/// </summary>
		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_hasContext_J;
		/// <summary>
		/// "(J)Z": one long argument and a boolean result, read with CallBooleanMethod.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_hasContext_J, __args);
		}

		/// <summary>
		/// Cached delegate for the removeListener callback, the counterpart of addListener with the
		/// same shape.
		/// </summary>
		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Resolves the listener with DoNotTransfer and returns the managed RemoveListener result.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// "(Lcom/belrovo/android/api/GEventListener;)Z": the same marshalling as AddListener, sent
		/// to removeListener.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the eventsOccurred callback. Its six parameters are the JNI
		/// environment, the receiver, an object, two ints and another object.
		/// </summary>
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// The two object arguments are resolved to managed peers with DoNotTransfer, while the two
		/// ints pass through unchanged, before EventsOccurred is called.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGGroupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		/// <summary>
		/// The signature "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V" lists four
		/// parameters: object, int, int, object. So four JValue slots are allocated and filled at
		/// indices 0 to 3 in exactly that order.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [4];
			// A null GBelrovo is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// p3 follows the same rule as p0: a null becomes a zero handle, otherwise its existing
			// handle is passed without a new reference.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

	}
}
