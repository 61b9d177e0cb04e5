/*
 * Wraps a Java object that implements the GDirections interface so managed code can call it, and
 * exposes the GEventSink and GEventListener methods on the same wrapper. Managed calls look up a
 * JNI method ID on first use against the object's own runtime class, cache it in a per-instance
 * field, and invoke it through JNIEnv with any arguments packed into a stack array. Calls from
 * Java arrive through the static n_ methods, which wrap the raw handles, forward to the managed
 * implementation and turn object results back into local JNI handles. The constructor must run
 * first, because it validates the handle and takes the class reference that every method lookup
 * uses; Dispose releases that reference.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GDirections']"
	[Register ("com/belrovo/android/api/GDirections", DoNotGenerateAcw=true)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("MonoDroid-Tools", "1.0")]
	internal class IGDirectionsInvoker : Java.Lang.Object, IGDirections {

		/// <summary>
		/// Shared by all instances and built once, it binds the Java interface name to this managed
		/// type; java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GDirections", typeof (IGDirectionsInvoker));

		/// <summary>
		/// This is the class of the interface itself, unlike class_ref, which is the runtime class
		/// of one wrapped object; only Validate uses it, to test instance-of before construction.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static members rather than anything per instance, so every wrapper of
		/// this type resolves through the same peer information.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the per-instance global reference to the object's runtime class; it
		/// reads Zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed peer type comes from _members, which was created with
		/// typeof(IGDirectionsInvoker).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, valid only between construction
		/// and Dispose. Every GetMethodID call in this class looks up against it, so no member may
		/// be called after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper already registered for the handle if there is one, or
		/// creates one; transfer says whether the caller's JNI reference is taken over by that
		/// wrapper.
		/// </summary>
		public static IGDirections GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGDirections> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base initializer, so it checks the handle before the base constructor
		/// sees it. For example, a handle to a java.lang.String fails the instance-of test and
		/// raises InvalidCastException naming java.lang.String and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GDirections"));
			// The handle is returned unchanged so the check can sit directly in the base
			// constructor call.
			return handle;
		}

		/// <summary>
		/// Frees the class reference this instance owns, then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The guard skips deletion when the reference was never set or Dispose already ran;
			// zeroing it afterwards keeps a second Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The transfer mode applies to the object handle only; the class reference taken below is
		/// separate and always owned by this instance.
		/// </summary>
		public IGDirectionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global reference to stay usable in later calls from any
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once because the global one now holds the class;
			// otherwise it would occupy a local reference slot until the frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GDirections']/method[@name='getDestination' and count(parameter)=0]"
		IntPtr id_getDestination;
		/// <summary>
		/// Static and shared across instances, unlike the per-instance method ID above it, this
		/// holds the delegate that Java-side calls to getDestination are routed to.
		/// </summary>
		static Delegate cb_getDestination;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and returns the cached one afterwards. The
		/// Func shape (env, this, returned handle) matches a Java method with no parameters and an
		/// object result.
		/// </summary>
		static Delegate GetGetDestinationHandler ()
		{
			if (cb_getDestination == null)
				cb_getDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestination);
			return cb_getDestination;
		}

		/// <summary>
		/// Entry point from Java, with env and this as raw pointers. The this handle is wrapped
		/// with DoNotTransfer because the reference belongs to the calling frame, not to the
		/// wrapper.
		/// </summary>
		static IntPtr n_GetDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Destination);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.core.IGLatLng Destination {
			get {
				// The method ID is fetched once per instance, on the first get. The descriptor
				// reads as no arguments and a GLatLng object result.
				if (id_getDestination == IntPtr.Zero)
					id_getDestination = JNIEnv.GetMethodID (class_ref, "getDestination", "()Lcom/belrovo/android/core/GLatLng;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// wrapper that GetObject returns, which is why no DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLatLng> (JNIEnv.CallObjectMethod  (Handle, id_getDestination), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GDirections']/method[@name='getEta' and count(parameter)=0]"
		IntPtr id_getEta;
		static Delegate cb_getEta;
#pragma warning disable 0169
		static Delegate GetGetEtaHandler ()
		{
			if (cb_getEta == null)
				cb_getEta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEta);
			return cb_getEta;
		}

		/// <summary>
		/// The long result goes back to Java as a primitive, so unlike the object getters no handle
		/// conversion is needed.
		/// </summary>
		static long n_GetEta (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Eta;
		}
#pragma warning restore 0169

		public long Eta {
			get {
				// Descriptor ()J means no arguments and a 64-bit long result, read by
				// CallLongMethod. The value is returned exactly as Java gives it, with no unit
				// conversion here.
				if (id_getEta == IntPtr.Zero)
					id_getEta = JNIEnv.GetMethodID (class_ref, "getEta", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getEta);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GDirections']/method[@name='getEtaTs' and count(parameter)=0]"
		IntPtr id_getEtaTs;
		static Delegate cb_getEtaTs;
#pragma warning disable 0169
		static Delegate GetGetEtaTsHandler ()
		{
			if (cb_getEtaTs == null)
				cb_getEtaTs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEtaTs);
			return cb_getEtaTs;
		}

		/// <summary>
		/// Same shape as n_GetEta, forwarding to EtaTs on the managed implementation.
		/// </summary>
		static long n_GetEtaTs (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EtaTs;
		}
#pragma warning restore 0169

		public long EtaTs {
			get {
				// EtaTs has its own cached method ID and is a separate Java call; nothing here
				// derives it from Eta or the reverse.
				if (id_getEtaTs == IntPtr.Zero)
					id_getEtaTs = JNIEnv.GetMethodID (class_ref, "getEtaTs", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getEtaTs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GDirections']/method[@name='getOrigin' and count(parameter)=0]"
		IntPtr id_getOrigin;
		static Delegate cb_getOrigin;
#pragma warning disable 0169
		static Delegate GetGetOriginHandler ()
		{
			if (cb_getOrigin == null)
				cb_getOrigin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrigin);
			return cb_getOrigin;
		}

		/// <summary>
		/// Mirrors n_GetDestination: wrap this without transfer, then return the origin as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Origin);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.core.IGLatLng Origin {
			get {
				// Same descriptor shape and local-reference handoff as Destination; only the Java
				// method name differs.
				if (id_getOrigin == IntPtr.Zero)
					id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Lcom/belrovo/android/core/GLatLng;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLatLng> (JNIEnv.CallObjectMethod  (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GDirections']/method[@name='getRequestTime' and count(parameter)=0]"
		IntPtr id_getRequestTime;
		static Delegate cb_getRequestTime;
#pragma warning disable 0169
		static Delegate GetGetRequestTimeHandler ()
		{
			if (cb_getRequestTime == null)
				cb_getRequestTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRequestTime);
			return cb_getRequestTime;
		}

		/// <summary>
		/// Forwards to RequestTime and returns the long as a primitive.
		/// </summary>
		static long n_GetRequestTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestTime;
		}
#pragma warning restore 0169

		public long RequestTime {
			get {
				// Another ()J call; like Eta and EtaTs it passes the raw long through unchanged.
				if (id_getRequestTime == IntPtr.Zero)
					id_getRequestTime = JNIEnv.GetMethodID (class_ref, "getRequestTime", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getRequestTime);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GDirections']/method[@name='getState' and count(parameter)=0]"
		IntPtr id_getState;
		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// The int result maps to a JNI int, a 32-bit signed value, returned without any
		/// conversion.
		/// </summary>
		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.State;
		}
#pragma warning restore 0169

		public int State {
			get {
				// Descriptor ()I; the raw int is returned without mapping to an enum, so callers
				// must interpret its values themselves.
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GDirections']/method[@name='getTrack' and count(parameter)=0]"
		IntPtr id_getTrack;
		static Delegate cb_getTrack;
#pragma warning disable 0169
		static Delegate GetGetTrackHandler ()
		{
			if (cb_getTrack == null)
				cb_getTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrack);
			return cb_getTrack;
		}

		/// <summary>
		/// Returns the track as a local reference, following the same pattern as the other object
		/// getters.
		/// </summary>
		static IntPtr n_GetTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Track);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.api.IGTrack Track {
			get {
				// The result is wrapped as IGTrack, the managed interface that matches the GTrack
				// type in the descriptor.
				if (id_getTrack == IntPtr.Zero)
					id_getTrack = JNIEnv.GetMethodID (class_ref, "getTrack", "()Lcom/belrovo/android/api/GTrack;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrack> (JNIEnv.CallObjectMethod  (Handle, id_getTrack), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GDirections']/method[@name='getTravelMode' and count(parameter)=0]"
		IntPtr id_getTravelMode;
		static Delegate cb_getTravelMode;
#pragma warning disable 0169
		static Delegate GetGetTravelModeHandler ()
		{
			if (cb_getTravelMode == null)
				cb_getTravelMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTravelMode);
			return cb_getTravelMode;
		}

		/// <summary>
		/// Forwards to TravelMode and returns the int as a primitive.
		/// </summary>
		static int n_GetTravelMode (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TravelMode;
		}
#pragma warning restore 0169

		public int TravelMode {
			get {
				if (id_getTravelMode == IntPtr.Zero)
					id_getTravelMode = JNIEnv.GetMethodID (class_ref, "getTravelMode", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getTravelMode);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventSink']"

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventSink']/method[@name='getContextKeys' and count(parameter)=0]"
		IntPtr id_getContextKeys;
		static Delegate cb_getContextKeys;
#pragma warning disable 0169
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		/// <summary>
		/// The object is fetched as IGDirections and then viewed as IGEventSink, because the
		/// event-sink members are reached through that interface.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ((__this as global::com.belrovo.android.api.IGEventSink).ContextKeys);
		}
#pragma warning restore 0169

		public global::Java.Util.IEnumeration ContextKeys {
			get {
				// Descriptor ()Ljava/util/Enumeration; means no arguments and an Enumeration
				// result, which is wrapped as IEnumeration through the usual local-reference
				// handoff.
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod  (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventSink']/method[@name='getListeners' and count(parameter)=0]"
		IntPtr id_getListeners;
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
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Viewed as IGEventSink before reading Listeners, like the other event-sink callbacks.
			return JNIEnv.ToLocalJniHandle ((__this as global::com.belrovo.android.api.IGEventSink).Listeners);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.core.GArray Listeners {
			get {
				// Unlike the other object getters, the result is wrapped as the concrete GArray
				// class rather than an interface, so the Java object must be a GArray or a
				// subclass.
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventSink']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GEventListener']]"
		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Takes one extra raw handle after env and this: the listener passed by Java.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped with DoNotTransfer: Java keeps ownership of the reference,
			// so the wrapper must not delete it.
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed bool result becomes the JNI boolean returned to Java.
			return (__this as global::com.belrovo.android.api.IGEventSink).AddListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marked unsafe because arguments go through a pointer to a stack-allocated JValue array;
		/// the array length must equal the parameter count in the descriptor.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventSink']/method[@name='associateContext' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Object']]"
		IntPtr id_associateContext_JLjava_lang_Object_;
		static Delegate cb_associateContext_JLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// After env and this come two Java arguments: the long arrives as a primitive, and the
		/// object arrives as a handle that must be wrapped.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The object argument is wrapped as a plain Java.Lang.Object with DoNotTransfer, since
			// its reference stays owned by the Java caller.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			(__this as global::com.belrovo.android.api.IGEventSink).AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			// Slot order follows the descriptor (JLjava/lang/Object;)V: index 0 holds the long and
			// index 1 the object. V means the call returns nothing.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventSink']/method[@name='clearContext' and count(parameter)=1 and parameter[1][@type='long']]"
		IntPtr id_clearContext_J;
		static Delegate cb_clearContext_J;
#pragma warning disable 0169
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		/// <summary>
		/// One primitive long argument and no result, so nothing needs wrapping or converting
		/// besides this.
		/// </summary>
		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			(__this as global::com.belrovo.android.api.IGEventSink).ClearContext (p0);
		}
#pragma warning restore 0169

		public unsafe void ClearContext (long p0)
		{
			// Descriptor (J)V means one long argument and a void result.
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_clearContext_J, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventSink']/method[@name='deriveContext' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GEventSink']]"
		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
#pragma warning disable 0169
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		/// <summary>
		/// The argument is another event sink, wrapped through its interface with DoNotTransfer.
		/// </summary>
		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			(__this as global::com.belrovo.android.api.IGEventSink).DeriveContext (p0);
		}
#pragma warning restore 0169

		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			// A single object slot holding the other event sink, matching the one-parameter
			// descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventSink']/method[@name='getContext' and count(parameter)=1 and parameter[1][@type='long']]"
		IntPtr id_getContext_J;
		static Delegate cb_getContext_J;
#pragma warning disable 0169
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		/// <summary>
		/// Takes a long and returns an object, so the result is converted back with
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ((__this as global::com.belrovo.android.api.IGEventSink).GetContext (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Combines both patterns: a stack slot for the long argument and TransferLocalRef on the
		/// returned object reference.
		/// </summary>
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventSink']/method[@name='hasContext' and count(parameter)=1 and parameter[1][@type='long']]"
		IntPtr id_hasContext_J;
		static Delegate cb_hasContext_J;
#pragma warning disable 0169
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		/// <summary>
		/// The long arrives as a primitive and the bool is returned as a primitive, so no handle
		/// conversion is needed.
		/// </summary>
		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return (__this as global::com.belrovo.android.api.IGEventSink).HasContext (p0);
		}
#pragma warning restore 0169

		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_hasContext_J, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventSink']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GEventListener']]"
		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Same shape as the AddListener callback: wrap this and the listener without transfer,
		/// then forward and return the bool.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return (__this as global::com.belrovo.android.api.IGEventSink).RemoveListener (p0);
		}
#pragma warning restore 0169

		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventListener']"

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GEventListener']/method[@name='eventsOccurred' and count(parameter)=4 and parameter[1][@type='com.belrovo.android.api.GBelrovo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// Six raw values arrive: env and this, then the four Java arguments in order. The two ints
		/// are primitives and need no wrapping.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGDirections __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first event argument is wrapped as the concrete GBelrovo class, not an
			// interface. The Java object must be of that class or a subclass.
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The last argument is a plain Java.Lang.Object handle, wrapped with DoNotTransfer
			// like the other incoming arguments.
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			(__this as global::com.belrovo.android.api.IGEventListener).EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delivers an event from managed code into the Java listener method on the wrapped object.
		/// </summary>
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// Four slots in the order of the descriptor (GBelrovo, int, int, Object). Swapping the
			// two ints would compile but pass the values to the wrong parameters.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// CallVoidMethod reads the four slots during the call. The stack array only has to
			// live until the call returns, and it does, because it belongs to this method's frame.
			JNIEnv.CallVoidMethod  (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

	}
}
