/*
 * Wraps a Java object of type com/belrovo/android/api/GConfig so managed code can call it through
 * the IGConfig interface, and lets calls from the Java side reach a managed IGConfig. Going out,
 * each member looks up its Java method ID once against class_ref, caches it in its own instance
 * field and invokes it on Handle, with arguments packed into JValue slots. Coming in, each static
 * n_ callback resolves the managed IGConfig for the incoming handle and forwards to the matching
 * member. The constructor must validate the handle and capture class_ref before any member runs,
 * and Dispose releases class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace com.belrovo.android.api {
	/// <summary>
	/// Binds this managed class to the Java type name com/belrovo/android/api/GConfig. With
	/// DoNotGenerateAcw=true no Java callable wrapper is produced for it, so it can only wrap Java
	/// instances that already exist. The name here must stay equal to the one given to _members at
	/// the end of the class.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GConfig", DoNotGenerateAcw=true)]
	internal class IGConfigInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGConfig {

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, taken from GetObjectClass
		/// in the constructor. Every GetMethodID lookup below resolves against it, so method IDs
		/// come from the object's concrete class and not from the GConfig type. It is IntPtr.Zero
		/// before construction finishes and again after Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Returns the managed IGConfig for a raw JNI handle. The transfer argument says whether
		/// the caller's reference is handed over, for example TransferLocalRef, or only borrowed,
		/// DoNotTransfer. The new modifier hides the static GetObject inherited from
		/// Java.Lang.Object.
		/// </summary>
		public static new global::com.belrovo.android.api.IGConfig GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (handle, transfer);
		}

		/// <summary>
		/// Handle of the GConfig type itself as resolved by _members, as opposed to class_ref,
		/// which is the concrete runtime class of one instance. Only Validate reads it, to test the
		/// instance-of relation.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared static _members to the Java.Interop layer, so member lookups made
		/// through the base class use the GConfig type and this invoker as its managed peer.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref to the Java.Lang.Object base as the Java class this peer is bound to.
		/// Because class_ref is set in the constructor body, it is still zero while the base
		/// constructor runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Reports the managed peer type registered in _members, here typeof(IGConfigInvoker), as
		/// the managed side of the binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called from the constructor initializer, so it runs before the base constructor takes
		/// ownership of the handle. If the Java object is not an instance of GConfig it throws
		/// InvalidCastException naming the object's actual class and the expected type; otherwise
		/// it returns the same handle so it can be passed straight through to base.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the GConfig type, so an instance of any class implementing or
			// extending it passes, while an unrelated object fails here before any member can be
			// called on it.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			{
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				 		  global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GConfig"));
			}
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class disposes Handle. Trace: on the
		/// first call class_ref is nonzero, so it is deleted and then set to zero; on a second call
		/// the check finds zero and only base.Dispose runs, so the same global reference is not
		/// deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after deletion keeps the check above meaningful on repeated Dispose calls.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: Validate checks the handle, the base constructor stores it as Handle with
		/// the given ownership, and only then can the body read Handle to fetch the runtime class.
		/// </summary>
		public IGConfigInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only inside the current JNI
			// frame, so it cannot be kept in a field as is.
			var lrefClass = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
			// A global reference stays valid across calls and threads until deleted, which is what
			// lets class_ref be reused by every later GetMethodID and be released in Dispose.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(lrefClass);
			// The local reference is no longer needed once the global one exists; deleting it
			// after NewGlobalRef, not before, keeps the class alive during the promotion and
			// avoids filling the local reference table.
			JNIEnv.DeleteLocalRef(lrefClass);
		}

		/// <summary>
		/// Static cache for the delegate that routes the Java getAccountCreationTime call into
		/// managed code; it is shared by all instances and stays null until its handler method
		/// first runs.
		/// </summary>
		static Delegate cb_getAccountCreationTime;
		/// <summary>
		/// Creates the wrapped delegate on the first request and returns the same cached one
		/// afterwards. The Func shape matches n_GetAccountCreationTime: environment pointer, object
		/// handle, long result.
		/// </summary>
		static Delegate GetGetAccountCreationTimeHandler ()
		{
			if (cb_getAccountCreationTime == null)
				cb_getAccountCreationTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAccountCreationTime);
			return cb_getAccountCreationTime;
		}

		/// <summary>
		/// Entry point for a call arriving from the Java side. It finds the managed IGConfig for
		/// native__this with DoNotTransfer, because the caller still owns that reference, and
		/// returns the property value as a Java long.
		/// </summary>
		static long n_GetAccountCreationTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AccountCreationTime;
		}

		/// <summary>
		/// Method ID cache for this instance; IntPtr.Zero means the lookup has not happened yet.
		/// Method IDs stay valid while their class is loaded, so the cached value can be reused on
		/// every later call.
		/// </summary>
		IntPtr id_getAccountCreationTime;
		public long AccountCreationTime {
			get {
				// The signature "()J" means no arguments and a long result. If the runtime class
				// in class_ref has no method with this name and signature, the lookup fails
				// instead of returning an ID.
				if (id_getAccountCreationTime == IntPtr.Zero)
					id_getAccountCreationTime = JNIEnv.GetMethodID (class_ref, "getAccountCreationTime", "()J");
				// CallLongMethod calls through the cached ID on Handle and returns the Java long
				// directly as a C# long; no reference handling is needed for a primitive result.
				return JNIEnv.CallLongMethod (Handle, id_getAccountCreationTime);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound getContents call; as with the other cb_ fields it is
		/// static, so one delegate serves every instance.
		/// </summary>
		static Delegate cb_getContents;
		static Delegate GetGetContentsHandler ()
		{
			if (cb_getContents == null)
				cb_getContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContents);
			return cb_getContents;
		}

		/// <summary>
		/// Inbound getter returning an object. ToLocalJniHandle turns the managed result into a
		/// fresh local reference that the Java caller receives as the method's return value.
		/// </summary>
		static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Contents);
		}

		/// <summary>
		/// Per-instance cache for the getContents method ID, filled on the first read of Contents.
		/// </summary>
		IntPtr id_getContents;
		public global::com.belrovo.android.core.GPrimitive Contents {
			get {
				if (id_getContents == IntPtr.Zero)
					id_getContents = JNIEnv.GetMethodID (class_ref, "getContents", "()Lcom/belrovo/android/core/GPrimitive;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to
				// GetObject, which takes it over, so the reference is released by the wrapper and
				// not leaked by this getter.
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod (Handle, id_getContents), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDebug;
		static Delegate GetIsDebugHandler ()
		{
			if (cb_isDebug == null)
				cb_isDebug = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDebug);
			return cb_isDebug;
		}

		/// <summary>
		/// Inbound getter for the debug flag; the managed bool is returned to Java as a boolean,
		/// matching the Func&lt;IntPtr, IntPtr, bool&gt; shape used by its handler.
		/// </summary>
		static bool n_IsDebug (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Debug;
		}

		static Delegate cb_setDebug_Z;
		static Delegate GetSetDebug_ZHandler ()
		{
			if (cb_setDebug_Z == null)
				cb_setDebug_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebug_Z);
			return cb_setDebug_Z;
		}

		/// <summary>
		/// Inbound setter: the Java boolean arrives as p0 and is assigned to the managed Debug
		/// property, which on this invoker calls setDebug on the Java object again.
		/// </summary>
		static void n_SetDebug_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Debug = p0;
		}

		/// <summary>
		/// Getter and setter keep separate ID caches because they resolve two different Java
		/// methods, isDebug and setDebug, each looked up only when first used.
		/// </summary>
		IntPtr id_isDebug;
		IntPtr id_setDebug_Z;
		/// <summary>
		/// Marked unsafe only because the setter builds its argument array with stackalloc and a
		/// JValue pointer.
		/// </summary>
		public unsafe bool Debug {
			get {
				if (id_isDebug == IntPtr.Zero)
					id_isDebug = JNIEnv.GetMethodID (class_ref, "isDebug", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDebug);
			}
			set {
				if (id_setDebug_Z == IntPtr.Zero)
					id_setDebug_Z = JNIEnv.GetMethodID (class_ref, "setDebug", "(Z)V");
				// One stack slot per Java argument; the memory lives only until the setter
				// returns, which is enough because CallVoidMethod reads it during the call.
				JValue* __args = stackalloc JValue [1];
				// JValue converts the C# bool into the JNI boolean form that the Z parameter
				// expects.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setDebug_Z, __args);
			}
		}

		static Delegate cb_getDeleteAfterComplete;
		static Delegate GetGetDeleteAfterCompleteHandler ()
		{
			if (cb_getDeleteAfterComplete == null)
				cb_getDeleteAfterComplete = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeleteAfterComplete);
			return cb_getDeleteAfterComplete;
		}

		/// <summary>
		/// Inbound getter for an int value, passed back to Java unchanged as an int (I).
		/// </summary>
		static int n_GetDeleteAfterComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteAfterComplete;
		}

		static Delegate cb_setDeleteAfterComplete_I;
		static Delegate GetSetDeleteAfterComplete_IHandler ()
		{
			if (cb_setDeleteAfterComplete_I == null)
				cb_setDeleteAfterComplete_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDeleteAfterComplete_I);
			return cb_setDeleteAfterComplete_I;
		}

		/// <summary>
		/// Inbound setter: the Java int arrives as p0 and is forwarded to the managed property
		/// setter as it is.
		/// </summary>
		static void n_SetDeleteAfterComplete_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAfterComplete = p0;
		}

		IntPtr id_getDeleteAfterComplete;
		IntPtr id_setDeleteAfterComplete_I;
		/// <summary>
		/// Read and write map onto getDeleteAfterComplete with "()I" and setDeleteAfterComplete
		/// with "(I)V"; the value crosses JNI as a 32-bit int in both directions.
		/// </summary>
		public unsafe int DeleteAfterComplete {
			get {
				if (id_getDeleteAfterComplete == IntPtr.Zero)
					id_getDeleteAfterComplete = JNIEnv.GetMethodID (class_ref, "getDeleteAfterComplete", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDeleteAfterComplete);
			}
			set {
				if (id_setDeleteAfterComplete_I == IntPtr.Zero)
					id_setDeleteAfterComplete_I = JNIEnv.GetMethodID (class_ref, "setDeleteAfterComplete", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// The int is stored in the single slot unchanged, for example 30 stays 30; no
				// range check is made here, so any int value reaches the Java setter.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setDeleteAfterComplete_I, __args);
			}
		}

		static Delegate cb_getDeviceId;
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceId);
			return cb_getDeviceId;
		}

		/// <summary>
		/// Inbound getter returning a string: NewString makes a new Java string from the managed
		/// value and returns it to the caller as a local reference.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceId);
		}

		/// <summary>
		/// Cache for the getDeviceId method ID; DeviceId is read-only here, so there is no setter
		/// ID beside it.
		/// </summary>
		IntPtr id_getDeviceId;
		public string DeviceId {
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				// GetString reads the Java string into a managed string and, with
				// TransferLocalRef, also frees the local reference returned by CallObjectMethod.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDiagnosticDataEnabled;
		static Delegate GetIsDiagnosticDataEnabledHandler ()
		{
			if (cb_isDiagnosticDataEnabled == null)
				cb_isDiagnosticDataEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDiagnosticDataEnabled);
			return cb_isDiagnosticDataEnabled;
		}

		static bool n_IsDiagnosticDataEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DiagnosticDataEnabled;
		}

		static Delegate cb_setDiagnosticDataEnabled_Z;
		static Delegate GetSetDiagnosticDataEnabled_ZHandler ()
		{
			if (cb_setDiagnosticDataEnabled_Z == null)
				cb_setDiagnosticDataEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDiagnosticDataEnabled_Z);
			return cb_setDiagnosticDataEnabled_Z;
		}

		static void n_SetDiagnosticDataEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DiagnosticDataEnabled = p0;
		}

		IntPtr id_isDiagnosticDataEnabled;
		IntPtr id_setDiagnosticDataEnabled_Z;
		/// <summary>
		/// Boolean property backed by isDiagnosticDataEnabled and setDiagnosticDataEnabled; like
		/// Debug it needs unsafe only for the setter's stackalloc.
		/// </summary>
		public unsafe bool DiagnosticDataEnabled {
			get {
				if (id_isDiagnosticDataEnabled == IntPtr.Zero)
					id_isDiagnosticDataEnabled = JNIEnv.GetMethodID (class_ref, "isDiagnosticDataEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDiagnosticDataEnabled);
			}
			set {
				if (id_setDiagnosticDataEnabled_Z == IntPtr.Zero)
					id_setDiagnosticDataEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDiagnosticDataEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setDiagnosticDataEnabled_Z, __args);
			}
		}

		static Delegate cb_getDirectionsProvider;
		static Delegate GetGetDirectionsProviderHandler ()
		{
			if (cb_getDirectionsProvider == null)
				cb_getDirectionsProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDirectionsProvider);
			return cb_getDirectionsProvider;
		}

		/// <summary>
		/// Inbound getter for the directions provider object, returned to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetDirectionsProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DirectionsProvider);
		}

		IntPtr id_getDirectionsProvider;
		/// <summary>
		/// Read-only property; writing the provider goes through SetDirectionsProvider, which also
		/// returns a boolean result from Java.
		/// </summary>
		public global::com.belrovo.android.core.GPrimitive DirectionsProvider {
			get {
				if (id_getDirectionsProvider == IntPtr.Zero)
					id_getDirectionsProvider = JNIEnv.GetMethodID (class_ref, "getDirectionsProvider", "()Lcom/belrovo/android/core/GPrimitive;");
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod (Handle, id_getDirectionsProvider), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExpireOnArrival;
		static Delegate GetGetExpireOnArrivalHandler ()
		{
			if (cb_getExpireOnArrival == null)
				cb_getExpireOnArrival = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExpireOnArrival);
			return cb_getExpireOnArrival;
		}

		static int n_GetExpireOnArrival (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpireOnArrival;
		}

		static Delegate cb_setExpireOnArrival_I;
		static Delegate GetSetExpireOnArrival_IHandler ()
		{
			if (cb_setExpireOnArrival_I == null)
				cb_setExpireOnArrival_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExpireOnArrival_I);
			return cb_setExpireOnArrival_I;
		}

		static void n_SetExpireOnArrival_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpireOnArrival = p0;
		}

		IntPtr id_getExpireOnArrival;
		IntPtr id_setExpireOnArrival_I;
		/// <summary>
		/// Int property read with getExpireOnArrival and written with setExpireOnArrival; each
		/// accessor looks up its own ID the first time it runs.
		/// </summary>
		public unsafe int ExpireOnArrival {
			get {
				if (id_getExpireOnArrival == IntPtr.Zero)
					id_getExpireOnArrival = JNIEnv.GetMethodID (class_ref, "getExpireOnArrival", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getExpireOnArrival);
			}
			set {
				if (id_setExpireOnArrival_I == IntPtr.Zero)
					id_setExpireOnArrival_I = JNIEnv.GetMethodID (class_ref, "setExpireOnArrival", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setExpireOnArrival_I, __args);
			}
		}

		static Delegate cb_getInviteLifetime;
		static Delegate GetGetInviteLifetimeHandler ()
		{
			if (cb_getInviteLifetime == null)
				cb_getInviteLifetime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetInviteLifetime);
			return cb_getInviteLifetime;
		}

		static long n_GetInviteLifetime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InviteLifetime;
		}

		IntPtr id_getInviteLifetime;
		/// <summary>
		/// Read-only long value; the signature "()J" makes CallLongMethod the matching call, and a
		/// different primitive call would not match the Java return type.
		/// </summary>
		public long InviteLifetime {
			get {
				if (id_getInviteLifetime == IntPtr.Zero)
					id_getInviteLifetime = JNIEnv.GetMethodID (class_ref, "getInviteLifetime", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getInviteLifetime);
			}
		}

		static Delegate cb_isPublicGroupAutoWatched;
		static Delegate GetIsPublicGroupAutoWatchedHandler ()
		{
			if (cb_isPublicGroupAutoWatched == null)
				cb_isPublicGroupAutoWatched = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPublicGroupAutoWatched);
			return cb_isPublicGroupAutoWatched;
		}

		static bool n_IsPublicGroupAutoWatched (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPublicGroupAutoWatched;
		}

		IntPtr id_isPublicGroupAutoWatched;
		/// <summary>
		/// Read-only flag; it is changed through SetAutoWatchPublicGroup, which calls a separate
		/// Java method, setAutoWatchPublicGroup.
		/// </summary>
		public bool IsPublicGroupAutoWatched {
			get {
				if (id_isPublicGroupAutoWatched == IntPtr.Zero)
					id_isPublicGroupAutoWatched = JNIEnv.GetMethodID (class_ref, "isPublicGroupAutoWatched", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPublicGroupAutoWatched);
			}
		}

		static Delegate cb_isSharingLocation;
		static Delegate GetIsSharingLocationHandler ()
		{
			if (cb_isSharingLocation == null)
				cb_isSharingLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSharingLocation);
			return cb_isSharingLocation;
		}

		static bool n_IsSharingLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSharingLocation;
		}

		IntPtr id_isSharingLocation;
		/// <summary>
		/// Read-only flag read through isSharingLocation; AllowLocationSharing is the separate call
		/// that passes a boolean to allowLocationSharing.
		/// </summary>
		public bool IsSharingLocation {
			get {
				if (id_isSharingLocation == IntPtr.Zero)
					id_isSharingLocation = JNIEnv.GetMethodID (class_ref, "isSharingLocation", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSharingLocation);
			}
		}

		static Delegate cb_isSharingSpeed;
		static Delegate GetIsSharingSpeedHandler ()
		{
			if (cb_isSharingSpeed == null)
				cb_isSharingSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSharingSpeed);
			return cb_isSharingSpeed;
		}

		static bool n_IsSharingSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSharingSpeed;
		}

		IntPtr id_isSharingSpeed;
		/// <summary>
		/// Read-only flag read through isSharingSpeed; AllowSpeedSharing passes a boolean to the
		/// Java side separately.
		/// </summary>
		public bool IsSharingSpeed {
			get {
				if (id_isSharingSpeed == IntPtr.Zero)
					id_isSharingSpeed = JNIEnv.GetMethodID (class_ref, "isSharingSpeed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSharingSpeed);
			}
		}

		static Delegate cb_getMaximumNicknameLength;
		static Delegate GetGetMaximumNicknameLengthHandler ()
		{
			if (cb_getMaximumNicknameLength == null)
				cb_getMaximumNicknameLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaximumNicknameLength);
			return cb_getMaximumNicknameLength;
		}

		static int n_GetMaximumNicknameLength (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaximumNicknameLength;
		}

		IntPtr id_getMaximumNicknameLength;
		/// <summary>
		/// Read-only int read with "()I"; the value is returned as Java gives it, and no bounds are
		/// applied on the managed side.
		/// </summary>
		public int MaximumNicknameLength {
			get {
				if (id_getMaximumNicknameLength == IntPtr.Zero)
					id_getMaximumNicknameLength = JNIEnv.GetMethodID (class_ref, "getMaximumNicknameLength", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMaximumNicknameLength);
			}
		}

		static Delegate cb_getMaximumTicketDuration;
		static Delegate GetGetMaximumTicketDurationHandler ()
		{
			if (cb_getMaximumTicketDuration == null)
				cb_getMaximumTicketDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaximumTicketDuration);
			return cb_getMaximumTicketDuration;
		}

		static long n_GetMaximumTicketDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaximumTicketDuration;
		}

		IntPtr id_getMaximumTicketDuration;
		/// <summary>
		/// Read-only long read through getMaximumTicketDuration with "()J".
		/// </summary>
		public long MaximumTicketDuration {
			get {
				if (id_getMaximumTicketDuration == IntPtr.Zero)
					id_getMaximumTicketDuration = JNIEnv.GetMethodID (class_ref, "getMaximumTicketDuration", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getMaximumTicketDuration);
			}
		}

		static Delegate cb_getPostRatePeriod;
		static Delegate GetGetPostRatePeriodHandler ()
		{
			if (cb_getPostRatePeriod == null)
				cb_getPostRatePeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPostRatePeriod);
			return cb_getPostRatePeriod;
		}

		static int n_GetPostRatePeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PostRatePeriod;
		}

		IntPtr id_getPostRatePeriod;
		/// <summary>
		/// Read-only int read through getPostRatePeriod with "()I".
		/// </summary>
		public int PostRatePeriod {
			get {
				if (id_getPostRatePeriod == IntPtr.Zero)
					id_getPostRatePeriod = JNIEnv.GetMethodID (class_ref, "getPostRatePeriod", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPostRatePeriod);
			}
		}

		static Delegate cb_getTrackTrimLength;
		static Delegate GetGetTrackTrimLengthHandler ()
		{
			if (cb_getTrackTrimLength == null)
				cb_getTrackTrimLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTrackTrimLength);
			return cb_getTrackTrimLength;
		}

		static long n_GetTrackTrimLength (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrackTrimLength;
		}

		IntPtr id_getTrackTrimLength;
		/// <summary>
		/// Read-only long read through getTrackTrimLength with "()J"; TrackTrimmingEnabled below is
		/// a separate boolean property with its own getter and setter.
		/// </summary>
		public long TrackTrimLength {
			get {
				if (id_getTrackTrimLength == IntPtr.Zero)
					id_getTrackTrimLength = JNIEnv.GetMethodID (class_ref, "getTrackTrimLength", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTrackTrimLength);
			}
		}

		static Delegate cb_isTrackTrimmingEnabled;
		static Delegate GetIsTrackTrimmingEnabledHandler ()
		{
			if (cb_isTrackTrimmingEnabled == null)
				cb_isTrackTrimmingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTrackTrimmingEnabled);
			return cb_isTrackTrimmingEnabled;
		}

		static bool n_IsTrackTrimmingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrackTrimmingEnabled;
		}

		static Delegate cb_setTrackTrimmingEnabled_Z;
		static Delegate GetSetTrackTrimmingEnabled_ZHandler ()
		{
			if (cb_setTrackTrimmingEnabled_Z == null)
				cb_setTrackTrimmingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTrackTrimmingEnabled_Z);
			return cb_setTrackTrimmingEnabled_Z;
		}

		static void n_SetTrackTrimmingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackTrimmingEnabled = p0;
		}

		IntPtr id_isTrackTrimmingEnabled;
		IntPtr id_setTrackTrimmingEnabled_Z;
		/// <summary>
		/// Boolean property mapped onto isTrackTrimmingEnabled and setTrackTrimmingEnabled, with
		/// one cached ID for each.
		/// </summary>
		public unsafe bool TrackTrimmingEnabled {
			get {
				if (id_isTrackTrimmingEnabled == IntPtr.Zero)
					id_isTrackTrimmingEnabled = JNIEnv.GetMethodID (class_ref, "isTrackTrimmingEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isTrackTrimmingEnabled);
			}
			set {
				if (id_setTrackTrimmingEnabled_Z == IntPtr.Zero)
					id_setTrackTrimmingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setTrackTrimmingEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setTrackTrimmingEnabled_Z, __args);
			}
		}

		static Delegate cb_getXoaProfile;
		/// <summary>
		/// This setter delegate cache sits beside the getter's cache; it is filled only by
		/// GetSetXoaProfile_Lcom_belrovo_android_core_GPrimitive_Handler.
		/// </summary>
		static Delegate cb_setXoaProfile_Lcom_belrovo_android_core_GPrimitive_;
		static Delegate GetGetXoaProfileHandler ()
		{
			if (cb_getXoaProfile == null)
				cb_getXoaProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXoaProfile);
			return cb_getXoaProfile;
		}

		static IntPtr n_GetXoaProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.XoaProfile);
		}

		static Delegate GetSetXoaProfile_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_setXoaProfile_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_setXoaProfile_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetXoaProfile_Lcom_belrovo_android_core_GPrimitive_);
			return cb_setXoaProfile_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// Inbound setter taking an object: native_p0 is borrowed from the caller with
		/// DoNotTransfer, wrapped as a GPrimitive and assigned to the managed property.
		/// </summary>
		static void n_SetXoaProfile_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.XoaProfile = p0;
		}

		IntPtr id_getXoaProfile;
		IntPtr id_setXoaProfile_Lcom_belrovo_android_core_GPrimitive_;
		/// <summary>
		/// Object property with both accessors; the getter takes over the returned local reference,
		/// while the setter only lends the value's existing handle for the call.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GPrimitive XoaProfile {
			get {
				if (id_getXoaProfile == IntPtr.Zero)
					id_getXoaProfile = JNIEnv.GetMethodID (class_ref, "getXoaProfile", "()Lcom/belrovo/android/core/GPrimitive;");
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod (Handle, id_getXoaProfile), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setXoaProfile_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
					id_setXoaProfile_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "setXoaProfile", "(Lcom/belrovo/android/core/GPrimitive;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value becomes IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's own Handle is passed, and no new reference is created or deleted
				// around the call.
				__args [0] = new JValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setXoaProfile_Lcom_belrovo_android_core_GPrimitive_, __args);
			}
		}

		static Delegate cb_addCustomSupportedServer_Ljava_lang_String_;
		static Delegate GetAddCustomSupportedServer_Ljava_lang_String_Handler ()
		{
			if (cb_addCustomSupportedServer_Ljava_lang_String_ == null)
				cb_addCustomSupportedServer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCustomSupportedServer_Ljava_lang_String_);
			return cb_addCustomSupportedServer_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound call with a string argument: GetString copies the Java string into managed
		/// memory, and DoNotTransfer leaves the caller's reference alone.
		/// </summary>
		static void n_AddCustomSupportedServer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddCustomSupportedServer (p0);
		}

		IntPtr id_addCustomSupportedServer_Ljava_lang_String_;
		/// <summary>
		/// Builds a temporary Java string for the argument, calls addCustomSupportedServer with it
		/// and releases it afterwards.
		/// </summary>
		public unsafe void AddCustomSupportedServer (string p0)
		{
			if (id_addCustomSupportedServer_Ljava_lang_String_ == IntPtr.Zero)
				id_addCustomSupportedServer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addCustomSupportedServer", "(Ljava/lang/String;)V");
			// NewString creates a local reference that this method owns, unlike object arguments
			// elsewhere in the class, which reuse the wrapper's Handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_addCustomSupportedServer_Ljava_lang_String_, __args);
			// Deleted only after the call returns, since Java reads the string during the call;
			// skipping the deletion would leave one local reference behind per call in the current
			// frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_allowLocationSharing_Z;
		static Delegate GetAllowLocationSharing_ZHandler ()
		{
			if (cb_allowLocationSharing_Z == null)
				cb_allowLocationSharing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AllowLocationSharing_Z);
			return cb_allowLocationSharing_Z;
		}

		static void n_AllowLocationSharing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowLocationSharing (p0);
		}

		IntPtr id_allowLocationSharing_Z;
		/// <summary>
		/// Passes a single boolean to allowLocationSharing with "(Z)V"; the result is void, so
		/// nothing comes back to check.
		/// </summary>
		public unsafe void AllowLocationSharing (bool p0)
		{
			if (id_allowLocationSharing_Z == IntPtr.Zero)
				id_allowLocationSharing_Z = JNIEnv.GetMethodID (class_ref, "allowLocationSharing", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_allowLocationSharing_Z, __args);
		}

		static Delegate cb_allowSpeedSharing_Z;
		static Delegate GetAllowSpeedSharing_ZHandler ()
		{
			if (cb_allowSpeedSharing_Z == null)
				cb_allowSpeedSharing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AllowSpeedSharing_Z);
			return cb_allowSpeedSharing_Z;
		}

		static void n_AllowSpeedSharing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowSpeedSharing (p0);
		}

		IntPtr id_allowSpeedSharing_Z;
		/// <summary>
		/// Same shape as AllowLocationSharing, calling allowSpeedSharing with one boolean slot.
		/// </summary>
		public unsafe void AllowSpeedSharing (bool p0)
		{
			if (id_allowSpeedSharing_Z == IntPtr.Zero)
				id_allowSpeedSharing_Z = JNIEnv.GetMethodID (class_ref, "allowSpeedSharing", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_allowSpeedSharing_Z, __args);
		}

		static Delegate cb_areCardsEnabled;
		static Delegate GetAreCardsEnabledHandler ()
		{
			if (cb_areCardsEnabled == null)
				cb_areCardsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AreCardsEnabled);
			return cb_areCardsEnabled;
		}

		static bool n_AreCardsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AreCardsEnabled ();
		}

		IntPtr id_areCardsEnabled;
		/// <summary>
		/// Method rather than property: "()Z" with no arguments, returning Java's boolean through
		/// CallBooleanMethod.
		/// </summary>
		public bool AreCardsEnabled ()
		{
			if (id_areCardsEnabled == IntPtr.Zero)
				id_areCardsEnabled = JNIEnv.GetMethodID (class_ref, "areCardsEnabled", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_areCardsEnabled);
		}

		static Delegate cb_arePoisEnabled;
		static Delegate GetArePoisEnabledHandler ()
		{
			if (cb_arePoisEnabled == null)
				cb_arePoisEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ArePoisEnabled);
			return cb_arePoisEnabled;
		}

		static bool n_ArePoisEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ArePoisEnabled ();
		}

		IntPtr id_arePoisEnabled;
		/// <summary>
		/// Reads arePoisEnabled with "()Z"; SetPoisEnabled writes the matching value.
		/// </summary>
		public bool ArePoisEnabled ()
		{
			if (id_arePoisEnabled == IntPtr.Zero)
				id_arePoisEnabled = JNIEnv.GetMethodID (class_ref, "arePoisEnabled", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_arePoisEnabled);
		}

		static Delegate cb_save;
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Save);
			return cb_save;
		}

		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Save ();
		}

		IntPtr id_save;
		/// <summary>
		/// No arguments and no result, so CallVoidMethod is called without a JValue array and
		/// nothing needs stackalloc or unsafe.
		/// </summary>
		public void Save ()
		{
			if (id_save == IntPtr.Zero)
				id_save = JNIEnv.GetMethodID (class_ref, "save", "()V");
			JNIEnv.CallVoidMethod (Handle, id_save);
		}

		static Delegate cb_setAutoWatchPublicGroup_Z;
		static Delegate GetSetAutoWatchPublicGroup_ZHandler ()
		{
			if (cb_setAutoWatchPublicGroup_Z == null)
				cb_setAutoWatchPublicGroup_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoWatchPublicGroup_Z);
			return cb_setAutoWatchPublicGroup_Z;
		}

		static void n_SetAutoWatchPublicGroup_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAutoWatchPublicGroup (p0);
		}

		IntPtr id_setAutoWatchPublicGroup_Z;
		/// <summary>
		/// Passes one boolean to setAutoWatchPublicGroup; IsPublicGroupAutoWatched reads the state
		/// back.
		/// </summary>
		public unsafe void SetAutoWatchPublicGroup (bool p0)
		{
			if (id_setAutoWatchPublicGroup_Z == IntPtr.Zero)
				id_setAutoWatchPublicGroup_Z = JNIEnv.GetMethodID (class_ref, "setAutoWatchPublicGroup", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setAutoWatchPublicGroup_Z, __args);
		}

		static Delegate cb_setCardsEnabled_Z;
		static Delegate GetSetCardsEnabled_ZHandler ()
		{
			if (cb_setCardsEnabled_Z == null)
				cb_setCardsEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCardsEnabled_Z);
			return cb_setCardsEnabled_Z;
		}

		static void n_SetCardsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCardsEnabled (p0);
		}

		IntPtr id_setCardsEnabled_Z;
		/// <summary>
		/// Passes one boolean to setCardsEnabled; AreCardsEnabled reads it back.
		/// </summary>
		public unsafe void SetCardsEnabled (bool p0)
		{
			if (id_setCardsEnabled_Z == IntPtr.Zero)
				id_setCardsEnabled_Z = JNIEnv.GetMethodID (class_ref, "setCardsEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setCardsEnabled_Z, __args);
		}

		static Delegate cb_setDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_;
		static Delegate GetSetDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_setDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_setDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_);
			return cb_setDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// Inbound call with an object argument and a boolean result: the borrowed handle is
		/// wrapped as GPrimitive and the managed method's bool is returned to Java.
		/// </summary>
		static bool n_SetDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetDirectionsProvider (p0);
		}

		IntPtr id_setDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_;
		/// <summary>
		/// Unlike the void setters, the Java method's signature ends in Z, so its boolean result is
		/// returned to the caller instead of being dropped.
		/// </summary>
		public unsafe bool SetDirectionsProvider (global::com.belrovo.android.core.GPrimitive p0)
		{
			if (id_setDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_setDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "setDirectionsProvider", "(Lcom/belrovo/android/core/GPrimitive;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null provider is sent as a zero handle, so Java receives null and decides the
			// result itself.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_setDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_, __args);
		}

		static Delegate cb_setPoisEnabled_Z;
		static Delegate GetSetPoisEnabled_ZHandler ()
		{
			if (cb_setPoisEnabled_Z == null)
				cb_setPoisEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPoisEnabled_Z);
			return cb_setPoisEnabled_Z;
		}

		static void n_SetPoisEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPoisEnabled (p0);
		}

		IntPtr id_setPoisEnabled_Z;
		/// <summary>
		/// Passes one boolean to setPoisEnabled with "(Z)V".
		/// </summary>
		public unsafe void SetPoisEnabled (bool p0)
		{
			if (id_setPoisEnabled_Z == IntPtr.Zero)
				id_setPoisEnabled_Z = JNIEnv.GetMethodID (class_ref, "setPoisEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPoisEnabled_Z, __args);
		}

		static Delegate cb_getContextKeys;
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		/// <summary>
		/// Inbound getter for the context key enumeration, handed back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContextKeys);
		}

		IntPtr id_getContextKeys;
		/// <summary>
		/// Returns the Java java.util.Enumeration wrapped as IEnumeration; the returned local
		/// reference is taken over by the wrapper.
		/// </summary>
		public global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getListeners;
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}

		IntPtr id_getListeners;
		/// <summary>
		/// Returns the Java listener collection wrapped as GArray, with the same TransferLocalRef
		/// ownership as the other object getters.
		/// </summary>
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Inbound listener registration: the listener handle is borrowed, wrapped as
		/// IGEventListener, and the managed result is returned to Java as a boolean.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AddListener (p0);
		}

		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Returns the boolean from Java's addListener. A null listener is sent as a zero handle,
		/// so what happens then is decided on the Java side.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate cb_associateContext_JLjava_lang_Object_;
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// Inbound call with a long key p0 and an object p1; the object handle is borrowed with
		/// DoNotTransfer and wrapped as Java.Lang.Object before being forwarded.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}

		IntPtr id_associateContext_JLjava_lang_Object_;
		/// <summary>
		/// Stores an object under a long key on the Java side; GetContext, HasContext and
		/// ClearContext take the same kind of key.
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		static Delegate cb_clearContext_J;
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		/// <summary>
		/// Inbound call forwarding a long key to the managed ClearContext.
		/// </summary>
		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContext (p0);
		}

		IntPtr id_clearContext_J;
		/// <summary>
		/// Passes the long key to clearContext in one slot; the J in "(J)V" is the JNI code for
		/// long.
		/// </summary>
		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_clearContext_J, __args);
		}

		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		/// <summary>
		/// Inbound call: the event sink handle is borrowed, wrapped as IGEventSink and forwarded to
		/// the managed DeriveContext.
		/// </summary>
		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}

		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		/// <summary>
		/// Passes the sink's handle, or zero for null, to deriveContext with no result returned.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		static Delegate cb_getContext_J;
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		/// <summary>
		/// Inbound lookup by long key; the managed result is returned to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
		}

		IntPtr id_getContext_J;
		/// <summary>
		/// Unlike the getters above, this call passes an argument array to CallObjectMethod, one
		/// slot for the long key, and takes over the returned local reference through GetObject.
		/// </summary>
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasContext_J;
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		/// <summary>
		/// Inbound check by long key, returning the managed bool to Java.
		/// </summary>
		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasContext (p0);
		}

		IntPtr id_hasContext_J;
		/// <summary>
		/// Calls hasContext with "(J)Z": one long key in, one boolean out.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_hasContext_J, __args);
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Inbound listener removal, mirroring the AddListener callback: the handle is borrowed,
		/// wrapped as IGEventListener, and the managed boolean result goes back to Java.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveListener (p0);
		}

		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Returns Java's boolean from removeListener; a null listener is sent as a zero handle.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// Inbound event call with four arguments: the two object handles are borrowed and wrapped,
		/// while the two ints pass through unchanged.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}

		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		/// <summary>
		/// Forwards an event to the Java eventsOccurred method, packing one object, two ints and a
		/// second object into JValue slots.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// Four slots, in the order of the signature
			// "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V": object, int, int,
			// object. The order must not change.
			JValue* __args = stackalloc JValue [4];
			// Null objects go as zero handles in both object slots, so Java receives null for
			// them.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

		/// <summary>
		/// Static peer member table keyed by the Java type name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it. Its JNI name must match the Register attribute on the
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GConfig", typeof (IGConfigInvoker));
	}
}
