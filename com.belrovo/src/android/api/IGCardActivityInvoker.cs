/*
 * Bridges one interface between Java and managed code in both directions: the public members call
 * a Java object that implements GCardActivity, and the private n_ methods let Java call a managed
 * implementation of IGCardActivity. For outgoing calls, each member looks up its Java method ID on
 * class_ref the first time it is used, packs any arguments into a stack-allocated JValue array,
 * calls through JNIEnv and converts the result. For incoming calls, an n_ method resolves the
 * managed peer for native__this, calls the matching interface member and converts the result to a
 * JNI value. The constructor must set class_ref before any member runs, and Dispose releases it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using com.belrovo.android.core;
using System.Runtime.Versioning;

namespace com.belrovo.android.api {
	/// <summary>
	/// Maps this type to the Java interface name; DoNotGenerateAcw=true means no Android callable
	/// wrapper is produced for it, so Java never instantiates this class directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardActivity", DoNotGenerateAcw=true)]
	internal class IGCardActivityInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGCardActivity {
		/// <summary>
		/// Shared by every instance and keyed to the interface name; it supplies java_class_ref for
		/// Validate and the values returned by JniPeerMembers and ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GCardActivity", typeof (IGCardActivityInvoker));

		/// <summary>
		/// This is the interface's class and is used only for the instance check in Validate;
		/// per-call method lookups use the instance's own class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object rather than the interface, so
		/// base-class lookups see the actual Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance, created in the constructor and deleted in
		/// Dispose; every GetMethodID call below depends on it, so no member may run before
		/// construction or after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer says whether the wrapper takes
		/// over the handle's reference or leaves it with the caller.
		/// </summary>
		public static global::com.belrovo.android.api.IGCardActivity GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (handle, transfer)!;
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type is rejected
		/// before any peer is set up; for example, a handle to a java.lang.String produces an
		/// InvalidCastException whose message names java.lang.String and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GCardActivity"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing the field means a repeated
		/// Dispose skips the delete, and the base object is disposed only after this instance's own
		/// reference is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call; the constructor body then fetches the runtime
		/// class of the wrapped object.
		/// </summary>
		public IGCardActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that only lives for the current JNI frame,
			// so it is promoted to a global reference and the local one is freed at once to keep
			// the local reference table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate handed to Java for getCardId, so the same instance is reused on later
		/// registrations.
		/// </summary>
		static Delegate cb_getCardId;
		#pragma warning disable 0169
		/// <summary>
		/// Entry point when Java calls getCardId on a managed implementation; DoNotTransfer leaves
		/// ownership of native__this with the caller, and NewString builds a Java string whose
		/// reference is returned to Java.
		/// </summary>
		private static IntPtr n_GetCardId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CardId);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Creates the wrapped delegate on first request and returns the cached one afterwards;
		/// every Get...Handler method below follows the same pattern for its own callback.
		/// </summary>
		static Delegate GetGetCardIdHandler ()
		{
			if (cb_getCardId == null)
				cb_getCardId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardId);
			return cb_getCardId;
		}

		/// <summary>
		/// Per-instance cache of the getCardId method ID; zero means it has not been looked up yet,
		/// and the lookup is against this instance's class_ref.
		/// </summary>
		IntPtr id_getCardId;
		public string CardId {
			get {
				if (id_getCardId == IntPtr.Zero)
					id_getCardId = JNIEnv.GetMethodID (class_ref, "getCardId", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference, and TransferLocalRef lets GetString
				// release it after copying the characters into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCardId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getEvents;
		#pragma warning disable 0169
		/// <summary>
		/// Java caller path for getEvents: ToLocalJniHandle gives Java a fresh local reference to
		/// the Java side of the managed GArray.
		/// </summary>
		private static IntPtr n_GetEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Events);
		}
		#pragma warning restore 0169

		static Delegate GetGetEventsHandler ()
		{
			if (cb_getEvents == null)
				cb_getEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEvents);
			return cb_getEvents;
		}

		IntPtr id_getEvents;
		/// <summary>
		/// Signature ()Lcom/belrovo/android/core/GArray; takes no arguments; the returned local
		/// reference is handed to GetObject with TransferLocalRef, so the wrapper owns it and no
		/// separate delete is needed.
		/// </summary>
		public global::com.belrovo.android.core.GArray Events {
			get {
				if (id_getEvents == IntPtr.Zero)
					id_getEvents = JNIEnv.GetMethodID (class_ref, "getEvents", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getEvents), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_isSynced;
		#pragma warning disable 0169
		/// <summary>
		/// A Java boolean maps directly to a managed bool, so the result needs no reference
		/// handling.
		/// </summary>
		private static bool n_IsSynced (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSynced;
		}
		#pragma warning restore 0169

		static Delegate GetIsSyncedHandler ()
		{
			if (cb_isSynced == null)
				cb_isSynced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSynced);
			return cb_isSynced;
		}

		IntPtr id_isSynced;
		/// <summary>
		/// Uses CallBooleanMethod with signature ()Z; there is no argument array and no returned
		/// reference to release.
		/// </summary>
		public bool IsSynced {
			get {
				if (id_isSynced == IntPtr.Zero)
					id_isSynced = JNIEnv.GetMethodID (class_ref, "isSynced", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSynced);
			}
		}

		static Delegate cb_getMostRecentEvent;
		#pragma warning disable 0169
		/// <summary>
		/// Same shape as n_GetEvents, but it exposes the managed MostRecentEvent as a local JNI
		/// reference.
		/// </summary>
		private static IntPtr n_GetMostRecentEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MostRecentEvent);
		}
		#pragma warning restore 0169

		static Delegate GetGetMostRecentEventHandler ()
		{
			if (cb_getMostRecentEvent == null)
				cb_getMostRecentEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMostRecentEvent);
			return cb_getMostRecentEvent;
		}

		IntPtr id_getMostRecentEvent;
		/// <summary>
		/// The Java signature returns GCardEvent, which is wrapped through the managed IGCardEvent
		/// interface type.
		/// </summary>
		public global::com.belrovo.android.api.IGCardEvent MostRecentEvent {
			get {
				if (id_getMostRecentEvent == IntPtr.Zero)
					id_getMostRecentEvent = JNIEnv.GetMethodID (class_ref, "getMostRecentEvent", "()Lcom/belrovo/android/api/GCardEvent;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardEvent> (JNIEnv.CallObjectMethod  (Handle, id_getMostRecentEvent), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getContextKeys;
		#pragma warning disable 0169
		/// <summary>
		/// Converts the managed IEnumeration of context keys back to a local JNI reference for the
		/// Java caller.
		/// </summary>
		private static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ContextKeys);
		}
		#pragma warning restore 0169

		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		IntPtr id_getContextKeys;
		/// <summary>
		/// The Java Enumeration comes back as a local reference and is wrapped as IEnumeration,
		/// taking ownership of that reference.
		/// </summary>
		public global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod  (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getListeners;
		#pragma warning disable 0169
		/// <summary>
		/// Java caller path for getListeners; it returns the managed Listeners array as a local JNI
		/// reference.
		/// </summary>
		private static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}
		#pragma warning restore 0169

		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		IntPtr id_getListeners;
		/// <summary>
		/// Same signature shape as Events but with its own cached method ID, because each Java
		/// method has a distinct ID.
		/// </summary>
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		#pragma warning disable 0169
		/// <summary>
		/// The listener argument is wrapped without taking ownership and may be null; the bool from
		/// the managed AddListener goes straight back to Java.
		/// </summary>
		private static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::com.belrovo.android.api.IGEventListener? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddListener (p0);
			return __ret;
		}
		#pragma warning restore 0169

		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Packs the single listener into a one-slot JValue array that lives on the stack only for
		/// this call; a null listener is passed as a null Java reference, and the Java method's
		/// boolean result is returned unchanged.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener? p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __rm;
		}

		static Delegate cb_associateContext_JLjava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// The long key arrives as a plain 64-bit value matching the J in the signature, while the
		/// object argument is wrapped without taking ownership.
		/// </summary>
		private static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}
		#pragma warning restore 0169

		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		IntPtr id_associateContext_JLjava_lang_Object_;
		/// <summary>
		/// Slot order must follow (JLjava/lang/Object;)V: the long key in slot 0 and the object in
		/// slot 1, since JNI reads each slot as the type the signature gives for that position.
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object? p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		static Delegate cb_clearContext_J;
		#pragma warning disable 0169
		/// <summary>
		/// Only a primitive long comes in, so apart from the receiver there is nothing to wrap.
		/// </summary>
		private static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearContext (p0);
		}
		#pragma warning restore 0169

		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		IntPtr id_clearContext_J;
		/// <summary>
		/// Passes the long key in a one-slot array to a void Java method, so there is no result to
		/// convert.
		/// </summary>
		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_clearContext_J, __args);
		}

		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		#pragma warning disable 0169
		/// <summary>
		/// Wraps the incoming sink, which may be null, without taking ownership and hands it to the
		/// managed DeriveContext.
		/// </summary>
		private static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::com.belrovo.android.api.IGEventSink? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}
		#pragma warning restore 0169

		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		/// <summary>
		/// The sink is passed as a Java reference in slot 0, matching
		/// (Lcom/belrovo/android/api/GEventSink;)V.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink? p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		static Delegate cb_getContext_J;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the managed context object for the key as a local JNI reference.
		/// </summary>
		private static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
		}
		#pragma warning restore 0169

		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		IntPtr id_getContext_J;
		/// <summary>
		/// Unlike the properties above, the result is left nullable with no null-forgiving
		/// operator, so a Java null comes back as a managed null.
		/// </summary>
		public unsafe global::Java.Lang.Object? GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasContext_J;
		#pragma warning disable 0169
		/// <summary>
		/// The managed HasContext result for the key is returned directly as a JNI boolean.
		/// </summary>
		private static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasContext (p0);
		}
		#pragma warning restore 0169

		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		IntPtr id_hasContext_J;
		/// <summary>
		/// Takes the long key as its only argument and returns the Java boolean as is; it shares no
		/// state with GetContext apart from class_ref.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_hasContext_J, __args);
			return __rm;
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Mirrors n_AddListener: wraps the possibly null listener without taking ownership and
		/// returns the managed result to Java.
		/// </summary>
		private static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::com.belrovo.android.api.IGEventListener? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveListener (p0);
			return __ret;
		}
		#pragma warning restore 0169

		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Same argument packing as AddListener, with its own method ID looked up through
		/// (Lcom/belrovo/android/api/GEventListener;)Z.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener? p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
			return __rm;
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// Both ints pass through unchanged, while the two reference arguments are wrapped without
		/// taking ownership before the managed EventsOccurred is called.
		/// </summary>
		private static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGCardActivity __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::com.belrovo.android.api.GBelrovo? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		/// <summary>
		/// Looks up eventsOccurred on first use, then forwards all four values to the void Java
		/// method; both reference arguments may be null.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo? p0, int p1, int p2, global::Java.Lang.Object? p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// Four slots, in the order GBelrovo, int, int, Object, matching the signature looked
			// up above.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

	}

}
