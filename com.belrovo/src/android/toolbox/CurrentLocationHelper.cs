/*
 * Binds a Java class and its nested listener interface so managed code can call into Java and Java
 * can call back into managed code. Calls from managed code place their arguments in JNI argument
 * arrays and look up the Java method by name plus JNI signature through a shared peer-member
 * table. Java calls back through static n_ methods, which the runtime reaches through handler
 * methods named in the Register attributes. Those n_ methods find the managed peer for the Java
 * reference and forward the call to it. Java objects that implement the listener are wrapped by an
 * invoker, which checks the instance type, keeps a global reference to the object's class and
 * caches method IDs on their first use.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.toolbox {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='CurrentLocationHelper']"
	[global::Android.Runtime.Register ("com/belrovo/android/toolbox/CurrentLocationHelper", DoNotGenerateAcw=true)]
	public class CurrentLocationHelper : global::Java.Lang.Object, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon {
		/// <summary>
		/// Peer-member table keyed by this class's JNI name; class_ref, JniPeerMembers and
		/// ThresholdClass all read from it, and every outgoing call below resolves its method
		/// through it.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/toolbox/CurrentLocationHelper", typeof (CurrentLocationHelper));

		/// <summary>
		/// Reads the class handle held by _members; the handle is not owned or released here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own Java class, so the base object's JNI dispatch checks compare
		/// against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the new wrapper takes
		/// ownership of that JNI handle.
		/// </summary>
		protected CurrentLocationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate, created on the first handler request and reused after that.
		/// </summary>
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this handler by the name given as the third Register argument on
		/// EventsOccurred, and uses the returned delegate as the native implementation of
		/// eventsOccurred.
		/// </summary>
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry point: the JNI environment and the receiver come first, then the
		/// Java arguments in signature order. DoNotTransfer leaves Java's local references unowned
		/// by the wrappers, and the two ints pass through unchanged.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_belrovo, int listener, int events, IntPtr native_obj)
		{
			CurrentLocationHelper __this = global::Java.Lang.Object.GetObject<CurrentLocationHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p_belrovo = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GBelrovo> (native_belrovo, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p_obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p_belrovo, listener, events, p_obj);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='CurrentLocationHelper']/method[@name='eventsOccurred' and count(parameter)=4 and parameter[1][@type='com.belrovo.android.api.GBelrovo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
		[Register ("eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V", "GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler")]
		public virtual unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo belrovo, int listener, int events, global::Java.Lang.Object obj)
		{
			// Method name plus JNI signature; V marks a void return, and the peer members use this
			// string to find and cache the method ID.
			const string __id = "eventsOccurred.(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V";
			// One stack slot per Java parameter in signature order; the memory lasts only for this
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null belrovo or obj is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((belrovo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) belrovo).Handle);
			// The two ints are copied by value as Java ints.
			__args [1] = new JniArgumentValue (listener);
			__args [2] = new JniArgumentValue (events);
			__args [3] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// Invokes eventsOccurred on this object's Java peer with the four prepared arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='CurrentLocationHelper']/method[@name='getLocation' and count(parameter)=3 and parameter[1][@type='com.belrovo.android.api.GBelrovo'] and parameter[2][@type='com.belrovo.android.toolbox.CurrentLocationHelper.GListener'] and parameter[3][@type='long']]"
		[Register ("getLocation", "(Lcom/belrovo/android/api/GBelrovo;Lcom/belrovo/android/toolbox/CurrentLocationHelper$GListener;J)Z", "")]
		public static unsafe bool GetLocation (global::com.belrovo.android.api.GBelrovo belrovo, global::com.belrovo.android.toolbox.CurrentLocationHelper.IGListener listener, long locationTimeoutMillis)
		{
			// The trailing Z means a Java boolean return and J a Java long parameter, which match
			// InvokeBooleanMethod and the long argument below.
			const string __id = "getLocation.(Lcom/belrovo/android/api/GBelrovo;Lcom/belrovo/android/toolbox/CurrentLocationHelper$GListener;J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((belrovo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) belrovo).Handle);
			// A null listener reaches Java as a null reference. Otherwise the interface is cast to
			// Java.Lang.Object to get its JNI handle.
			__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// locationTimeoutMillis is sent as a Java long without any range check here, so its
			// meaning is left to the Java side.
			__args [2] = new JniArgumentValue (locationTimeoutMillis);
			// Static call, so no instance is passed; the boolean comes straight from Java.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Registered under the same Java interface name as IGListener, so Java objects of that
		/// interface can be exposed to managed code through this type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/toolbox/CurrentLocationHelper$GListener", DoNotGenerateAcw=true)]
		internal class IGListenerInvoker : global::Java.Lang.Object, global::com.belrovo.android.core.GCommon, IGListener {
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, not the interface.
			/// Method IDs below are resolved against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class from _members; Validate checks instances against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Returns the managed peer for the handle as IGListener; transfer has the same meaning as
		/// in the constructor.
		/// </summary>
		public static new IGListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor. A handle whose
		/// object is not a GListener therefore throws InvalidCastException naming both types before
		/// any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.toolbox.CurrentLocationHelper.GListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a second Dispose skips the
		/// delete. This is done before the base releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which lasts only for the current JNI frame. It
		/// is promoted to a global reference so later calls can use it, and the local one is
		/// deleted at once.
		/// </summary>
		public IGListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

			static Delegate cb_isLocationSatisfactory_Lcom_belrovo_android_core_GLocation_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute on IGListener.IsLocationSatisfactory; it
			/// builds the delegate once and returns the cached copy afterwards.
			/// </summary>
			static Delegate GetIsLocationSatisfactory_Lcom_belrovo_android_core_GLocation_Handler ()
			{
				if (cb_isLocationSatisfactory_Lcom_belrovo_android_core_GLocation_ == null)
					cb_isLocationSatisfactory_Lcom_belrovo_android_core_GLocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLocationSatisfactory_Lcom_belrovo_android_core_GLocation_);
				return cb_isLocationSatisfactory_Lcom_belrovo_android_core_GLocation_;
			}

			/// <summary>
			/// Java calls this when a managed IGListener implementation is asked
			/// isLocationSatisfactory. It resolves the receiver and the location wrapper, then
			/// returns the managed answer to Java as a boolean.
			/// </summary>
			static bool n_IsLocationSatisfactory_Lcom_belrovo_android_core_GLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::com.belrovo.android.toolbox.CurrentLocationHelper.IGListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.CurrentLocationHelper.IGListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::com.belrovo.android.core.IGLocation p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.IsLocationSatisfactory (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID; it stays zero until the first call looks it up against
			/// class_ref.
			/// </summary>
			IntPtr id_isLocationSatisfactory_Lcom_belrovo_android_core_GLocation_;
			/// <summary>
			/// Calls the Java implementation of isLocationSatisfactory on the wrapped object. The
			/// method ID is resolved once per invoker, and the location is passed as a null
			/// reference when p0 is null.
			/// </summary>
			public unsafe bool IsLocationSatisfactory (global::com.belrovo.android.core.IGLocation p0)
			{
				if (id_isLocationSatisfactory_Lcom_belrovo_android_core_GLocation_ == IntPtr.Zero)
					id_isLocationSatisfactory_Lcom_belrovo_android_core_GLocation_ = JNIEnv.GetMethodID (class_ref, "isLocationSatisfactory", "(Lcom/belrovo/android/core/GLocation;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isLocationSatisfactory_Lcom_belrovo_android_core_GLocation_, __args);
				return __ret;
			}

			static Delegate cb_locationError;
#pragma warning disable 0169
			static Delegate GetLocationErrorHandler ()
			{
				if (cb_locationError == null)
					cb_locationError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LocationError);
				return cb_locationError;
			}

			/// <summary>
			/// Forwards Java's locationError call to the managed listener; nothing is returned to
			/// Java.
			/// </summary>
			static void n_LocationError (IntPtr jnienv, IntPtr native__this)
			{
				global::com.belrovo.android.toolbox.CurrentLocationHelper.IGListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.CurrentLocationHelper.IGListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LocationError ();
			}
#pragma warning restore 0169

			IntPtr id_locationError;
			/// <summary>
			/// Calls the Java locationError on the wrapped object, looking up its ()V method ID on
			/// first use.
			/// </summary>
			public unsafe void LocationError ()
			{
				if (id_locationError == IntPtr.Zero)
					id_locationError = JNIEnv.GetMethodID (class_ref, "locationError", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_locationError);
			}

			static Delegate cb_locationTimeout;
#pragma warning disable 0169
			static Delegate GetLocationTimeoutHandler ()
			{
				if (cb_locationTimeout == null)
					cb_locationTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_LocationTimeout);
				return cb_locationTimeout;
			}

			/// <summary>
			/// Forwards locationTimeout from Java and hands the managed boolean result back to
			/// Java.
			/// </summary>
			static bool n_LocationTimeout (IntPtr jnienv, IntPtr native__this)
			{
				global::com.belrovo.android.toolbox.CurrentLocationHelper.IGListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.CurrentLocationHelper.IGListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.LocationTimeout ();
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_locationTimeout;
			/// <summary>
			/// Calls the Java locationTimeout and returns its boolean; the ()Z method ID is cached
			/// after the first call.
			/// </summary>
			public unsafe bool LocationTimeout ()
			{
				if (id_locationTimeout == IntPtr.Zero)
					id_locationTimeout = JNIEnv.GetMethodID (class_ref, "locationTimeout", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_locationTimeout);
				return __ret;
			}

			/// <summary>
			/// Peer members for the Java interface itself, separate from the outer class's table.
			/// The invoker's type handle, ThresholdType and Validate all use this table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/toolbox/CurrentLocationHelper$GListener", typeof (IGListenerInvoker));

		}

		/// <summary>
		/// The third argument names the invoker, so the runtime wraps Java objects of this
		/// interface in IGListenerInvoker when they reach managed code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/toolbox/CurrentLocationHelper$GListener", "", "com.belrovo.android.toolbox.CurrentLocationHelper/IGListenerInvoker")]
		public interface IGListener : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// Each handler string is "handler:type, assembly". The runtime uses it to connect a
			/// Java call on a managed implementation to the matching n_ method in the invoker.
			/// </summary>
			[Register ("isLocationSatisfactory", "(Lcom/belrovo/android/core/GLocation;)Z", "GetIsLocationSatisfactory_Lcom_belrovo_android_core_GLocation_Handler:com.belrovo.android.toolbox.CurrentLocationHelper/IGListenerInvoker, EnRouteApi.Android")]
			bool IsLocationSatisfactory (global::com.belrovo.android.core.IGLocation p0);

			[Register ("locationError", "()V", "GetLocationErrorHandler:com.belrovo.android.toolbox.CurrentLocationHelper/IGListenerInvoker, EnRouteApi.Android")]
			void LocationError ();

			[Register ("locationTimeout", "()Z", "GetLocationTimeoutHandler:com.belrovo.android.toolbox.CurrentLocationHelper/IGListenerInvoker, EnRouteApi.Android")]
			bool LocationTimeout ();

		}
	}
}
