/*
 * Lets managed code read a Java `GSession` object through the `IGSession` interface, and lets Java
 * read a managed `IGSession` implementation. Managed-to-Java: each property getter resolves a JNI
 * method ID the first time it runs on an instance, then calls that method on the wrapped handle.
 * Java-to-managed: each static `n_` callback finds the managed peer behind a Java reference, reads
 * the matching property, and converts the result back to a JNI value. Its `Get...Handler` method
 * creates that callback's delegate once and caches it in a static field shared by all instances.
 * The constructor must succeed before any getter runs, because every method ID lookup uses the
 * `class_ref` it creates and `Dispose` releases.
 */
using Android.Runtime;
using Java.Interop;
using System;
using com.belrovo.android.core;
namespace com.belrovo.enroute.android.api {
	/// <summary>
	/// `DoNotGenerateAcw=true` means no Android callable wrapper is generated for this type, so it
	/// only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GSession", DoNotGenerateAcw=true)]
	internal class IGSessionInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.IGSession {
		/// <summary>
		/// Links the Java class name to this managed type; `java_class_ref`, `JniPeerMembers` and
		/// `ThresholdType` all read from this one static.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/enroute/android/api/GSession", typeof (IGSessionInvoker));

		/// <summary>
		/// Handle of the `GSession` type resolved through `_members`; `Validate` uses it to
		/// type-check incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a concrete
		/// class rather than `GSession`. Every method ID below is looked up against it, and
		/// `Dispose` resets it to zero.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base `GetObject` so callers receive the `IGSession` interface type. `transfer`
		/// states whether the caller's reference is handed over to the returned wrapper.
		/// </summary>
		public static new global::com.belrovo.enroute.android.api.IGSession GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base class adopts the handle. An
		/// object that is not a `GSession` therefore throws `InvalidCastException` naming its real
		/// Java class, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GSession"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class releases the instance handle.
		/// Zeroing the field means a second `Dispose` skips the delete instead of freeing the same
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
		/// `GetObjectClass` returns a local reference that is valid only in the current JNI frame.
		/// It is promoted to a global reference so `class_ref` outlives this call, and the local
		/// reference is deleted so no local-reference slot is left in use.
		/// </summary>
		public IGSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (IGSessionInvoker.Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so every instance shares one callback delegate for `getActiveTask`; it stays
		/// null until first requested.
		/// </summary>
		static Delegate cb_getActiveTask;

		/// <summary>
		/// `JNINativeWrapper.CreateDelegate` wraps `n_GetActiveTask` so it can be handed to the
		/// native side. The `null` check makes later calls return the cached delegate.
		/// </summary>
		static Delegate GetGetActiveTaskHandler ()
		{
			if (cb_getActiveTask == null)
				cb_getActiveTask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveTask);
			return cb_getActiveTask;
		}

		/// <summary>
		/// Java-to-managed path: `DoNotTransfer` is used because `native__this` belongs to the
		/// caller's JNI frame. `ToLocalJniHandle` then hands back a local reference to the managed
		/// `ActiveTask` result.
		/// </summary>
		static IntPtr n_GetActiveTask (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActiveTask);
		}

		/// <summary>
		/// Zero until the first read of `ActiveTask` on this instance; the method ID is then kept
		/// for later reads.
		/// </summary>
		IntPtr id_getActiveTask;
		public global::com.belrovo.enroute.android.api.GTask ActiveTask {
			get {
				if (id_getActiveTask == IntPtr.Zero)
					id_getActiveTask = JNIEnv.GetMethodID (class_ref, "getActiveTask", "()Lcom/belrovo/enroute/android/api/GTask;");
				// `CallObjectMethod` returns a local reference. `TransferLocalRef` lets
				// `GetObject` take it over and release it, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (JNIEnv.CallObjectMethod (Handle, id_getActiveTask), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getActiveTaskIndex;

		static Delegate GetGetActiveTaskIndexHandler ()
		{
			if (cb_getActiveTaskIndex == null)
				cb_getActiveTaskIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActiveTaskIndex);
			return cb_getActiveTaskIndex;
		}

		static int n_GetActiveTaskIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Primitive results pass straight through JNI, so no reference handling is needed
			// here.
			return __this.ActiveTaskIndex;
		}

		IntPtr id_getActiveTaskIndex;
		public int ActiveTaskIndex {
			get {
				if (id_getActiveTaskIndex == IntPtr.Zero)
					id_getActiveTaskIndex = JNIEnv.GetMethodID (class_ref, "getActiveTaskIndex", "()I");
				// The signature `()I` marks a Java `int` result, so `CallIntMethod` returns it
				// directly as a C# `int`.
				return JNIEnv.CallIntMethod (Handle, id_getActiveTaskIndex);
			}
		}

		static Delegate cb_getAgentId;

		static Delegate GetGetAgentIdHandler ()
		{
			if (cb_getAgentId == null)
				cb_getAgentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAgentId);
			return cb_getAgentId;
		}

		static long n_GetAgentId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AgentId;
		}

		IntPtr id_getAgentId;
		public long AgentId {
			get {
				if (id_getAgentId == IntPtr.Zero)
					id_getAgentId = JNIEnv.GetMethodID (class_ref, "getAgentId", "()J");
				// The signature `()J` is a Java `long`, which is 64-bit like C# `long`, so the
				// value passes through unchanged.
				return JNIEnv.CallLongMethod (Handle, id_getAgentId);
			}
		}

		static Delegate cb_getCompletionReason;

		static Delegate GetGetCompletionReasonHandler ()
		{
			if (cb_getCompletionReason == null)
				cb_getCompletionReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCompletionReason);
			return cb_getCompletionReason;
		}

		static int n_GetCompletionReason (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CompletionReason;
		}

		IntPtr id_getCompletionReason;
		public int CompletionReason {
			get {
				if (id_getCompletionReason == IntPtr.Zero)
					id_getCompletionReason = JNIEnv.GetMethodID (class_ref, "getCompletionReason", "()I");
				// Returns the raw `int` from the Java method, with no mapping to an enum or other
				// type.
				return JNIEnv.CallIntMethod (Handle, id_getCompletionReason);
			}
		}

		static Delegate cb_getCreatedTime;

		static Delegate GetGetCreatedTimeHandler ()
		{
			if (cb_getCreatedTime == null)
				cb_getCreatedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedTime);
			return cb_getCreatedTime;
		}

		static long n_GetCreatedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreatedTime;
		}

		IntPtr id_getCreatedTime;
		public long CreatedTime {
			get {
				if (id_getCreatedTime == IntPtr.Zero)
					id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()J");
				// Same `()J` pattern as `AgentId`; the value comes back without any conversion.
				return JNIEnv.CallLongMethod (Handle, id_getCreatedTime);
			}
		}

		static Delegate cb_getDescription;

		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `NewString` copies the managed string into a new Java string and returns its local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.Description);
		}

		IntPtr id_getDescription;
		public string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// `GetString` with `TransferLocalRef` turns the returned Java string into a
				// managed string and frees the local reference in the same step.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}

		IntPtr id_getId;
		public long Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				// Like every getter here, this resolves its method ID lazily against `class_ref`,
				// so the lookup cost is paid once per instance.
				return JNIEnv.CallLongMethod (Handle, id_getId);
			}
		}

		static Delegate cb_getOperation;

		static Delegate GetGetOperationHandler ()
		{
			if (cb_getOperation == null)
				cb_getOperation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOperation);
			return cb_getOperation;
		}

		static IntPtr n_GetOperation (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the managed `Operation` value, following the same route
			// as `n_GetActiveTask`.
			return JNIEnv.ToLocalJniHandle (__this.Operation);
		}

		IntPtr id_getOperation;
		public global::com.belrovo.enroute.android.api.GOperation Operation {
			get {
				if (id_getOperation == IntPtr.Zero)
					id_getOperation = JNIEnv.GetMethodID (class_ref, "getOperation", "()Lcom/belrovo/enroute/android/api/GOperation;");
				// `GetObject` wraps the returned `GOperation` reference and takes ownership of it
				// through `TransferLocalRef`.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (JNIEnv.CallObjectMethod (Handle, id_getOperation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOperationId;

		static Delegate GetGetOperationIdHandler ()
		{
			if (cb_getOperationId == null)
				cb_getOperationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOperationId);
			return cb_getOperationId;
		}

		static long n_GetOperationId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OperationId;
		}

		IntPtr id_getOperationId;
		public long OperationId {
			get {
				if (id_getOperationId == IntPtr.Zero)
					id_getOperationId = JNIEnv.GetMethodID (class_ref, "getOperationId", "()J");
				// Read as a Java `long` through `()J`, separately from the `Operation` object
				// above, so reading this value does not build a `GOperation` wrapper.
				return JNIEnv.CallLongMethod (Handle, id_getOperationId);
			}
		}

		static Delegate cb_getOrgId;

		static Delegate GetGetOrgIdHandler ()
		{
			if (cb_getOrgId == null)
				cb_getOrgId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOrgId);
			return cb_getOrgId;
		}

		static long n_GetOrgId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OrgId;
		}

		IntPtr id_getOrgId;
		public long OrgId {
			get {
				if (id_getOrgId == IntPtr.Zero)
					id_getOrgId = JNIEnv.GetMethodID (class_ref, "getOrgId", "()J");
				// Same lazy method ID and `CallLongMethod` pattern as the other `long` properties.
				return JNIEnv.CallLongMethod (Handle, id_getOrgId);
			}
		}

		static Delegate cb_getStartTime;

		static Delegate GetGetStartTimeHandler ()
		{
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStartTime);
			return cb_getStartTime;
		}

		static long n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartTime;
		}

		IntPtr id_getStartTime;
		public long StartTime {
			get {
				if (id_getStartTime == IntPtr.Zero)
					id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()J");
				// `()J` result returned unchanged; this file does not convert it to any date or
				// time type.
				return JNIEnv.CallLongMethod (Handle, id_getStartTime);
			}
		}

		static Delegate cb_getState;

		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetState);
			return cb_getState;
		}

		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.State;
		}

		IntPtr id_getState;
		public int State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				// The Java `int` is returned as-is; what each value means is not shown here.
				return JNIEnv.CallIntMethod (Handle, id_getState);
			}
		}

		static Delegate cb_getTasks;

		static Delegate GetGetTasksHandler ()
		{
			if (cb_getTasks == null)
				cb_getTasks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTasks);
			return cb_getTasks;
		}

		static IntPtr n_GetTasks (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGSession __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed `Tasks` array back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Tasks);
		}

		IntPtr id_getTasks;
		public global::com.belrovo.android.core.GArray Tasks {
			get {
				if (id_getTasks == IntPtr.Zero)
					id_getTasks = JNIEnv.GetMethodID (class_ref, "getTasks", "()Lcom/belrovo/android/core/GArray;");
				// The signature names `com/belrovo/android/core/GArray`, the Java type behind the
				// managed `GArray` from the imported core namespace. The returned local reference
				// is transferred into its wrapper.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getTasks), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
