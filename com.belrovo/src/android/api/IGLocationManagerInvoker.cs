/*
 * Wraps an existing Java object that implements com/belrovo/android/api/GLocationManager so
 * managed code can use it as IGLocationManager, and lets Java call managed implementations of the
 * same members. Each managed member looks up its JNI method ID on first use against the object's
 * runtime class in class_ref, packs arguments into JValue slots, calls through Handle, and wraps
 * any returned reference. Each static n_ method goes the other way: it finds the managed peer for
 * a Java this pointer, calls the interface member, and returns objects as new local JNI handles.
 * The constructor must validate the handle and set class_ref before any member runs, and Dispose
 * releases class_ref.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Ties this proxy to the Java interface name; DoNotGenerateAcw=true tells the Xamarin.Android
	/// build not to emit a Java callable wrapper class for it, as it only wraps Java objects that
	/// already exist. Besides IGLocationManager it implements IGEventSink, IGEventListener and
	/// GCommon, so one instance serves the members of every inherited interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GLocationManager", DoNotGenerateAcw=true)]
	internal class IGLocationManagerInvoker : global::Java.Lang.Object, IGLocationManager, IGEventSink, IGEventListener, global::com.belrovo.android.core.GCommon {
		/// <summary>
		/// JNI global reference to the runtime class of the wrapped object, not the interface, set
		/// once in the constructor; every GetMethodID lookup below resolves against it, so it must
		/// stay valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class, resolved from _members; Validate uses it to check that a
		/// handle implements GLocationManager before it is wrapped.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared static _members table to the Java.Interop peer machinery.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the wrapped instance's actual Java class from class_ref,
		/// rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw JNI handle into an IGLocationManager; transfer says whether the wrapper
		/// takes over the caller's reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		public static IGLocationManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGLocationManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-initializer argument, so the check happens before
		/// Java.Lang.Object adopts the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose Java object does not implement the interface raises
			// InvalidCastException naming the instance's Java class, and no wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GLocationManager"));
			// Returned unchanged so it can feed the base constructor directly.
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it makes a second Dispose skip DeleteGlobalRef, so this
		/// object frees the global reference only once; base.Dispose runs afterwards and releases
		/// the wrapped handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: Validate checks the handle, the base constructor stores it as Handle, and
		/// only then does the body read its class.
		/// </summary>
		public IGLocationManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (
				Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current JNI frame; it is
			// promoted to a global reference usable from later calls on any thread, and the local
			// one is deleted at once so repeated construction does not fill the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// cb_ fields are static and shared by all instances: each holds the delegate through which
		/// Java enters managed code for one method, built on first request. id_ fields are per
		/// instance and hold the JNI method ID, zero until that member is first called.
		/// </summary>
		static Delegate cb_getCurrentProfile;
		IntPtr id_getCurrentProfile;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetCurrentProfile so a managed exception is
		/// handed back to the Java side instead of unwinding through native frames; the delegate is
		/// kept in the static field so it is built once and not collected while Java can still call
		/// it.
		/// </summary>
		static Delegate GetGetCurrentProfileHandler ()
		{
			if (cb_getCurrentProfile == null)
				cb_getCurrentProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentProfile);
			return cb_getCurrentProfile;
		}

		/// <summary>
		/// Java-to-managed entry point. DoNotTransfer is used because the Java caller still owns
		/// native__this; the property's result is converted to a new local reference, and ownership
		/// of that reference passes to Java.
		/// </summary>
		static IntPtr n_GetCurrentProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentProfile);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.core.IGLocationProfile CurrentProfile {
			get {
				// Looked up once per instance with the JNI signature "no arguments, returns
				// GLocationProfile" and reused afterwards; a wrong name or signature fails here on
				// first use rather than at construction.
				if (id_getCurrentProfile == IntPtr.Zero)
					id_getCurrentProfile = JNIEnv.GetMethodID (class_ref, "getCurrentProfile", "()Lcom/belrovo/android/core/GLocationProfile;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// wrapper that GetObject returns, so the caller must not delete it. A Java null
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isFilteringEnabled;
		IntPtr id_isFilteringEnabled;
#pragma warning disable 0169
		static Delegate GetIsFilteringEnabledHandler ()
		{
			if (cb_isFilteringEnabled == null)
				cb_isFilteringEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFilteringEnabled);
			return cb_isFilteringEnabled;
		}

		/// <summary>
		/// The JNI boolean result goes back to Java as is, with no further conversion.
		/// </summary>
		static bool n_IsFilteringEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFilteringEnabled;
		}
#pragma warning restore 0169

		public bool IsFilteringEnabled {
			get {
				if (id_isFilteringEnabled == IntPtr.Zero)
					id_isFilteringEnabled = JNIEnv.GetMethodID (class_ref, "isFilteringEnabled", "()Z");
				// "()Z" means no arguments and a jboolean result, which CallBooleanMethod reads as
				// a C# bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_isFilteringEnabled);
			}
		}

		static Delegate cb_getLocation;
		IntPtr id_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same ownership pattern as n_GetCurrentProfile: the peer is looked up without
			// transfer and the returned location becomes a new local reference owned by Java.
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		public global::com.belrovo.android.core.IGLocation Location {
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Lcom/belrovo/android/core/GLocation;");
				// The location wrapper takes over the local reference returned by the call.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLocationState;
		IntPtr id_getLocationState;
#pragma warning disable 0169
		static Delegate GetGetLocationStateHandler ()
		{
			if (cb_getLocationState == null)
				cb_getLocationState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocationState);
			return cb_getLocationState;
		}

		static int n_GetLocationState (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java int crosses JNI unchanged, so the state code is returned exactly as the
			// managed implementation produced it.
			return __this.LocationState;
		}
#pragma warning restore 0169

		public int LocationState {
			get {
				if (id_getLocationState == IntPtr.Zero)
					id_getLocationState = JNIEnv.GetMethodID (class_ref, "getLocationState", "()I");
				// "()I" means no arguments and a 32-bit int result; what each value means is
				// decided by the Java implementation.
				return JNIEnv.CallIntMethod  (Handle, id_getLocationState);
			}
		}

		static Delegate cb_areProfilesEnabled;
		IntPtr id_areProfilesEnabled;
#pragma warning disable 0169
		static Delegate GetAreProfilesEnabledHandler ()
		{
			if (cb_areProfilesEnabled == null)
				cb_areProfilesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AreProfilesEnabled);
			return cb_areProfilesEnabled;
		}

		static bool n_AreProfilesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the method form, as areProfilesEnabled is bound as a method rather than a
			// property.
			return __this.AreProfilesEnabled ();
		}
#pragma warning restore 0169

		public bool AreProfilesEnabled ()
		{
			if (id_areProfilesEnabled == IntPtr.Zero)
				id_areProfilesEnabled = JNIEnv.GetMethodID (class_ref, "areProfilesEnabled", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_areProfilesEnabled);
		}

		static Delegate cb_enableFiltering_Z;
		IntPtr id_enableFiltering_Z;
#pragma warning disable 0169
		static Delegate GetEnableFiltering_ZHandler ()
		{
			if (cb_enableFiltering_Z == null)
				cb_enableFiltering_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableFiltering_Z);
			return cb_enableFiltering_Z;
		}

		/// <summary>
		/// The delegate type is an Action because the Java method returns void.
		/// </summary>
		static void n_EnableFiltering_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 arrives as an already-converted bool and is forwarded unchanged.
			__this.EnableFiltering (p0);
		}
#pragma warning restore 0169

		public unsafe void EnableFiltering (bool p0)
		{
			if (id_enableFiltering_Z == IntPtr.Zero)
				id_enableFiltering_Z = JNIEnv.GetMethodID (class_ref, "enableFiltering", "(Z)V");
			// The argument array lives on the stack only for the duration of the call, so no heap
			// allocation or pinning is needed; slot 0 holds the flag as a jboolean to match
			// "(Z)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_enableFiltering_Z, __args);
		}

		static Delegate cb_enableProfiles_Z;
		IntPtr id_enableProfiles_Z;
#pragma warning disable 0169
		static Delegate GetEnableProfiles_ZHandler ()
		{
			if (cb_enableProfiles_Z == null)
				cb_enableProfiles_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableProfiles_Z);
			return cb_enableProfiles_Z;
		}

		static void n_EnableProfiles_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableProfiles (p0);
		}
#pragma warning restore 0169

		public unsafe void EnableProfiles (bool p0)
		{
			// Uses its own method ID field; IDs are never shared between members even where
			// signatures match, because the method names differ.
			if (id_enableProfiles_Z == IntPtr.Zero)
				id_enableProfiles_Z = JNIEnv.GetMethodID (class_ref, "enableProfiles", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_enableProfiles_Z, __args);
		}

		static Delegate cb_getProfile_I;
		IntPtr id_getProfile_I;
#pragma warning disable 0169
		static Delegate GetGetProfile_IHandler ()
		{
			if (cb_getProfile_I == null)
				cb_getProfile_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetProfile_I);
			return cb_getProfile_I;
		}

		static IntPtr n_GetProfile_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int index passes through unchanged; the returned profile is converted back to a
			// local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetProfile (p0));
		}
#pragma warning restore 0169

		public unsafe global::com.belrovo.android.core.IGLocationProfile GetProfile (int p0)
		{
			if (id_getProfile_I == IntPtr.Zero)
				id_getProfile_I = JNIEnv.GetMethodID (class_ref, "getProfile", "(I)Lcom/belrovo/android/core/GLocationProfile;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As in CurrentProfile, the wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (JNIEnv.CallObjectMethod  (Handle, id_getProfile_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_handleGeofence_Ljava_lang_String_I;
		IntPtr id_handleGeofence_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetHandleGeofence_Ljava_lang_String_IHandler ()
		{
			if (cb_handleGeofence_Ljava_lang_String_I == null)
				cb_handleGeofence_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_HandleGeofence_Ljava_lang_String_I);
			return cb_handleGeofence_Ljava_lang_String_I;
		}

		static void n_HandleGeofence_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string without taking ownership of
			// native_p0, which the Java caller still holds.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleGeofence (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void HandleGeofence (string p0, int p1)
		{
			if (id_handleGeofence_Ljava_lang_String_I == IntPtr.Zero)
				id_handleGeofence_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "handleGeofence", "(Ljava/lang/String;I)V");
			// NewString creates a Java string from p0 as a new local reference, and it is deleted
			// once the call returns, so repeated calls from a long-running thread do not grow the
			// local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			// Slot 0 holds the string reference and slot 1 the int, in the order of
			// "(Ljava/lang/String;I)V".
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_handleGeofence_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setLocationProvider_Lcom_belrovo_android_core_GLocationProvider_;
		IntPtr id_setLocationProvider_Lcom_belrovo_android_core_GLocationProvider_;
#pragma warning disable 0169
		static Delegate GetSetLocationProvider_Lcom_belrovo_android_core_GLocationProvider_Handler ()
		{
			if (cb_setLocationProvider_Lcom_belrovo_android_core_GLocationProvider_ == null)
				cb_setLocationProvider_Lcom_belrovo_android_core_GLocationProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationProvider_Lcom_belrovo_android_core_GLocationProvider_);
			return cb_setLocationProvider_Lcom_belrovo_android_core_GLocationProvider_;
		}

		static void n_SetLocationProvider_Lcom_belrovo_android_core_GLocationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The provider argument is wrapped with DoNotTransfer because Java keeps ownership of
			// native_p0 during the call.
			global::com.belrovo.android.core.IGLocationProvider p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationProvider (p0);
		}
#pragma warning restore 0169

		public unsafe void SetLocationProvider (global::com.belrovo.android.core.IGLocationProvider p0)
		{
			if (id_setLocationProvider_Lcom_belrovo_android_core_GLocationProvider_ == IntPtr.Zero)
				id_setLocationProvider_Lcom_belrovo_android_core_GLocationProvider_ = JNIEnv.GetMethodID (class_ref, "setLocationProvider", "(Lcom/belrovo/android/core/GLocationProvider;)V");
			JValue* __args = stackalloc JValue [1];
			// A null provider becomes IntPtr.Zero, which Java receives as null; otherwise the
			// explicit cast needs the provider to be a Java.Lang.Object subclass, and an object
			// that only implements the interface makes the cast throw InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setLocationProvider_Lcom_belrovo_android_core_GLocationProvider_, __args);
		}

		static Delegate cb_setProximityProvider_Lcom_belrovo_android_core_GProximityProvider_;
		IntPtr id_setProximityProvider_Lcom_belrovo_android_core_GProximityProvider_;
#pragma warning disable 0169
		static Delegate GetSetProximityProvider_Lcom_belrovo_android_core_GProximityProvider_Handler ()
		{
			if (cb_setProximityProvider_Lcom_belrovo_android_core_GProximityProvider_ == null)
				cb_setProximityProvider_Lcom_belrovo_android_core_GProximityProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProximityProvider_Lcom_belrovo_android_core_GProximityProvider_);
			return cb_setProximityProvider_Lcom_belrovo_android_core_GProximityProvider_;
		}

		static void n_SetProximityProvider_Lcom_belrovo_android_core_GProximityProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same wrapping rule as the location provider: the reference stays owned by the Java
			// caller.
			global::com.belrovo.android.core.IGProximityProvider p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGProximityProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetProximityProvider (p0);
		}
#pragma warning restore 0169

		public unsafe void SetProximityProvider (global::com.belrovo.android.core.IGProximityProvider p0)
		{
			if (id_setProximityProvider_Lcom_belrovo_android_core_GProximityProvider_ == IntPtr.Zero)
				id_setProximityProvider_Lcom_belrovo_android_core_GProximityProvider_ = JNIEnv.GetMethodID (class_ref, "setProximityProvider", "(Lcom/belrovo/android/core/GProximityProvider;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null and cast rules as SetLocationProvider.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setProximityProvider_Lcom_belrovo_android_core_GProximityProvider_, __args);
		}

		static Delegate cb_startLocation;
		IntPtr id_startLocation;
#pragma warning disable 0169
		static Delegate GetStartLocationHandler ()
		{
			if (cb_startLocation == null)
				cb_startLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StartLocation);
			return cb_startLocation;
		}

		static int n_StartLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from StartLocation goes straight back to Java.
			return __this.StartLocation ();
		}
#pragma warning restore 0169

		public int StartLocation ()
		{
			if (id_startLocation == IntPtr.Zero)
				id_startLocation = JNIEnv.GetMethodID (class_ref, "startLocation", "()I");
			// No arguments, int result returned as is.
			return JNIEnv.CallIntMethod  (Handle, id_startLocation);
		}

		static Delegate cb_stopLocation_Z;
		IntPtr id_stopLocation_Z;
#pragma warning disable 0169
		static Delegate GetStopLocation_ZHandler ()
		{
			if (cb_stopLocation_Z == null)
				cb_stopLocation_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_StopLocation_Z);
			return cb_stopLocation_Z;
		}

		static int n_StopLocation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool argument and the int result both cross JNI without conversion beyond the
			// jboolean mapping.
			return __this.StopLocation (p0);
		}
#pragma warning restore 0169

		public unsafe int StopLocation (bool p0)
		{
			if (id_stopLocation_Z == IntPtr.Zero)
				id_stopLocation_Z = JNIEnv.GetMethodID (class_ref, "stopLocation", "(Z)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Slot 0 carries the flag as a jboolean, matching "(Z)I".
			return JNIEnv.CallIntMethod  (Handle, id_stopLocation_Z, __args);
		}

		static Delegate cb_updateProfile_Lcom_belrovo_android_core_GLocationProfile_;
		IntPtr id_updateProfile_Lcom_belrovo_android_core_GLocationProfile_;
#pragma warning disable 0169
		static Delegate GetUpdateProfile_Lcom_belrovo_android_core_GLocationProfile_Handler ()
		{
			if (cb_updateProfile_Lcom_belrovo_android_core_GLocationProfile_ == null)
				cb_updateProfile_Lcom_belrovo_android_core_GLocationProfile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateProfile_Lcom_belrovo_android_core_GLocationProfile_);
			return cb_updateProfile_Lcom_belrovo_android_core_GLocationProfile_;
		}

		static bool n_UpdateProfile_Lcom_belrovo_android_core_GLocationProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.IGLocationProfile p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool result goes back to Java as a jboolean.
			return __this.UpdateProfile (p0);
		}
#pragma warning restore 0169

		public unsafe bool UpdateProfile (global::com.belrovo.android.core.IGLocationProfile p0)
		{
			if (id_updateProfile_Lcom_belrovo_android_core_GLocationProfile_ == IntPtr.Zero)
				id_updateProfile_Lcom_belrovo_android_core_GLocationProfile_ = JNIEnv.GetMethodID (class_ref, "updateProfile", "(Lcom/belrovo/android/core/GLocationProfile;)Z");
			JValue* __args = stackalloc JValue [1];
			// Null becomes Java null; a non-null profile must be a Java.Lang.Object subclass for
			// the cast to succeed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod  (Handle, id_updateProfile_Lcom_belrovo_android_core_GLocationProfile_, __args);
		}

		static Delegate cb_getContextKeys;
		IntPtr id_getContextKeys;
#pragma warning disable 0169
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast to IGEventSink selects the ContextKeys member this class implements for
			// that interface; every GEventSink entry point below reaches the peer the same way.
			return JNIEnv.ToLocalJniHandle (((IGEventSink) __this).ContextKeys);
		}
#pragma warning restore 0169

		public global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				// TransferLocalRef hands the returned reference to the Java.Util.IEnumeration
				// wrapper; a Java null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod  (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getListeners;
		IntPtr id_getListeners;
#pragma warning disable 0169
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((IGEventSink) __this).Listeners);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as the concrete GArray class rather than an interface, so GetObject builds a
		/// GArray wrapper around the returned reference.
		/// </summary>
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped without taking ownership, and AddListener's bool result is
			// returned to Java.
			return ((IGEventSink) __this).AddListener (p0);
		}
#pragma warning restore 0169

		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed as Java null; how addListener treats it is up to the Java
			// implementation.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod  (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate cb_associateContext_JLjava_lang_Object_;
		IntPtr id_associateContext_JLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p1 may be any Java object and is wrapped as a plain Java.Lang.Object; a null handle
			// gives a null p1.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			((IGEventSink) __this).AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			// Slot 0 holds the long key as a jlong for "J"; slot 1 holds the object or Java null.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		static Delegate cb_clearContext_J;
		IntPtr id_clearContext_J;
#pragma warning disable 0169
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		/// <summary>
		/// The long key p0 crosses JNI as a jlong and is forwarded unchanged.
		/// </summary>
		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((IGEventSink) __this).ClearContext (p0);
		}
#pragma warning restore 0169

		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The key goes in slot 0 as a jlong, matching "(J)V".
			JNIEnv.CallVoidMethod (Handle, id_clearContext_J, __args);
		}

		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
#pragma warning disable 0169
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped through the IGEventSink interface, so any Java object
			// implementing GEventSink is accepted.
			IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			((IGEventSink) __this).DeriveContext (p0);
		}
#pragma warning restore 0169

		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes Java null; otherwise the other sink must be a Java.Lang.Object subclass
			// for the cast to succeed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		static Delegate cb_getContext_J;
		IntPtr id_getContext_J;
#pragma warning disable 0169
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The context object for key p0 is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (((IGEventSink) __this).GetContext (p0));
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped as a plain Java.Lang.Object that owns the local reference; a
			// Java null result gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasContext_J;
		IntPtr id_hasContext_J;
#pragma warning disable 0169
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// HasContext's bool result is returned to Java unchanged.
			return ((IGEventSink) __this).HasContext (p0);
		}
#pragma warning restore 0169

		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// One jlong argument and a jboolean result, matching "(J)Z".
			return JNIEnv.CallBooleanMethod  (Handle, id_hasContext_J, __args);
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped without transfer, and RemoveListener's bool result is
			// returned to Java.
			return ((IGEventSink) __this).RemoveListener (p0);
		}
#pragma warning restore 0169

		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same null and cast rules as AddListener.
			return JNIEnv.CallBooleanMethod  (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGLocationManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGLocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GBelrovo is a class type, so its wrapper is built directly; the two ints and the
			// object argument are forwarded alongside it.
			GBelrovo p0 = global::Java.Lang.Object.GetObject<GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			((IGEventListener) __this).EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		public unsafe void EventsOccurred (GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// The four JValue slots must match the order in the signature (GBelrovo, int, int,
			// Object). Reordering them would pass values of the wrong type to Java with no check.
			JValue* __args = stackalloc JValue [4];
			// Both object slots map null to IntPtr.Zero, and both casts need Java.Lang.Object
			// subclasses, as in SetLocationProvider.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}

		/// <summary>
		/// Built once when the type is first used, pairing the Java interface name with this
		/// invoker type; java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GLocationManager", typeof (IGLocationManagerInvoker));
	}
}
