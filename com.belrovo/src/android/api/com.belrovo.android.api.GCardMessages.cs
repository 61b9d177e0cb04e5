/*
 * Lets managed code call a Java object that implements the com/belrovo/android/api/GCardMessages
 * interface, and lets Java call into a managed implementation of it. Managed-to-Java calls resolve
 * a JNI method ID once against the wrapped object's runtime class, pack the arguments into a stack
 * JValue array, and invoke through JNIEnv. Java-to-managed calls arrive at the static n_ methods,
 * whose delegates are built lazily and cached by the Get…Handler methods. The constructor creates
 * the class_ref global reference that every method-ID lookup depends on, and Dispose releases it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace com.belrovo.android.api {
	/// <summary>
	/// Binds this type to the existing Java interface name; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for this class, so it can only wrap objects that already exist on the
	/// Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardMessages", DoNotGenerateAcw=true)]
	internal class GCardMessagesInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.GCardMessages {
		/// <summary>
		/// Static JNI lookup data for the interface type, shared by every instance and used for the
		/// instance check in Validate and for ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GCardMessages", typeof (GCardMessagesInvoker));

		/// <summary>
		/// The class reference for the interface itself, not for the wrapped object's concrete
		/// class, so Validate accepts any Java object that implements GCardMessages.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref rather than the interface class, so base-class
		/// lookups also resolve against the implementation's concrete class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the wrapped object's runtime class, owned by this instance:
		/// created in the constructor, deleted in Dispose, and zero when none is held. Each
		/// GetMethodID call below uses it to find the methods.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the peer typed as GCardMessages; transfer
		/// decides whether the wrapper takes ownership of the handle's reference.
		/// </summary>
		public static new GCardMessages GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<GCardMessages> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle of the wrong type throws before
		/// the base constructor runs and nothing is wrapped. For example, a handle to a
		/// java.lang.String gives an InvalidCastException naming java.lang.String and
		/// com.belrovo.android.api.GCardMessages.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GCardMessages"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the object handle. Zeroing
		/// the field afterwards keeps a second Dispose from deleting the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated before being passed to the base class, which takes it according
		/// to transfer. The rest of the body then captures the object's runtime class for later
		/// method lookups.
		/// </summary>
		public GCardMessagesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only until the current
			// JNI frame returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference lets class_ref outlive this constructor. Deleting
			// the local copy right after keeps it from occupying a slot in the local-reference
			// table.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate that Java calls for confirmRead; a static field keeps it reachable so
		/// it is not collected while native code may still hold a pointer to it.
		/// </summary>
		static Delegate cb_confirmRead_Lcom_belrovo_android_api_GCardMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. The Func
		/// type parameters mirror the native arguments: environment, this, the message, and a bool
		/// result.
		/// </summary>
		static Delegate GetconfirmRead_Lcom_belrovo_android_api_GCardMessage_Handler ()
		{
			if (cb_confirmRead_Lcom_belrovo_android_api_GCardMessage_ == null)
				cb_confirmRead_Lcom_belrovo_android_api_GCardMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_confirmRead_Lcom_belrovo_android_api_GCardMessage_);
			return cb_confirmRead_Lcom_belrovo_android_api_GCardMessage_;
		}

		/// <summary>
		/// Entry point for calls from Java. The handles belong to the Java caller's frame, so
		/// DoNotTransfer is used and no reference is freed here; the managed confirmRead result
		/// goes back as a Java boolean.
		/// </summary>
		static bool n_confirmRead_Lcom_belrovo_android_api_GCardMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GCardMessage p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.confirmRead (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, resolved on first use; zero means not yet looked up. It is per
		/// instance because class_ref can differ between wrapped objects.
		/// </summary>
		IntPtr id_confirmRead_Lcom_belrovo_android_api_GCardMessage_;
		/// <summary>
		/// Sends a null message as IntPtr.Zero, which Java receives as null. A non-null argument
		/// must be a Java.Lang.Object, or the cast throws InvalidCastException.
		/// </summary>
		public unsafe bool confirmRead (global::com.belrovo.android.api.GCardMessage p0)
		{
			if (id_confirmRead_Lcom_belrovo_android_api_GCardMessage_ == IntPtr.Zero)
				id_confirmRead_Lcom_belrovo_android_api_GCardMessage_ = JNIEnv.GetMethodID (class_ref, "confirmRead", "(Lcom/belrovo/android/api/GCardMessage;)Z");
			// One slot for each Java parameter; stack memory is freed when the method returns, so
			// nothing needs releasing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_confirmRead_Lcom_belrovo_android_api_GCardMessage_, __args);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for the Java confirmRead overload that takes a String; the managed
		/// side names it confirmReadById.
		/// </summary>
		static Delegate cb_confirmRead_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetconfirmReadById_Ljava_lang_String_Handler ()
		{
			if (cb_confirmRead_Ljava_lang_String_ == null)
				cb_confirmRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_confirmReadById_Ljava_lang_String_);
			return cb_confirmRead_Ljava_lang_String_;
		}

		static bool n_confirmReadById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.confirmReadById (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both confirmRead overloads share the Java name, so only the signature string in
		/// confirmReadById separates this ID from the message overload's ID.
		/// </summary>
		IntPtr id_confirmRead_Ljava_lang_String_;
		public unsafe bool confirmReadById (string p0)
		{
			if (id_confirmRead_Ljava_lang_String_ == IntPtr.Zero)
				id_confirmRead_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "confirmRead", "(Ljava/lang/String;)Z");
			// NewString creates a local reference that this method owns and must delete itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_confirmRead_Ljava_lang_String_, __args);
			// Deleted only after the call returns, since Java uses the argument during the call.
			// Skipping this leaks a local reference each call, which matters in a long-running
			// native frame.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getCardId;
#pragma warning disable 0169
		static Delegate GetgetCardIdHandler ()
		{
			if (cb_getCardId == null)
				cb_getCardId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getCardId);
			return cb_getCardId;
		}

		/// <summary>
		/// NewString gives a fresh local reference, which JNI hands to the Java caller as the
		/// return value.
		/// </summary>
		static IntPtr n_getCardId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getCardId ());
		}
#pragma warning restore 0169

		IntPtr id_getCardId;
		public unsafe string getCardId ()
		{
			if (id_getCardId == IntPtr.Zero)
				id_getCardId = JNIEnv.GetMethodID (class_ref, "getCardId", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the returned local reference after copying
			// it into a managed string, so no separate delete is needed.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCardId), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getMessageList;
#pragma warning disable 0169
		static Delegate GetgetMessageListHandler ()
		{
			if (cb_getMessageList == null)
				cb_getMessageList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getMessageList);
			return cb_getMessageList;
		}

		static IntPtr n_getMessageList (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the GArray for the Java caller to
			// receive.
			return JNIEnv.ToLocalJniHandle (__this.getMessageList ());
		}
#pragma warning restore 0169

		IntPtr id_getMessageList;
		public unsafe global::com.belrovo.android.core.GArray getMessageList ()
		{
			if (id_getMessageList == IntPtr.Zero)
				id_getMessageList = JNIEnv.GetMethodID (class_ref, "getMessageList", "()Lcom/belrovo/android/core/GArray;");
			// The wrapper takes ownership of the returned local reference through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessageList), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasUnreadMessages;
#pragma warning disable 0169
		static Delegate GethasUnreadMessagesHandler ()
		{
			if (cb_hasUnreadMessages == null)
				cb_hasUnreadMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_hasUnreadMessages);
			return cb_hasUnreadMessages;
		}

		static bool n_hasUnreadMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.hasUnreadMessages ();
		}
#pragma warning restore 0169

		IntPtr id_hasUnreadMessages;
		/// <summary>
		/// No arguments, so CallBooleanMethod is called without a JValue array.
		/// </summary>
		public unsafe bool hasUnreadMessages ()
		{
			if (id_hasUnreadMessages == IntPtr.Zero)
				id_hasUnreadMessages = JNIEnv.GetMethodID (class_ref, "hasUnreadMessages", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasUnreadMessages);
		}

		static Delegate cb_sendMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetsendMessage_Ljava_lang_String_Handler ()
		{
			if (cb_sendMessage_Ljava_lang_String_ == null)
				cb_sendMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_sendMessage_Ljava_lang_String_);
			return cb_sendMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to managed, calls sendMessage, and returns the managed
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_sendMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.sendMessage (p0));
		}
#pragma warning restore 0169

		IntPtr id_sendMessage_Ljava_lang_String_;
		/// <summary>
		/// Takes a string and returns a string, so it needs both argument cleanup and result
		/// conversion.
		/// </summary>
		public unsafe string sendMessage (string p0)
		{
			if (id_sendMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_sendMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is converted and its local reference released before the argument
			// reference is deleted on the next line. Deleting native_p0 earlier would pass a dead
			// reference into the call.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_sendMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_getContextKeys;
#pragma warning disable 0169
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		/// <summary>
		/// Java's getContextKeys is served by the ContextKeys property, not a method; the returned
		/// enumeration goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContextKeys);
		}
#pragma warning restore 0169

		static Delegate cb_getListeners;
#pragma warning disable 0169
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		/// <summary>
		/// Java's getListeners maps to the Listeners property in the same way.
		/// </summary>
		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}
#pragma warning restore 0169

		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Converts the Java listener handle to its managed IGEventListener peer, then returns
		/// AddListener's result to Java.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_associateContext_JLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// The long key arrives as a primitive with no reference to convert; only the object
		/// argument is looked up as a peer.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_clearContext_J;
#pragma warning disable 0169
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		/// <summary>
		/// Takes only a primitive key, so the only lookup is the managed peer for this.
		/// </summary>
		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContext (p0);
		}
#pragma warning restore 0169

		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
#pragma warning disable 0169
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		/// <summary>
		/// Converts the sink handle to its managed IGEventSink peer before forwarding.
		/// </summary>
		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}
#pragma warning restore 0169

		static Delegate cb_getContext_J;
#pragma warning disable 0169
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		/// <summary>
		/// The object stored under the key goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
		}
#pragma warning restore 0169

		static Delegate cb_hasContext_J;
#pragma warning disable 0169
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		/// <summary>
		/// Forwards the long key and returns the managed result as a Java boolean.
		/// </summary>
		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasContext (p0);
		}
#pragma warning restore 0169

		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Mirrors the AddListener callback, forwarding to RemoveListener instead.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// The two ints arrive by value; p0 and p3 are converted from handles to managed peers
		/// before EventsOccurred is called.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.GCardMessages __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_getContextKeys;
		/// <summary>
		/// Wraps the Java Enumeration from getContextKeys; the wrapper owns the returned local
		/// reference.
		/// </summary>
		public unsafe global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getListeners;
		/// <summary>
		/// Wraps the GArray returned by getListeners, taking ownership of its local reference.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Returns whatever boolean the Java addListener produces; a null listener is passed to
		/// Java as null.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __ret;
		}

		IntPtr id_associateContext_JLjava_lang_Object_;
		/// <summary>
		/// The signature takes a long key followed by an object and returns void, so the JValue
		/// slots must be filled in that order.
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		IntPtr id_clearContext_J;
		/// <summary>
		/// One long slot, matching the (J)V signature.
		/// </summary>
		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearContext_J, __args);
		}

		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		/// <summary>
		/// A null sink reaches Java as null; a non-null one must be a Java.Lang.Object for the cast
		/// to succeed.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		IntPtr id_getContext_J;
		/// <summary>
		/// The result is wrapped as a plain Java.Lang.Object, so callers must cast it to a more
		/// specific type themselves.
		/// </summary>
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_hasContext_J;
		/// <summary>
		/// Passes the long key and returns the Java boolean result unchanged.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasContext_J, __args);
			return __ret;
		}

		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Same argument handling as AddListener, calling the Java removeListener method.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __ret;
		}

		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		/// <summary>
		/// Arguments are packed in the signature's order: the GBelrovo object, two ints, then an
		/// object. Reordering slots without changing the signature would pass values to the wrong
		/// Java parameters.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// Four slots, one for each parameter in the eventsOccurred signature.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

	}
}
