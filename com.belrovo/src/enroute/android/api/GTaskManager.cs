/*
 * Lets managed code call a Java object that implements the
 * com/belrovo/enroute/android/api/GTaskManager interface through JNI, and lets Java call back into
 * a managed implementation of the same interface. Each interface method has two paths. A public
 * instance method looks up a jmethodID on the object's runtime class and caches it, packs the
 * arguments into a stack-allocated JValue array, and invokes the Java method. A static n_
 * callback, wrapped in a lazily created cached delegate, turns incoming JNI handles into managed
 * objects and calls the managed implementation. The constructor checks the handle against the
 * interface class and keeps a global reference to the object's concrete class, which every method
 * lookup uses and Dispose releases. Java results are wrapped with TransferLocalRef, so the wrapper
 * takes over the local reference, while callback arguments use DoNotTransfer because Java still
 * owns them.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTaskManager']"
	[Register ("com/belrovo/enroute/android/api/GTaskManager", DoNotGenerateAcw=true)]
	internal class GTaskManagerInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.GTaskManager {
		/// <summary>
		/// Static peer-member table keyed by the interface's JNI name and tied to this invoker
		/// type. java_class_ref, JniPeerMembers and ThresholdType all read from it, so every
		/// instance shares one table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/enroute/android/api/GTaskManager", typeof (GTaskManagerInvoker));

		/// <summary>
		/// JNI handle of the interface class itself, not of the object's concrete class. Only
		/// Validate uses it, to check the type before a peer is built.
		/// </summary>
		static IntPtr java_class_ref {
			// PeerReference.Handle is read on every access rather than stored, so it always
			// reflects the table's current class reference.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static table, so base-class member lookups resolve against the
		/// interface's registration rather than a per-instance one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike java_class_ref, this returns class_ref, the global reference to the wrapped
		/// object's concrete runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// ManagedPeerType comes from the typeof(GTaskManagerInvoker) given when _members was
		/// created.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set once in the
		/// constructor and reset to IntPtr.Zero in Dispose. Every GetMethodID call below passes it,
		/// so no interface method may be called on an instance after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle typed as the interface. The transfer argument
		/// tells the runtime whether the caller's reference is handed over or left alone.
		/// </summary>
		public static new global::com.belrovo.enroute.android.api.GTaskManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle of the wrong Java type is
		/// rejected before the base Java.Lang.Object constructor takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts subclasses and other implementers of the interface. For
			// any other object the thrown message names the object's actual Java class and the
			// expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GTaskManager"));
			// Returns the unchanged handle so it can be passed straight to the base constructor.
			return handle;
		}

		/// <summary>
		/// Releases the class reference this instance owns before the base class releases the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base Dispose handles the object's own JNI reference according to the ownership
			// given at construction.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) must succeed first. The transfer mode then goes to the base class,
		/// which decides whether this peer owns the incoming reference.
		/// </summary>
		public GTaskManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the object's runtime class, which is
			// valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so it can be kept in class_ref and used on later
			// calls from any thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the local-reference table from growing with every invoker created.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the callback delegate of addOrUpdateMetadataItem, shared by every
		/// instance and null until the handler getter first runs.
		/// </summary>
		static Delegate cb_addOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
		static Delegate GetAddOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			// The Action type's five IntPtr parameters (JNIEnv, this, and three object arguments)
			// must match the n_ method's parameter list. JNINativeWrapper.CreateDelegate wraps the
			// static method in the runtime's handling for calls coming from Java.
			if (cb_addOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_addOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_);
			return cb_addOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// Entry point when Java calls addOrUpdateMetadataItem on a managed implementer. All three
		/// arguments arrive as raw JNI references.
		/// </summary>
		static void n_AddOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The receiver is looked up by handle with DoNotTransfer, because the reference
			// belongs to Java's call frame and must not be freed here.
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GTask p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. The Java reference itself is left
			// for Java to release.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p2 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the interface method on the resolved object, which may be a managed
			// implementation or another invoker that forwards back into Java.
			__this.AddOrUpdateMetadataItem (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the jmethodID. It stays IntPtr.Zero until the first call resolves
		/// it against class_ref.
		/// </summary>
		IntPtr id_addOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
		public unsafe void AddOrUpdateMetadataItem (global::com.belrovo.enroute.android.api.GTask p0, string p1, global::com.belrovo.android.core.GPrimitive p2)
		{
			// The signature string lists GTask, String and GPrimitive parameters and a void return
			// (V). It must match the Java declaration exactly or the method lookup fails.
			if (id_addOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_addOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "addOrUpdateMetadataItem", "(Lcom/belrovo/enroute/android/api/GTask;Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V");
			// NewString creates a local Java string reference that this method owns and must
			// delete once the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The stack buffer lives only until this method returns. Its slot order must follow
			// the parameter order in the signature.
			JValue* __args = stackalloc JValue [3];
			// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
			// Otherwise the peer's existing handle is passed without creating a new reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// CallVoidMethod dispatches virtually on the Java object, so the concrete class's
			// implementation runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static delegate cache for the completeOperation callback. Its Func type returns bool
		/// because the Java method returns a boolean (Z).
		/// </summary>
		static Delegate cb_completeOperation_Lcom_belrovo_enroute_android_api_GOperation_;
#pragma warning disable 0169
		static Delegate GetcompleteOperation_Lcom_belrovo_enroute_android_api_GOperation_Handler ()
		{
			if (cb_completeOperation_Lcom_belrovo_enroute_android_api_GOperation_ == null)
				cb_completeOperation_Lcom_belrovo_enroute_android_api_GOperation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_completeOperation_Lcom_belrovo_enroute_android_api_GOperation_);
			return cb_completeOperation_Lcom_belrovo_enroute_android_api_GOperation_;
		}

		/// <summary>
		/// Resolves the receiver and the operation argument without taking ownership, then returns
		/// the managed bool to Java unchanged.
		/// </summary>
		static bool n_completeOperation_Lcom_belrovo_enroute_android_api_GOperation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GOperation p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.completeOperation (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for completeOperation, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_completeOperation_Lcom_belrovo_enroute_android_api_GOperation_;
		/// <summary>
		/// Passes the GOperation handle, or IntPtr.Zero for null, and returns the Java boolean
		/// result directly.
		/// </summary>
		public unsafe bool completeOperation (global::com.belrovo.enroute.android.api.GOperation p0)
		{
			if (id_completeOperation_Lcom_belrovo_enroute_android_api_GOperation_ == IntPtr.Zero)
				id_completeOperation_Lcom_belrovo_enroute_android_api_GOperation_ = JNIEnv.GetMethodID (class_ref, "completeOperation", "(Lcom/belrovo/enroute/android/api/GOperation;)Z");
			// The single argument is an existing peer handle, so unlike the string-taking methods
			// no local reference needs cleanup afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_completeOperation_Lcom_belrovo_enroute_android_api_GOperation_, __args);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the findOperationByTicket callback. It returns IntPtr because
		/// the Java method returns an object.
		/// </summary>
		static Delegate cb_findOperationByTicket_Lcom_belrovo_android_api_GTicket_;
#pragma warning disable 0169
		static Delegate GetFindOperationByTicket_Lcom_belrovo_android_api_GTicket_Handler ()
		{
			if (cb_findOperationByTicket_Lcom_belrovo_android_api_GTicket_ == null)
				cb_findOperationByTicket_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindOperationByTicket_Lcom_belrovo_android_api_GTicket_);
			return cb_findOperationByTicket_Lcom_belrovo_android_api_GTicket_;
		}

		/// <summary>
		/// Java calls this to look up an operation in a managed implementation. The managed result
		/// has to go back to Java as a JNI reference.
		/// </summary>
		static IntPtr n_FindOperationByTicket_Lcom_belrovo_android_api_GTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GTicket p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GOperation __ret = __this.FindOperationByTicket (p0);
			// ToLocalJniHandle produces a fresh local reference that Java owns once the callback
			// returns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for findOperationByTicket. Its signature takes a GTicket from the
		/// com/belrovo/android/api package and returns a GOperation from the enroute package.
		/// </summary>
		IntPtr id_findOperationByTicket_Lcom_belrovo_android_api_GTicket_;
		public unsafe global::com.belrovo.enroute.android.api.GOperation FindOperationByTicket (global::com.belrovo.android.api.GTicket p0)
		{
			if (id_findOperationByTicket_Lcom_belrovo_android_api_GTicket_ == IntPtr.Zero)
				id_findOperationByTicket_Lcom_belrovo_android_api_GTicket_ = JNIEnv.GetMethodID (class_ref, "findOperationByTicket", "(Lcom/belrovo/android/api/GTicket;)Lcom/belrovo/enroute/android/api/GOperation;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod returns a local reference, and TransferLocalRef lets GetObject take
			// it over and release it. A Java null yields a null managed result.
			global::com.belrovo.enroute.android.api.GOperation __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_findOperationByTicket_Lcom_belrovo_android_api_GTicket_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for findTaskById. Its Func type carries the long argument by
		/// value, matching the J in the signature.
		/// </summary>
		static Delegate cb_findTaskById_J;
#pragma warning disable 0169
		static Delegate GetfindTaskById_JHandler ()
		{
			if (cb_findTaskById_J == null)
				cb_findTaskById_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_findTaskById_J);
			return cb_findTaskById_J;
		}

		/// <summary>
		/// The long id arrives as a plain value, so only the receiver needs resolving before the
		/// lookup runs.
		/// </summary>
		static IntPtr n_findTaskById_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GTask __ret = __this.findTaskById (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for findTaskById(J).
		/// </summary>
		IntPtr id_findTaskById_J;
		public unsafe global::com.belrovo.enroute.android.api.GTask findTaskById (long p0)
		{
			if (id_findTaskById_J == IntPtr.Zero)
				id_findTaskById_J = JNIEnv.GetMethodID (class_ref, "findTaskById", "(J)Lcom/belrovo/enroute/android/api/GTask;");
			JValue* __args = stackalloc JValue [1];
			// The long goes into the JValue directly, with no handle conversion or cleanup.
			__args [0] = new JValue (p0);
			global::com.belrovo.enroute.android.api.GTask __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_findTaskById_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for getActiveOperations, which takes no arguments beyond JNIEnv
		/// and the receiver.
		/// </summary>
		static Delegate cb_getActiveOperations;
#pragma warning disable 0169
		static Delegate GetgetActiveOperationsHandler ()
		{
			if (cb_getActiveOperations == null)
				cb_getActiveOperations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getActiveOperations);
			return cb_getActiveOperations;
		}

		static IntPtr n_getActiveOperations (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GArray __ret = __this.getActiveOperations ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getActiveOperations;
		/// <summary>
		/// With no arguments, no JValue array is allocated and the argument-less CallObjectMethod
		/// overload is used.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray getActiveOperations ()
		{
			if (id_getActiveOperations == IntPtr.Zero)
				id_getActiveOperations = JNIEnv.GetMethodID (class_ref, "getActiveOperations", "()Lcom/belrovo/android/core/GArray;");
			// The returned local reference is handed to GetObject with TransferLocalRef, so the
			// caller receives a managed wrapper and no raw reference.
			global::com.belrovo.android.core.GArray __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActiveOperations), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for getCardMessagesForTask, taking one GTask and returning a
		/// GCardMessages reference.
		/// </summary>
		static Delegate cb_getCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_;
#pragma warning disable 0169
		static Delegate GetgetCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_Handler ()
		{
			if (cb_getCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_ == null)
				cb_getCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_getCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_);
			return cb_getCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_;
		}

		/// <summary>
		/// Converts the incoming task handle without ownership, calls the implementation, and
		/// returns its result as a new local reference.
		/// </summary>
		static IntPtr n_getCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GTask p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GCardMessages __ret = __this.getCardMessagesForTask (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_;
		/// <summary>
		/// Same pattern as FindOperationByTicket: a one-object argument array, an object call, and
		/// a wrapped result whose local reference is taken over.
		/// </summary>
		public unsafe global::com.belrovo.android.api.GCardMessages getCardMessagesForTask (global::com.belrovo.enroute.android.api.GTask p0)
		{
			if (id_getCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_ == IntPtr.Zero)
				id_getCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_ = JNIEnv.GetMethodID (class_ref, "getCardMessagesForTask", "(Lcom/belrovo/enroute/android/api/GTask;)Lcom/belrovo/android/api/GCardMessages;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::com.belrovo.android.api.GCardMessages __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for getPendingTasks. It has the same shape as getActiveOperations
		/// and getTasks, all returning a GArray.
		/// </summary>
		static Delegate cb_getPendingTasks;
#pragma warning disable 0169
		static Delegate GetgetPendingTasksHandler ()
		{
			if (cb_getPendingTasks == null)
				cb_getPendingTasks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getPendingTasks);
			return cb_getPendingTasks;
		}

		static IntPtr n_getPendingTasks (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GArray __ret = __this.getPendingTasks ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getPendingTasks;
		/// <summary>
		/// Looks up getPendingTasks with signature ()Lcom/belrovo/android/core/GArray; and wraps
		/// the returned array object.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray getPendingTasks ()
		{
			if (id_getPendingTasks == IntPtr.Zero)
				id_getPendingTasks = JNIEnv.GetMethodID (class_ref, "getPendingTasks", "()Lcom/belrovo/android/core/GArray;");
			global::com.belrovo.android.core.GArray __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPendingTasks), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for getTasks.
		/// </summary>
		static Delegate cb_getTasks;
#pragma warning disable 0169
		static Delegate GetgetTasksHandler ()
		{
			if (cb_getTasks == null)
				cb_getTasks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getTasks);
			return cb_getTasks;
		}

		static IntPtr n_getTasks (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GArray __ret = __this.getTasks ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getTasks;
		/// <summary>
		/// Same lookup-and-wrap sequence as getPendingTasks, differing only in the Java method name
		/// and its cached ID field.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray getTasks ()
		{
			if (id_getTasks == IntPtr.Zero)
				id_getTasks = JNIEnv.GetMethodID (class_ref, "getTasks", "()Lcom/belrovo/android/core/GArray;");
			global::com.belrovo.android.core.GArray __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTasks), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for refresh. Its Action type has only JNIEnv and the receiver,
		/// because the method takes no arguments and returns void.
		/// </summary>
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
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Refresh ();
		}
#pragma warning restore 0169

		IntPtr id_refresh;
		/// <summary>
		/// Simplest call in the class: one lazy ID lookup, then a void call with no argument array.
		/// </summary>
		public unsafe void Refresh ()
		{
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_refresh);
		}

		/// <summary>
		/// Static delegate cache for setTaskPhase, which takes a task and a string and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_setTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetsetTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_ == null)
				cb_setTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_setTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_);
			return cb_setTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_;
		}

		/// <summary>
		/// The phase string is copied into managed memory before the implementation runs. The bool
		/// result goes straight back to Java.
		/// </summary>
		static bool n_setTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GTask p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.setTaskPhase (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_;
		/// <summary>
		/// Combines the string handling of AddOrUpdateMetadataItem with a boolean return. The
		/// result is held in __ret so the string reference can be freed before returning.
		/// </summary>
		public unsafe bool setTaskPhase (global::com.belrovo.enroute.android.api.GTask p0, string p1)
		{
			if (id_setTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_ == IntPtr.Zero)
				id_setTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTaskPhase", "(Lcom/belrovo/enroute/android/api/GTask;Ljava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_setTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the one-argument startTask overload. The two startTask
		/// overloads keep separate caches keyed by their signatures.
		/// </summary>
		static Delegate cb_startTask_Lcom_belrovo_enroute_android_api_GTask_;
#pragma warning disable 0169
		static Delegate GetstartTask_Lcom_belrovo_enroute_android_api_GTask_Handler ()
		{
			if (cb_startTask_Lcom_belrovo_enroute_android_api_GTask_ == null)
				cb_startTask_Lcom_belrovo_enroute_android_api_GTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_startTask_Lcom_belrovo_enroute_android_api_GTask_);
			return cb_startTask_Lcom_belrovo_enroute_android_api_GTask_;
		}

		static bool n_startTask_Lcom_belrovo_enroute_android_api_GTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GTask p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.startTask (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_startTask_Lcom_belrovo_enroute_android_api_GTask_;
		/// <summary>
		/// Resolves startTask with signature (GTask)Z. Java distinguishes it from the two-argument
		/// overload only by that signature string.
		/// </summary>
		public unsafe bool startTask (global::com.belrovo.enroute.android.api.GTask p0)
		{
			if (id_startTask_Lcom_belrovo_enroute_android_api_GTask_ == IntPtr.Zero)
				id_startTask_Lcom_belrovo_enroute_android_api_GTask_ = JNIEnv.GetMethodID (class_ref, "startTask", "(Lcom/belrovo/enroute/android/api/GTask;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_startTask_Lcom_belrovo_enroute_android_api_GTask_, __args);
			return __ret;
		}

		static Delegate cb_startTask_Lcom_belrovo_enroute_android_api_GTask_I;
#pragma warning disable 0169
		static Delegate GetstartTask_Lcom_belrovo_enroute_android_api_GTask_IHandler ()
		{
			if (cb_startTask_Lcom_belrovo_enroute_android_api_GTask_I == null)
				cb_startTask_Lcom_belrovo_enroute_android_api_GTask_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_startTask_Lcom_belrovo_enroute_android_api_GTask_I);
			return cb_startTask_Lcom_belrovo_enroute_android_api_GTask_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value and is passed through unchanged alongside the
		/// resolved task.
		/// </summary>
		static bool n_startTask_Lcom_belrovo_enroute_android_api_GTask_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GTask p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.startTask (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_startTask_Lcom_belrovo_enroute_android_api_GTask_I;
		/// <summary>
		/// For example, startTask(task, 3) looks up (GTask;I)Z, puts the task handle in slot 0 and
		/// the value 3 in slot 1, and returns Java's boolean.
		/// </summary>
		public unsafe bool startTask (global::com.belrovo.enroute.android.api.GTask p0, int p1)
		{
			if (id_startTask_Lcom_belrovo_enroute_android_api_GTask_I == IntPtr.Zero)
				id_startTask_Lcom_belrovo_enroute_android_api_GTask_I = JNIEnv.GetMethodID (class_ref, "startTask", "(Lcom/belrovo/enroute/android/api/GTask;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_startTask_Lcom_belrovo_enroute_android_api_GTask_I, __args);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the Java getListeners method, which the Listeners property
		/// exposes.
		/// </summary>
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
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The receiver is cast to GSource, so the managed side reaches Listeners through that
			// interface even though it was resolved as a GTaskManager.
			global::com.belrovo.android.core.GArray __ret = ((global::com.belrovo.android.toolbox.listener.GSource) __this).Listeners;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getListeners;
		/// <summary>
		/// The property getter maps to the Java method getListeners, with the method ID resolved on
		/// first read.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				// Each read makes a new JNI call and wraps whatever GArray Java returns at that
				// moment.
				global::com.belrovo.android.core.GArray __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Static delegate cache for the addListener callback.
		/// </summary>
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
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the GSource interface, so the managed implementation's
			// addListener is the one called.
			bool __ret = ((global::com.belrovo.android.toolbox.listener.GSource) __this).addListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// Passes the listener's handle, or null, to Java's addListener and returns its boolean
		/// result unchanged.
		/// </summary>
		public unsafe bool addListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the removeListener callback.
		/// </summary>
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
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Like addListener, this is routed through the GSource cast.
			bool __ret = ((global::com.belrovo.android.toolbox.listener.GSource) __this).removeListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// Mirrors addListener with the removeListener method ID and returns Java's boolean.
		/// </summary>
		public unsafe bool removeListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for eventsOccurred. Its Action type lists a source handle, two
		/// ints and two object handles, in the order of the Java signature.
		/// </summary>
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this to deliver events. The source and both object payloads are resolved
		/// without ownership, and the two ints pass through as values.
		/// </summary>
		static void n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::com.belrovo.enroute.android.api.GTaskManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GSource p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Payloads are wrapped as plain Java.Lang.Object, so any further typing is left to the
			// implementation.
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.toolbox.listener.GListener) __this).eventsOccurred (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for eventsOccurred. Its signature (GSource;II;Object;Object)V fixes the
		/// order of the five arguments.
		/// </summary>
		IntPtr id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		/// <summary>
		/// Forwards an event to the Java object in its role as a listener.
		/// </summary>
		public unsafe void eventsOccurred (global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V");
			// Five slots: the source handle, two ints, then the two payload handles, each object
			// slot set to IntPtr.Zero when its argument is null.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// A void call that creates no local references here, so nothing needs deleting
			// afterwards.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_, __args);
		}

	}
}
