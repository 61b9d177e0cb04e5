/*
 * Lets managed code use a Java object that implements com/belrovo/android/api/GCardMember, and
 * lets Java call back into a managed implementation of the same interface. Going from managed code
 * to Java, each property or method looks up a JNI method ID against the object's runtime class on
 * first use. It then packs any arguments into JValue slots and calls through JNIEnv, turning
 * returned local references into managed strings or peer objects. Going from Java to managed code,
 * each Get...Handler builds and caches a delegate over an n_ method. That method finds the managed
 * peer for the Java this pointer, calls the matching member and converts the result back to a JNI
 * value. The constructor validates the handle and takes a global reference to the runtime class
 * before any member can run, and Dispose releases that reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace com.belrovo.android.api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardMember']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardMember", DoNotGenerateAcw=true)]
	internal class IGCardMemberInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGCardMember, global::Android.Runtime.IJavaObject, global::com.belrovo.android.core.GCommon {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class. It
		/// is created in the constructor and released in Dispose, and every GetMethodID call below
		/// resolves against it, so method IDs come from the concrete class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle; the transfer argument says whether the
		/// caller's reference is handed over or stays with the caller.
		/// </summary>
		public static new global::com.belrovo.android.api.IGCardMember GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the object does not
		/// implement com.belrovo.android.api.GCardMember; otherwise returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class, so any object whose class implements
			// GCardMember passes, whatever its concrete type.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GCardMember"));
			return handle;
		}

		/// <summary>
		/// The class reference is released before the base disposal runs. Setting class_ref to zero
		/// means a second Dispose call skips DeleteGlobalRef instead of deleting the same reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated as the base-constructor argument, so a handle of the wrong type
		/// throws InvalidCastException before the base peer is set up.
		/// </summary>
		public IGCardMemberInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive this call, and the
			// local reference is deleted at once so it does not hold a slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Class of the GCardMember interface itself, read from _members; Validate tests instances
		/// against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member table for the interface type to the Java.Interop runtime.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this peer stands for; the class is the instance's runtime class held in
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Each member has a pair of fields. The static cb_ delegate is shared by all instances and
		/// filled on first request by its Get...Handler. The per-instance id_ JNI method ID stays
		/// IntPtr.Zero until that member is first called on this wrapper, so each new wrapper
		/// repeats each lookup once.
		/// </summary>
		static Delegate cb_getCreatedTime;
		IntPtr id_getCreatedTime;
		static Delegate cb_getInviteId;
		IntPtr id_getInviteId;
		static Delegate cb_getInviter;
		IntPtr id_getInviter;
		static Delegate cb_isSelf;
		IntPtr id_isSelf;
		static Delegate cb_getLastModifiedTime;
		IntPtr id_getLastModifiedTime;
		static Delegate cb_getRequest;
		IntPtr id_getRequest;
		static Delegate cb_getState;
		IntPtr id_getState;
		static Delegate cb_getTicket;
		IntPtr id_getTicket;
		static Delegate cb_getCardId;
		IntPtr id_getCardId;
		static Delegate cb_getId;
		IntPtr id_getId;
		static Delegate cb_getUserId;
		IntPtr id_getUserId;
		static Delegate cb_getContextKeys;
		IntPtr id_getContextKeys;
		static Delegate cb_getListeners;
		IntPtr id_getListeners;
		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate cb_associateContext_JLjava_lang_Object_;
		IntPtr id_associateContext_JLjava_lang_Object_;
		static Delegate cb_clearContext_J;
		IntPtr id_clearContext_J;
		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		static Delegate cb_getContext_J;
		IntPtr id_getContext_J;
		static Delegate cb_hasContext_J;
		IntPtr id_hasContext_J;
		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate on the first call and returns the cached one
		/// afterwards. The cast fixes the shape as JNIEnv pointer, Java this, then the result, here
		/// a Java long carried as a C# long.
		/// </summary>
		static Delegate GetGetCreatedTimeHandler ()
		{
			if (cb_getCreatedTime == null)
				cb_getCreatedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedTime);
			return cb_getCreatedTime;
		}

		/// <summary>
		/// Runs when Java calls getCreatedTime on a managed implementation. The Java this handle is
		/// wrapped with DoNotTransfer because that reference belongs to the JNI caller, and the
		/// long result needs no conversion.
		/// </summary>
		static long n_GetCreatedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreatedTime;
		}
#pragma warning restore 0169

		public long CreatedTime {
			get {
				// The signature ()J names a no-argument method returning a Java long; the ID is
				// looked up once per wrapper and reused on later reads.
				if (id_getCreatedTime == IntPtr.Zero)
					id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getCreatedTime);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetInviteIdHandler ()
		{
			if (cb_getInviteId == null)
				cb_getInviteId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInviteId);
			return cb_getInviteId;
		}

		/// <summary>
		/// A string result goes back to Java as a new local reference that JNIEnv.NewString builds
		/// from the managed value.
		/// </summary>
		static IntPtr n_GetInviteId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InviteId);
		}
#pragma warning restore 0169

		public string InviteId {
			get {
				if (id_getInviteId == IntPtr.Zero)
					id_getInviteId = JNIEnv.GetMethodID (class_ref, "getInviteId", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference. With TransferLocalRef, GetString
				// releases that reference after copying the characters into a managed string, so
				// repeated reads do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInviteId), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetInviterHandler ()
		{
			if (cb_getInviter == null)
				cb_getInviter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInviter);
			return cb_getInviter;
		}

		/// <summary>
		/// Object results are returned through ToLocalJniHandle, which gives Java a local reference
		/// to the peer's underlying Java object.
		/// </summary>
		static IntPtr n_GetInviter (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Inviter);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.api.IGCardMemberDescriptor Inviter {
			get {
				if (id_getInviter == IntPtr.Zero)
					id_getInviter = JNIEnv.GetMethodID (class_ref, "getInviter", "()Lcom/belrovo/android/api/GCardMemberDescriptor;");
				// GetObject with TransferLocalRef takes over the returned local reference and
				// yields the managed peer typed as IGCardMemberDescriptor.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMemberDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getInviter), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetIsSelfHandler ()
		{
			if (cb_isSelf == null)
				cb_isSelf = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSelf);
			return cb_isSelf;
		}

		/// <summary>
		/// A Java boolean maps straight to the bool result of the delegate, with no conversion
		/// step.
		/// </summary>
		static bool n_IsSelf (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelf;
		}
#pragma warning restore 0169

		public bool IsSelf {
			get {
				// ()Z is the JNI signature for a no-argument method returning boolean.
				if (id_isSelf == IntPtr.Zero)
					id_isSelf = JNIEnv.GetMethodID (class_ref, "isSelf", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isSelf);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetLastModifiedTimeHandler ()
		{
			if (cb_getLastModifiedTime == null)
				cb_getLastModifiedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastModifiedTime);
			return cb_getLastModifiedTime;
		}

		static long n_GetLastModifiedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same path as n_GetCreatedTime: the long result from the managed peer passes through
			// unchanged.
			return __this.LastModifiedTime;
		}
#pragma warning restore 0169

		public long LastModifiedTime {
			get {
				// Same pattern as CreatedTime: a ()J lookup on the first read, then a direct
				// CallLongMethod.
				if (id_getLastModifiedTime == IntPtr.Zero)
					id_getLastModifiedTime = JNIEnv.GetMethodID (class_ref, "getLastModifiedTime", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getLastModifiedTime);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetRequestHandler ()
		{
			if (cb_getRequest == null)
				cb_getRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequest);
			return cb_getRequest;
		}

		static IntPtr n_GetRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same object path as n_GetInviter, here returning the peer's GCardTicket.
			return JNIEnv.ToLocalJniHandle (__this.Request);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.api.IGCardTicket Request {
			get {
				// getRequest and getTicket share the return type GCardTicket but are separate Java
				// methods, each with its own cached ID.
				if (id_getRequest == IntPtr.Zero)
					id_getRequest = JNIEnv.GetMethodID (class_ref, "getRequest", "()Lcom/belrovo/android/api/GCardTicket;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardTicket> (JNIEnv.CallObjectMethod  (Handle, id_getRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The state object goes back to Java as a local reference through ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.api.IGCardMemberState State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/belrovo/android/api/GCardMemberState;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMemberState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTicketHandler ()
		{
			if (cb_getTicket == null)
				cb_getTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicket);
			return cb_getTicket;
		}

		static IntPtr n_GetTicket (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Ticket);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.api.IGCardTicket Ticket {
			get {
				if (id_getTicket == IntPtr.Zero)
					id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GCardTicket;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardTicket> (JNIEnv.CallObjectMethod  (Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetCardIdHandler ()
		{
			if (cb_getCardId == null)
				cb_getCardId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardId);
			return cb_getCardId;
		}

		static IntPtr n_GetCardId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string path as n_GetInviteId.
			return JNIEnv.NewString (__this.CardId);
		}
#pragma warning restore 0169

		public string CardId {
			get {
				if (id_getCardId == IntPtr.Zero)
					id_getCardId = JNIEnv.GetMethodID (class_ref, "getCardId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCardId), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		public string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
			return cb_getUserId;
		}

		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserId);
		}
#pragma warning restore 0169

		public string UserId {
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enumeration is returned to Java as a local reference to the same Java object,
			// not copied.
			return JNIEnv.ToLocalJniHandle (__this.ContextKeys);
		}
#pragma warning restore 0169

		public global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod  (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is wrapped with DoNotTransfer, so the JNI caller keeps
			// ownership of its reference.
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		public bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			unsafe {
				// One JValue on the stack lasts for the call. The slot count and order must match
				// the signature (Lcom/belrovo/android/api/GEventListener;)Z, or the Java method
				// would read the wrong arguments.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
				return __rm;
			}
		}

#pragma warning disable 0169
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value object is wrapped without taking ownership; a Java null yields no peer and
			// is passed on as such.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		public void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			unsafe {
				// Two slots in signature order, the long as J and then the object as
				// Ljava/lang/Object;. For example, AssociateContext(5, obj) puts 5 in slot 0 and a
				// reference to obj in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_associateContext_JLjava_lang_Object_, __args);
			}
		}

#pragma warning disable 0169
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContext (p0);
		}
#pragma warning restore 0169

		public void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			unsafe {
				// A single J slot carries the key; the method returns nothing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_clearContext_J, __args);
			}
		}

#pragma warning disable 0169
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The GEventSink argument is wrapped without taking ownership, as with the listener
			// arguments.
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}
#pragma warning restore 0169

		public void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			unsafe {
				// The sink goes into one object slot matching
				// (Lcom/belrovo/android/api/GEventSink;)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result, a plain Java.Lang.Object, goes back to Java as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
		}
#pragma warning restore 0169

		public global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			unsafe {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned reference is taken over with TransferLocalRef and wrapped as a
				// plain Java.Lang.Object; callers cast or convert it themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is passed through and the bool result returned unchanged.
			return __this.HasContext (p0);
		}
#pragma warning restore 0169

		public bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			unsafe {
				// Same single-slot J layout as GetContext and ClearContext; the result is a Java
				// boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_hasContext_J, __args);
				return __rm;
			}
		}

#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mirrors the AddListener callback: the listener is wrapped with DoNotTransfer and the
			// bool result goes back to Java as is.
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		public bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			unsafe {
				JValue* __args = stackalloc JValue [1];
				// Same one-slot layout as AddListener, matching
				// (Lcom/belrovo/android/api/GEventListener;)Z.
				__args [0] = new JValue (p0);
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
				return __rm;
			}
		}

#pragma warning disable 0169
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			// The two ints arrive as plain values. Both object references, the GBelrovo and the
			// trailing Object, are wrapped without taking ownership from the JNI caller.
			global::com.belrovo.android.api.IGCardMember __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Four JValue slots follow the signature
		/// "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V": object, int, int, object,
		/// in that order.
		/// </summary>
		public void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			// The method ID is resolved by name and full signature, so a Java overload with other
			// parameters would not match.
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			unsafe {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
			}
		}

		/// <summary>
		/// Ties the JNI name of the interface to this invoker type. java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it, and as a static initializer it is set before it is
		/// first read.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GCardMember", typeof (IGCardMemberInvoker));
	}
}
