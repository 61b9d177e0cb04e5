/*
 * Wraps a Java class so managed code can call its methods and Java can call back into managed
 * overrides. Calls from managed code to Detach, EventsOccurred, Initialize and SendRequest pack
 * their arguments into JNI argument arrays and invoke the Java method virtually through the shared
 * _members peer table. Calls from Java into an overriding managed subclass arrive at the static n_
 * methods, which resolve the managed peers and forward to the virtual managed method. Each handler
 * delegate is created on first request and cached in a static field. The nested invoker lets a
 * Java object implementing the listener interface be used as IGRequestListener, with its class
 * reference and method IDs cached per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.toolbox {

	/// <summary>
	/// <para>Helper class for sending a request to another system or device and handling a result.</para>
	/// </summary>
	/// <java-name>
	/// com/belrovo/android/toolbox/RequestHelper
	/// </java-name>
	[global::Android.Runtime.Register ("com/belrovo/android/toolbox/RequestHelper", DoNotGenerateAcw=true)]
	public class RequestHelper : global::Java.Lang.Object, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon {

		/// <summary>
		/// Holds the detach callback delegate; it stays null until GetDetachHandler is first
		/// called.
		/// </summary>
		static Delegate cb_detach;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Detach, so the runtime asks for this delegate when
		/// binding Java's detach to a managed override; later calls return the cached wrapper.
		/// </summary>
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// jnienv is the JNI environment and native__this is the Java object being called; both
		/// belong to the Java caller.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the handle stays owned by the caller, so the wrapper neither
			// takes nor releases it.
			global::com.belrovo.android.toolbox.RequestHelper __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.RequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lands in the managed subclass's override of Detach.
			__this.Detach ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for eventsOccurred, filled on first request by the handler getter below.
		/// </summary>
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on EventsOccurred; the Action type lists the JNI env,
		/// this, three parameters mapped from the Java signature, and the int pair.
		/// </summary>
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, Int32, Int32, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// listener and events arrive as plain ints and are passed on unchanged. Java null
		/// references for belrovo or obj come through as null managed values.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_belrovo, int listener, int events, IntPtr native_obj)
		{
			// Each incoming handle is turned into its managed peer without taking ownership,
			// matching the other entry points.
			global::com.belrovo.android.toolbox.RequestHelper __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.RequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo belrovo = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_belrovo, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			// The managed arguments reach the override in the same order as the Java signature.
			__this.EventsOccurred (belrovo, listener, events, obj);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='RequestHelper']/constructor[@name='RequestHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RequestHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer was already bound to this object, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try  {
				JniObjectReference o;
				// StartCreateInstance with the "()V" signature allocates the Java object for the
				// class of GetType(), so a managed subclass gets its own Java counterpart.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to the wrapper, which takes over
				// freeing it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle, so the Java constructor sees this object already
				// bound to its handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Clears and cancels any active item for this <c> RequestHelper </c> . </para>
		/// </summary>
		/// <java-name>
		/// detach
		/// </java-name>
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			// The "name.signature" key picks the Java method; virtual invocation lets a Java
			// subclass override run, and null is passed because detach takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("detach.()V", this, null);
		}

		/// <summary>
		/// <para>Called by a <c> GBelrovo </c> when one or more events have occurred.</para><para>This is intended to take the place of a callback method (or delegate, in languages that have them), so that the application is only required to expose a single collated event handling function.</para>
		/// </summary>
		/// <java-name>
		/// eventsOccurred
		/// </java-name>
		[Register ("eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V", "GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler")]
		public virtual unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo belrovo, int listener, int events, global::Java.Lang.Object obj)
		{
			// Four slots, one per Java parameter in signature order: the GBelrovo reference, two
			// ints and the object.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null managed reference becomes IntPtr.Zero, which Java receives as null; otherwise
			// the wrapper's handle is passed without copying.
			__args [0] = new JniArgumentValue (belrovo == null ? IntPtr.Zero : ((global::Java.Lang.Object) belrovo).Handle);
			// The two ints are passed by value and are not checked or converted.
			__args [1] = new JniArgumentValue (listener);
			__args [2] = new JniArgumentValue (events);
			__args [3] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			// The signature string must match the one in the Register attribute, or the method
			// lookup fails at run time.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("eventsOccurred.(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for initialize, created on first request.
		/// </summary>
		static Delegate cb_initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_RequestHelper_GRequestListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Initialize; its Action type covers env, this, and the
		/// two object handles.
		/// </summary>
		static Delegate GetInitialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_RequestHelper_GRequestListener_Handler ()
		{
			if (cb_initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_RequestHelper_GRequestListener_ == null)
				cb_initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_RequestHelper_GRequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_RequestHelper_GRequestListener_);
			return cb_initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_RequestHelper_GRequestListener_;
		}

		static void n_Initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_RequestHelper_GRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_belrovo, IntPtr native_listener)
		{
			global::com.belrovo.android.toolbox.RequestHelper __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.RequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo belrovo = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_belrovo, JniHandleOwnership.DoNotTransfer);
			// The listener handle resolves to an IGRequestListener, which may be a managed
			// implementation or an IGRequestListenerInvoker wrapping a Java one.
			global::com.belrovo.android.toolbox.RequestHelper.IGRequestListener listener = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.RequestHelper.IGRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (belrovo, listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Initialize this function helper with the specified <c> GRequestListener </c> instance. </para>
		/// </summary>
		/// <java-name>
		/// initialize
		/// </java-name>
		[Register ("initialize", "(Lcom/belrovo/android/api/GBelrovo;Lcom/belrovo/android/toolbox/RequestHelper$GRequestListener;)V", "GetInitialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_RequestHelper_GRequestListener_Handler")]
		public virtual unsafe void Initialize (global::com.belrovo.android.api.GBelrovo belrovo, global::com.belrovo.android.toolbox.RequestHelper.IGRequestListener listener)
		{
			// Two slots, one for the GBelrovo reference and one for the listener.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (belrovo == null ? IntPtr.Zero : ((global::Java.Lang.Object) belrovo).Handle);
			// The listener is cast to Java.Lang.Object to read its Handle, so an implementation
			// must derive from Java.Lang.Object; null is passed to Java as null.
			__args [1] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Lcom/belrovo/android/api/GBelrovo;Lcom/belrovo/android/toolbox/RequestHelper$GRequestListener;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for sendRequest, created on first request.
		/// </summary>
		static Delegate cb_sendRequest_Ljava_lang_String_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSendRequest_Ljava_lang_String_ILjava_lang_Object_Handler ()
		{
			if (cb_sendRequest_Ljava_lang_String_ILjava_lang_Object_ == null)
				cb_sendRequest_Ljava_lang_String_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, Int32, IntPtr>) n_SendRequest_Ljava_lang_String_ILjava_lang_Object_);
			return cb_sendRequest_Ljava_lang_String_ILjava_lang_Object_;
		}

		/// <summary>
		/// The string arrives as a JNI handle and the int duration is passed through as is.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selfMdn, int duration, IntPtr native_tag)
		{
			global::com.belrovo.android.toolbox.RequestHelper __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.RequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string into a managed string and leaves the handle
			// to the caller.
			string selfMdn = JNIEnv.GetString (native_selfMdn, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.SendRequest (selfMdn, duration, tag);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sends the specified request for the duration associated with the specified action.</para>
		/// </summary>
		/// <java-name>
		/// sendRequest
		/// </java-name>
		[Register ("sendRequest", "(Ljava/lang/String;ILjava/lang/Object;)V", "GetSendRequest_Ljava_lang_String_ILjava_lang_Object_Handler")]
		public virtual unsafe void SendRequest (string selfMdn, int duration, global::Java.Lang.Object tag)
		{
			// NewString makes a Java string as a local reference, which must be freed by hand.
			IntPtr native_selfMdn = JNIEnv.NewString (selfMdn);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_selfMdn);
				// duration goes to Java unchanged; no range or unit check is made here.
				__args [1] = new JniArgumentValue (duration);
				__args [2] = new JniArgumentValue (tag == null ? IntPtr.Zero : tag.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendRequest.(Ljava/lang/String;ILjava/lang/Object;)V", this, __args);
			} finally {
				// Freed in finally so the local reference is released even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_selfMdn);
			}
		}

		/// <summary>
		/// The Java class handle looked up through _members; the peer table keeps ownership.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared peer table that the base class uses to resolve this type's Java
		/// members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are read by the Java.Lang.Object base class when it
		/// resolves calls for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the given reference.
		/// </summary>
		protected RequestHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The one peer table for this class; every Invoke call above looks up its method by
		/// "name.signature" through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/toolbox/RequestHelper", typeof (RequestHelper));
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='RequestHelper']/interface[@name='RequestHelper.GRequestListener']"
		[Register ("com/belrovo/android/toolbox/RequestHelper$GRequestListener", DoNotGenerateAcw=true)]
		internal class IGRequestListenerInvoker : global::Java.Lang.Object, IGRequestListener {
			/// <summary>
			/// Peer table for the listener interface, used for its class reference and managed
			/// type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/toolbox/RequestHelper$GRequestListener", typeof (IGRequestListenerInvoker));

			/// <summary>
			/// The interface's Java class, which Validate uses for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the runtime class of this particular object, which can be any
			/// implementing class; it is freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing or new managed peer for a Java listener handle.
			/// </summary>
			public static IGRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IGRequestListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that does not implement the interface
			/// throws InvalidCastException before the wrapper owns it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.toolbox.RequestHelper.GRequestListener"));
				// The handle comes back unchanged so it can be used directly as the base
				// constructor argument.
				return handle;
			}

			/// <summary>
			/// Clears class_ref after deleting it, so a second Dispose does not delete the same
			/// global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public IGRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, valid only for the current native
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoted to a global reference so the class outlives this call and can be used
				// for later method ID lookups.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate used when Java calls requestIsReadyToBeSent on a managed
			/// implementation.
			/// </summary>
			static Delegate cb_requestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetRequestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_Handler ()
			{
				if (cb_requestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_ == null)
					cb_requestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_);
				return cb_requestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_;
			}

			/// <summary>
			/// Forwards a Java call into a managed IGRequestListener, converting the string and the
			/// object handle first.
			/// </summary>
			static void n_RequestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::com.belrovo.android.toolbox.RequestHelper.IGRequestListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.RequestHelper.IGRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.RequestIsReadyToBeSent (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up from class_ref on the first call; zero means not
			/// looked up yet.
			/// </summary>
			IntPtr id_requestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_;
			public unsafe void RequestIsReadyToBeSent (string p0, global::Java.Lang.Object p1)
			{
				if (id_requestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
					id_requestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "requestIsReadyToBeSent", "(Ljava/lang/String;Ljava/lang/Object;)V");
				// Local reference for the string argument, released after the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// JValue built from a Java.Lang.Object takes its handle, so a managed wrapper
				// reaches Java as the same object.
				__args [1] = new JValue (p1);
				// CallVoidMethod uses the method ID from the object's own class, so the
				// implementing class's method runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_requestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached callback delegate used when Java calls requestIsReceived on a managed
			/// implementation.
			/// </summary>
			static Delegate cb_requestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_;
#pragma warning disable 0169
			static Delegate GetRequestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_Handler ()
			{
				if (cb_requestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_ == null)
					cb_requestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_);
				return cb_requestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_;
			}

			/// <summary>
			/// Resolves the three Java handles to managed GUser, GTicket and GInvite peers before
			/// forwarding.
			/// </summary>
			static void n_RequestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::com.belrovo.android.toolbox.RequestHelper.IGRequestListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.RequestHelper.IGRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::com.belrovo.android.api.GUser p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GUser> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::com.belrovo.android.api.GTicket p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::com.belrovo.android.api.GInvite p2 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.RequestIsReceived (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for requestIsReceived, filled on first use the same way as
			/// the one above.
			/// </summary>
			IntPtr id_requestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_;
			public unsafe void RequestIsReceived (global::com.belrovo.android.api.GUser p0, global::com.belrovo.android.api.GTicket p1, global::com.belrovo.android.api.GInvite p2)
			{
				if (id_requestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_ == IntPtr.Zero)
					id_requestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_ = JNIEnv.GetMethodID (class_ref, "requestIsReceived", "(Lcom/belrovo/android/api/GUser;Lcom/belrovo/android/api/GTicket;Lcom/belrovo/android/api/GInvite;)V");
				// All three arguments are object references, so there is no local string reference
				// to free afterwards.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_requestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_, __args);
			}

		}

		/// <summary>
		/// <para>Callback interface to be invoked on certain request related events.</para>
		/// </summary>
		/// <java-name>
		/// com/belrovo/android/toolbox/RequestHelper$GRequestListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/belrovo/android/toolbox/RequestHelper$GRequestListener", "", "com.belrovo.android.toolbox.RequestHelper/IGRequestListenerInvoker")]
		public interface IGRequestListener : global::com.belrovo.android.core.GCommon {

			/// <summary>
			/// <para>Request is ready to be sent out via Belrovo (if not, request will be chunked via SMS).</para>
			/// </summary>
			/// <java-name>
			/// requestIsReadyToBeSent
			/// </java-name>
			[Register ("requestIsReadyToBeSent", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetRequestIsReadyToBeSent_Ljava_lang_String_Ljava_lang_Object_Handler:com.belrovo.android.toolbox.RequestHelper/IGRequestListenerInvoker, EnRouteApi.Android")]
			void RequestIsReadyToBeSent (string p0, global::Java.Lang.Object p1);

			/// <summary>
			/// <para>Request has been received; accepted/denied UI can be shown at this point (if desired).</para>
			/// </summary>
			/// <java-name>
			/// requestIsReceived
			/// </java-name>
			[Register ("requestIsReceived", "(Lcom/belrovo/android/api/GUser;Lcom/belrovo/android/api/GTicket;Lcom/belrovo/android/api/GInvite;)V", "GetRequestIsReceived_Lcom_belrovo_android_api_GUser_Lcom_belrovo_android_api_GTicket_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.toolbox.RequestHelper/IGRequestListenerInvoker, EnRouteApi.Android")]
			void RequestIsReceived (global::com.belrovo.android.api.GUser p0, global::com.belrovo.android.api.GTicket p1, global::com.belrovo.android.api.GInvite p2);

		}
	}
}
