/*
 * Wraps a Java object that implements com/belrovo/android/api/GCardInvite so managed code can use
 * it through JNI, and also supplies static callbacks that let Java call a managed IGCardInvite
 * implementation. The constructor checks the handle's type and then keeps the instance's runtime
 * class as a global reference. Each wrapper member looks up its Java method ID against that class
 * on first use and caches it per instance. It then packs any arguments into a stack-allocated
 * JValue array and calls through JNIEnv. In the other direction, each Get...Handler builds and
 * caches one static delegate around an n_ method, which finds the managed peer of the Java
 * receiver, forwards the call and converts the result back to a JNI value.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{

	/// <summary>
	/// Binds this managed type to the Java interface name; DoNotGenerateAcw tells the build not to
	/// produce a Java callable wrapper class for it.
	/// </summary>
	[Register ("com/belrovo/android/api/GCardInvite", DoNotGenerateAcw=true)]
	internal class IGCardInviteInvoker : global::Java.Lang.Object, IGCardInvite
    {
        /// <summary>
        /// Holds the JNI peer information for the Java interface type, shared by all instances;
        /// java_class_ref and ThresholdType both read from it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GCardInvite", typeof (IGCardInviteInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Class reference of the interface itself, not of the concrete object; Validate uses it
        /// for the instance-of check.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to the concrete runtime class of this particular object, set in the
        /// constructor; every GetMethodID call below resolves against it, so it must be non-zero
        /// before any member is used.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Gives the Java.Lang.Object base the instance's own class reference rather than the
        /// interface class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns a managed IGCardInvite for a raw handle, with transfer deciding whether
        /// ownership of that JNI reference passes to the wrapper.
        /// </summary>
        public static IGCardInvite GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IGCardInvite>(handle, transfer);
        }

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type is
		/// rejected before any base initialization happens on it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				// The message names the actual Java class of the handle and the expected
				// interface, e.g. "Unable to convert instance of type 'X' to type
				// 'com.belrovo.android.api.GCardInvite'."
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GCardInvite"));
			}

			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base dispose so it is not leaked once the
		/// wrapper is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of deleting
			// the same reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already checked the handle by the time the body runs, so GetObjectClass is
		/// called on an object known to implement the interface.
		/// </summary>
		public IGCardInviteInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only within the current JNI frame,
			// so it cannot be stored directly.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting to a global reference lets class_ref outlive this call and be used by
			// later method lookups on any thread.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists; deleting it
			// keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached once per process and shared by all instances; it stays null until
		/// GetGetCardIdHandler first runs.
		/// </summary>
		static Delegate cb_getCardId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily and returns the same one on every later call;
		/// JNINativeWrapper.CreateDelegate wraps n_GetCardId so it can be handed to Java as a
		/// native method.
		/// </summary>
		static Delegate GetGetCardIdHandler ()
		{
			if (cb_getCardId == null)
				cb_getCardId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardId);
			return cb_getCardId;
		}

		/// <summary>
		/// Entry point when Java calls getCardId on an object whose implementation is managed: it
		/// finds the managed peer and returns its CardId.
		/// </summary>
		static IntPtr n_GetCardId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver handle belongs to the Java caller; the managed
			// wrapper must not delete it.
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java string reference that is handed
			// back to Java as the return value.
			return JNIEnv.NewString (__this.CardId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getCardId method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getCardId;
		public unsafe string CardId {
			get {
				if (id_getCardId == IntPtr.Zero)
					id_getCardId = JNIEnv.GetMethodID (class_ref, "getCardId", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference; TransferLocalRef hands it to
				// GetString, which takes over that reference after copying the text.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCardId), JniHandleOwnership.TransferLocalRef);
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

		static long n_GetCreatedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A long crosses JNI by value, so the managed property value is returned directly
			// without wrapping.
			return __this.CreatedTime;
		}
#pragma warning restore 0169

		IntPtr id_getCreatedTime;
		public unsafe long CreatedTime {
			get {
				if (id_getCreatedTime == IntPtr.Zero)
					id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getCreatedTime);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetCardId: the managed Id string becomes a new Java string for
			// the caller.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInvite;
#pragma warning disable 0169
		static Delegate GetGetInviteHandler ()
		{
			if (cb_getInvite == null)
				cb_getInvite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvite);
			return cb_getInvite;
		}

		static IntPtr n_GetInvite (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the managed object's Java peer as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Invite);
		}
#pragma warning restore 0169

		IntPtr id_getInvite;
		public unsafe global::com.belrovo.android.api.GInvite Invite {
			get {
				if (id_getInvite == IntPtr.Zero)
					id_getInvite = JNIEnv.GetMethodID (class_ref, "getInvite", "()Lcom/belrovo/android/api/GInvite;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInvite), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInvitee;
#pragma warning disable 0169
		static Delegate GetGetInviteeHandler ()
		{
			if (cb_getInvitee == null)
				cb_getInvitee = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvitee);
			return cb_getInvitee;
		}

		static IntPtr n_GetInvitee (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Invitee object is returned to Java as a local reference to its Java peer.
			return JNIEnv.ToLocalJniHandle (__this.Invitee);
		}
#pragma warning restore 0169

		IntPtr id_getInvitee;
		public unsafe global::com.belrovo.android.api.IGCardMemberDescriptor Invitee {
			get {
				if (id_getInvitee == IntPtr.Zero)
					id_getInvitee = JNIEnv.GetMethodID (class_ref, "getInvitee", "()Lcom/belrovo/android/api/GCardMemberDescriptor;");
				// TransferLocalRef passes the call's local reference to the new wrapper, so no
				// separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMemberDescriptor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInvitee), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInviter;
#pragma warning disable 0169
		static Delegate GetGetInviterHandler ()
		{
			if (cb_getInviter == null)
				cb_getInviter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInviter);
			return cb_getInviter;
		}

		static IntPtr n_GetInviter (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Inviter);
		}
#pragma warning restore 0169

		IntPtr id_getInviter;
		public unsafe global::com.belrovo.android.api.IGCardMemberDescriptor Inviter {
			get {
				if (id_getInviter == IntPtr.Zero)
					id_getInviter = JNIEnv.GetMethodID (class_ref, "getInviter", "()Lcom/belrovo/android/api/GCardMemberDescriptor;");
				// Same shape as Invitee: the same descriptor type and the same ownership hand-off,
				// only the Java method name differs.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMemberDescriptor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInviter), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLastModifiedTime;
#pragma warning disable 0169
		static Delegate GetGetLastModifiedTimeHandler ()
		{
			if (cb_getLastModifiedTime == null)
				cb_getLastModifiedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastModifiedTime);
			return cb_getLastModifiedTime;
		}

		static long n_GetLastModifiedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long value is passed straight back to Java, as in n_GetCreatedTime.
			return __this.LastModifiedTime;
		}
#pragma warning restore 0169

		IntPtr id_getLastModifiedTime;
		public unsafe long LastModifiedTime {
			get {
				if (id_getLastModifiedTime == IntPtr.Zero)
					id_getLastModifiedTime = JNIEnv.GetMethodID (class_ref, "getLastModifiedTime", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getLastModifiedTime);
			}
		}

		static Delegate cb_getContextKeys;
#pragma warning disable 0169
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed enumeration is handed back to Java as a local reference to its Java
			// peer.
			return JNIEnv.ToLocalJniHandle (__this.ContextKeys);
		}
#pragma warning restore 0169

		IntPtr id_getContextKeys;
		public unsafe global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				// The Java java.util.Enumeration result is wrapped through the IEnumeration
				// interface rather than a concrete class.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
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
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}
#pragma warning restore 0169

		IntPtr id_getListeners;
		public unsafe global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				// The Java GArray is wrapped as the managed GArray type; ownership of the local
				// reference passes to that wrapper.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Three parameters: the JNI environment, the receiver and the listener; the Java boolean
		/// result comes back as a managed bool.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle also stays owned by Java; a null handle becomes a null managed
			// listener.
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AddListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Forwards one listener to Java addListener and returns its boolean result.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			// One JValue slot for the single object argument; stackalloc keeps the array on the
			// stack for the length of this call only.
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as IntPtr.Zero, which JNI treats as a Java null; a non-null
			// one must be a Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate cb_associateContext_JLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The context object is wrapped without taking ownership, since the Java caller still
			// holds the reference.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_associateContext_JLjava_lang_Object_;
		/// <summary>
		/// Sends a long key and an object to Java associateContext; the descriptor
		/// "(JLjava/lang/Object;)V" fixes the argument order.
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			// Slot 0 must hold the long and slot 1 the object to match the descriptor: for
			// AssociateContext(5, obj), slot 0 is the jlong 5 and slot 1 is obj's handle.
			__args [0] = new JValue (p0);
			// A null object becomes a Java null rather than a managed exception.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		static Delegate cb_clearContext_J;
#pragma warning disable 0169
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_clearContext_J;
		/// <summary>
		/// Passes only the long key to Java clearContext; there is no result to convert.
		/// </summary>
		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearContext_J, __args);
		}

		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
#pragma warning disable 0169
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The sink handle stays owned by Java; it is wrapped as IGEventSink before being
			// passed to the managed implementation.
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		/// <summary>
		/// Passes one sink object to Java deriveContext; a null sink is sent as a Java null.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		static Delegate cb_getContext_J;
#pragma warning disable 0169
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result for the given key is returned to Java as a local reference; the
			// long key arrives by value.
			return JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
		}
#pragma warning restore 0169

		IntPtr id_getContext_J;
		/// <summary>
		/// Looks up the object Java holds for a long key and returns it as a general
		/// Java.Lang.Object wrapper.
		/// </summary>
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java result reference is handed to GetObject with TransferLocalRef, so the
			// wrapper owns and later releases it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasContext_J;
#pragma warning disable 0169
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_hasContext_J;
		/// <summary>
		/// Asks Java whether a context exists for the given long key; the Java boolean comes back
		/// as a managed bool.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasContext_J, __args);
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Mirrors n_AddListener: the listener stays owned by Java and the boolean result is passed
		/// straight back.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Same argument packing as AddListener, but the call targets the Java removeListener
		/// method.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The boolean is whatever Java removeListener returns; this wrapper does not inspect
			// or change it.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// The two int arguments are passed through unchanged, and so are the Belrovo instance and
		/// the payload object. All incoming handles stay owned by Java (DoNotTransfer).
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGCardInvite __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		/// <summary>
		/// Forwards an event notification to Java eventsOccurred; the descriptor's two "I" entries
		/// are the two int parameters.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// There are four slots, in signature order "(GBelrovo; I; I; Object)". The two ints go
			// in slots 1 and 2 in the same order they were received.
			JValue* __args = stackalloc JValue [4];
			// A null GBelrovo or a null payload becomes a Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

	}
}
