/*
 * Wraps a Java object that implements the GAgentManager interface so managed code can call it
 * through JNI. It also supplies static callbacks that let Java call into a managed implementation
 * of IGAgentManager. Construction first checks the handle against the interface's class, then
 * keeps a global reference to the object's own runtime class, and each outgoing call resolves its
 * method ID from that class on first use and caches it per instance. Outgoing calls pack arguments
 * into a stack-allocated JValue array, turning strings into temporary Java strings deleted after
 * the call, and wrap object results with ownership of the returned local reference. Each incoming
 * n_ callback does the reverse: it wraps the JNI handles without taking ownership, calls the
 * managed member and converts any object result to a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.enroute.android.api {


	/// <summary>
	/// Binds this class to the Java type name com/belrovo/enroute/android/api/GAgentManager;
	/// DoNotGenerateAcw asks the Android build not to emit a Java callable wrapper for it, so it
	/// only ever wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GAgentManager", DoNotGenerateAcw=true)]
	internal class IGAgentManagerInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.IGAgentManager {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped instance, created in the
		/// constructor and released in Dispose; every GetMethodID call below uses it, so it must
		/// stay valid for as long as any member can be called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The class of the GAgentManager interface itself, as resolved by the static _members;
		/// Validate tests instances against this, whereas class_ref holds the concrete class of one
		/// instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the inherited GetObject so a raw handle comes back typed as IGAgentManager;
		/// transfer decides whether the resulting wrapper takes over the caller's reference or
		/// leaves it alone.
		/// </summary>
		public static new global::com.belrovo.enroute.android.api.IGAgentManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement GAgentManager throws InvalidCastException before the base wrapper or class_ref
		/// exist; the message names the object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GAgentManager"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted and then zeroed before the base call, so a repeated
		/// Dispose sees IntPtr.Zero and skips the delete instead of freeing the same global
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
		/// GetObjectClass returns a local reference, valid only within the current JNI frame, so it
		/// is promoted to a global reference before being kept in class_ref and the local one is
		/// deleted at once rather than left to occupy a slot in the local reference table.
		/// </summary>
		public IGAgentManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Describes the Java type to the Java.Interop runtime; being static, one descriptor is
		/// shared by every invoker instance, and java_class_ref and ThresholdType both read from
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/enroute/android/api/GAgentManager", typeof (IGAgentManagerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object which Java class and which
		/// managed type this wrapper stands for; here the class is the instance's concrete class
		/// rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached delegate through which Java calls getAgents on a managed implementation; it stays
		/// null until first requested and is then reused for every later request.
		/// </summary>
		static Delegate cb_getAgents;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on the first call by passing n_GetAgents to
		/// JNINativeWrapper.CreateDelegate; later calls return the stored instance unchanged.
		/// </summary>
		static Delegate GetGetAgentsHandler ()
		{
			if (cb_getAgents == null)
				cb_getAgents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAgents);
			return cb_getAgents;
		}

		/// <summary>
		/// Receives the JNI environment and the receiver's handle from Java; DoNotTransfer is used
		/// because that reference belongs to the calling frame, and ToLocalJniHandle hands the
		/// managed GArray back as a new local reference for the Java side.
		/// </summary>
		static IntPtr n_GetAgents (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Agents);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getAgents method ID; IntPtr.Zero means it has not been looked
		/// up yet, and each of the id_ fields below follows the same rule.
		/// </summary>
		IntPtr id_getAgents;
		/// <summary>
		/// Every read makes a fresh JNI call and nothing is cached but the method ID; the signature
		/// "()Lcom/belrovo/android/core/GArray;" means no parameters and a GArray result, and it
		/// must match the Java declaration exactly or the lookup fails.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray Agents {
			get {
				if (id_getAgents == IntPtr.Zero)
					id_getAgents = JNIEnv.GetMethodID (class_ref, "getAgents", "()Lcom/belrovo/android/core/GArray;");
				// TransferLocalRef gives the returned local reference to the new wrapper, which
				// then owns and frees it; no explicit DeleteLocalRef is needed here, unlike the
				// string arguments further down.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getAgents), JniHandleOwnership.TransferLocalRef);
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
		/// The Java boolean result is passed back as a plain value, so unlike the object-returning
		/// callbacks there is no handle to create.
		/// </summary>
		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStarted;
		}
#pragma warning restore 0169

		IntPtr id_isStarted;
		/// <summary>
		/// "()Z" declares no parameters and a Java boolean result, which is why the value is read
		/// with CallBooleanMethod and needs no argument buffer.
		/// </summary>
		public unsafe bool IsStarted {
			get {
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isStarted);
			}
		}

		static Delegate cb_createAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_createAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three incoming Java strings is copied into a managed string without taking
		/// ownership of its reference, and they keep the order Java passed them in: p0, then p1,
		/// then p2.
		/// </summary>
		static void n_CreateAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreateAgent (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_createAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Example: CreateAgent("a", "b", "c") makes three Java strings, puts them in slots 0, 1
		/// and 2 to match the three String positions of the signature, makes the call, then deletes
		/// all three local references so repeated calls do not pile up references until the JNI
		/// frame ends.
		/// </summary>
		public unsafe void CreateAgent (string p0, string p1, string p2)
		{
			if (id_createAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createAgent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The argument buffer lives on the stack only until this method returns, which is
			// enough because CallVoidMethod reads it before returning.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_createAgent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_deleteAgent_Lcom_belrovo_enroute_android_api_GAgent_;
#pragma warning disable 0169
		static Delegate GetDeleteAgent_Lcom_belrovo_enroute_android_api_GAgent_Handler ()
		{
			if (cb_deleteAgent_Lcom_belrovo_enroute_android_api_GAgent_ == null)
				cb_deleteAgent_Lcom_belrovo_enroute_android_api_GAgent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteAgent_Lcom_belrovo_enroute_android_api_GAgent_);
			return cb_deleteAgent_Lcom_belrovo_enroute_android_api_GAgent_;
		}

		/// <summary>
		/// The GAgent argument is wrapped without taking ownership, because Java still holds the
		/// reference for the duration of the call.
		/// </summary>
		static void n_DeleteAgent_Lcom_belrovo_enroute_android_api_GAgent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GAgent p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAgent (p0);
		}
#pragma warning restore 0169

		IntPtr id_deleteAgent_Lcom_belrovo_enroute_android_api_GAgent_;
		/// <summary>
		/// Object arguments pass their existing handle directly, so no local reference is created
		/// and nothing has to be deleted after the call, unlike string arguments.
		/// </summary>
		public unsafe void DeleteAgent (global::com.belrovo.enroute.android.api.GAgent p0)
		{
			if (id_deleteAgent_Lcom_belrovo_enroute_android_api_GAgent_ == IntPtr.Zero)
				id_deleteAgent_Lcom_belrovo_enroute_android_api_GAgent_ = JNIEnv.GetMethodID (class_ref, "deleteAgent", "(Lcom/belrovo/enroute/android/api/GAgent;)V");
			JValue* __args = stackalloc JValue [1];
			// A null GAgent is sent as IntPtr.Zero, which JNI treats as Java null; what the Java
			// method does with null is up to that method.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_deleteAgent_Lcom_belrovo_enroute_android_api_GAgent_, __args);
		}

		static Delegate cb_findAgentById_J;
#pragma warning disable 0169
		static Delegate GetFindAgentById_JHandler ()
		{
			if (cb_findAgentById_J == null)
				cb_findAgentById_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_FindAgentById_J);
			return cb_findAgentById_J;
		}

		/// <summary>
		/// The long identifier arrives as a plain 64-bit value and is passed straight to the
		/// managed FindAgentById.
		/// </summary>
		static IntPtr n_FindAgentById_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindAgentById (p0));
		}
#pragma warning restore 0169

		IntPtr id_findAgentById_J;
		/// <summary>
		/// In the signature "(J)Lcom/belrovo/enroute/android/api/GAgent;" the J is the JNI code for
		/// long, so a single long occupies the only slot of the argument buffer and the GAgent
		/// result is wrapped with ownership of its local reference.
		/// </summary>
		public unsafe global::com.belrovo.enroute.android.api.GAgent FindAgentById (long p0)
		{
			if (id_findAgentById_J == IntPtr.Zero)
				id_findAgentById_J = JNIEnv.GetMethodID (class_ref, "findAgentById", "(J)Lcom/belrovo/enroute/android/api/GAgent;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GAgent> (JNIEnv.CallObjectMethod  (Handle, id_findAgentById_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_refresh;
#pragma warning disable 0169
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		/// <summary>
		/// Takes no arguments besides the receiver, so the callback only resolves the managed
		/// object and forwards the call.
		/// </summary>
		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Refresh ();
		}
#pragma warning restore 0169

		IntPtr id_refresh;
		/// <summary>
		/// With no parameters, the call is made through the CallVoidMethod overload that takes no
		/// argument buffer.
		/// </summary>
		public unsafe void Refresh ()
		{
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_refresh);
		}

		static Delegate cb_submitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
		static Delegate GetSubmitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_submitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_submitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SubmitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_);
			return cb_submitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// The GPrimitive argument is wrapped without ownership and forwarded as is to the managed
		/// SubmitAgentFeedback.
		/// </summary>
		static void n_SubmitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SubmitAgentFeedback (p0);
		}
#pragma warning restore 0169

		IntPtr id_submitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_;
		/// <summary>
		/// A single object argument, sent as its handle or as IntPtr.Zero for null; no temporary
		/// references are created, so none are cleaned up.
		/// </summary>
		public unsafe void SubmitAgentFeedback (global::com.belrovo.android.core.GPrimitive p0)
		{
			if (id_submitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_submitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "submitAgentFeedback", "(Lcom/belrovo/android/core/GPrimitive;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_submitAgentFeedback_Lcom_belrovo_android_core_GPrimitive_, __args);
		}

		static Delegate cb_updateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_;
#pragma warning disable 0169
		static Delegate GetUpdateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_Handler ()
		{
			if (cb_updateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_ == null)
				cb_updateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_);
			return cb_updateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_;
		}

		/// <summary>
		/// The second argument is wrapped as the IGDrawable interface while the Java signature
		/// names the GDrawable type; only the handle crosses the boundary either way.
		/// </summary>
		static void n_UpdateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GAgent p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.IGDrawable p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGDrawable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAgentAvatar (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_;
		/// <summary>
		/// Each argument is cast to Java.Lang.Object to read its handle, so an IGDrawable
		/// implementation that is not a Java.Lang.Object subclass makes the cast throw
		/// InvalidCastException before any JNI call is made.
		/// </summary>
		public unsafe void UpdateAgentAvatar (global::com.belrovo.enroute.android.api.GAgent p0, global::com.belrovo.android.core.IGDrawable p1)
		{
			if (id_updateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_ == IntPtr.Zero)
				id_updateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_ = JNIEnv.GetMethodID (class_ref, "updateAgentAvatar", "(Lcom/belrovo/enroute/android/api/GAgent;Lcom/belrovo/android/core/GDrawable;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_updateAgentAvatar_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GDrawable_, __args);
		}

		static Delegate cb_updateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_Handler ()
		{
			if (cb_updateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_ == null)
				cb_updateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_);
			return cb_updateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_;
		}

		/// <summary>
		/// The agent is wrapped without ownership and the name is copied into a managed string;
		/// both references stay owned by the Java caller.
		/// </summary>
		static void n_UpdateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GAgent p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAgentName (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_;
		/// <summary>
		/// Mixes both argument kinds: the GAgent goes in slot 0 as its existing handle, the string
		/// goes in slot 1 as a new Java string, and only that string's local reference is deleted
		/// afterwards, matching the order GAgent then String in the signature.
		/// </summary>
		public unsafe void UpdateAgentName (global::com.belrovo.enroute.android.api.GAgent p0, string p1)
		{
			if (id_updateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_ == IntPtr.Zero)
				id_updateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateAgentName", "(Lcom/belrovo/enroute/android/api/GAgent;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_updateAgentName_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_updateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_Handler ()
		{
			if (cb_updateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_ == null)
				cb_updateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_);
			return cb_updateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the name callback: the agent is wrapped and the string copied, then both
		/// are forwarded unchanged to UpdateAgentPassword.
		/// </summary>
		static void n_UpdateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GAgent p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAgentPassword (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_;
		/// <summary>
		/// The password text exists as a Java string only between NewString and DeleteLocalRef;
		/// slot order again follows the signature, GAgent first and String second.
		/// </summary>
		public unsafe void UpdateAgentPassword (global::com.belrovo.enroute.android.api.GAgent p0, string p1)
		{
			if (id_updateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_ == IntPtr.Zero)
				id_updateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateAgentPassword", "(Lcom/belrovo/enroute/android/api/GAgent;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_updateAgentPassword_Lcom_belrovo_enroute_android_api_GAgent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_updateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_;
#pragma warning disable 0169
		static Delegate GetUpdateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_Handler ()
		{
			if (cb_updateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_ == null)
				cb_updateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_);
			return cb_updateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_;
		}

		/// <summary>
		/// Both the agent and the GArray are wrapped without ownership before being handed to the
		/// managed UpdateAgentRoles.
		/// </summary>
		static void n_UpdateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GAgent p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GArray p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAgentRoles (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_;
		/// <summary>
		/// The two object arguments go in signature order, GAgent then GArray; since JNI reads
		/// arguments by position, swapping the slots would hand each Java parameter the wrong
		/// object.
		/// </summary>
		public unsafe void UpdateAgentRoles (global::com.belrovo.enroute.android.api.GAgent p0, global::com.belrovo.android.core.GArray p1)
		{
			if (id_updateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_ == IntPtr.Zero)
				id_updateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_ = JNIEnv.GetMethodID (class_ref, "updateAgentRoles", "(Lcom/belrovo/enroute/android/api/GAgent;Lcom/belrovo/android/core/GArray;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_updateAgentRoles_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_, __args);
		}

		static Delegate cb_updateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_;
#pragma warning disable 0169
		static Delegate GetUpdateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_Handler ()
		{
			if (cb_updateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_ == null)
				cb_updateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_);
			return cb_updateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_;
		}

		/// <summary>
		/// Mirrors the roles callback argument for argument and differs only in the managed method
		/// it forwards to.
		/// </summary>
		static void n_UpdateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GAgent p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GAgent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GArray p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAgentTags (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_;
		/// <summary>
		/// Shares its exact JNI signature with updateAgentRoles, so only the method name string
		/// tells them apart; a wrong name here would still resolve and call the other method
		/// without any error.
		/// </summary>
		public unsafe void UpdateAgentTags (global::com.belrovo.enroute.android.api.GAgent p0, global::com.belrovo.android.core.GArray p1)
		{
			if (id_updateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_ == IntPtr.Zero)
				id_updateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_ = JNIEnv.GetMethodID (class_ref, "updateAgentTags", "(Lcom/belrovo/enroute/android/api/GAgent;Lcom/belrovo/android/core/GArray;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_updateAgentTags_Lcom_belrovo_enroute_android_api_GAgent_Lcom_belrovo_android_core_GArray_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to getListeners, built lazily in the same way as the
		/// getAgents delegate.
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
		/// Returns the managed GArray to Java as a new local reference created by ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}
#pragma warning restore 0169

		IntPtr id_getListeners;
		/// <summary>
		/// Like Agents, each read makes a new JNI call and wraps the result with TransferLocalRef,
		/// so two reads give two separate wrappers rather than a cached value.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// The boolean returned by the managed addListener is passed back to the Java caller
		/// unchanged.
		/// </summary>
		static bool n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.addListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// "(Lcom/belrovo/android/toolbox/listener/GListener;)Z" takes one listener and returns a
		/// Java boolean; a null listener is sent as Java null and the result comes straight from
		/// CallBooleanMethod.
		/// </summary>
		public unsafe bool addListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod  (Handle, id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
#pragma warning disable 0169
		static Delegate GetremoveListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		/// <summary>
		/// Same pattern as the add callback: the listener is wrapped without ownership and the
		/// managed boolean result goes straight back to Java.
		/// </summary>
		static bool n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.removeListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// Uses the same signature shape as addListener, one GListener in and a boolean out, and
		/// differs only in the Java method name.
		/// </summary>
		public unsafe bool removeListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod  (Handle, id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// The two int values arrive as plain numbers and pass straight through, while the two
		/// trailing Object arguments are wrapped as plain Java.Lang.Object, so an implementation
		/// receives them untyped and must cast them itself.
		/// </summary>
		static void n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::com.belrovo.enroute.android.api.IGAgentManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGAgentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GSource p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.eventsOccurred (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		public unsafe void eventsOccurred (global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V");
			// Five slots, one per Java parameter; the int values are stored directly, and each
			// object is stored as its handle or as IntPtr.Zero when null.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_, __args);
		}

	}

}
