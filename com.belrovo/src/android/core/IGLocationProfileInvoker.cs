/*
 * Wraps a Java object that implements com/belrovo/android/core/GLocationProfile so that managed
 * code can read it as IGLocationProfile. The constructor checks the handle against the interface
 * class and then keeps a global reference to the object's runtime class. Each getter resolves its
 * method ID against that class on first use, caches it on the instance and calls through the
 * JNIEnv call that matches its return type: double, int or boolean. The n_ methods answer calls
 * coming from Java by finding the managed peer and returning the matching property, and IsEqual
 * passes a GCommon object across the boundary in both directions.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']"
	[global::Android.Runtime.Register ("com/belrovo/android/core/GLocationProfile", DoNotGenerateAcw=true)]
	internal class IGLocationProfileInvoker : global::Java.Lang.Object, global::com.belrovo.android.core.IGLocationProfile {
		/// <summary>
		/// Returns the static _members descriptor, which every instance shares.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed peer type from _members to the Java.Lang.Object base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gives the base the object's runtime class from class_ref rather than the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every getter below resolves its
		/// method ID against it, and Dispose releases it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IGLocationProfile, handing the reference over or leaving it with
		/// the caller as transfer says.
		/// </summary>
		public static global::com.belrovo.android.core.IGLocationProfile GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base-constructor argument, so a handle whose object does not implement
		/// GLocationProfile throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.core.GLocationProfile"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing it means a second Dispose does not delete the same reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time this body runs, Validate has passed and Handle is set.
		/// </summary>
		public IGLocationProfileInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference tied to the current JNI frame, so it
			// cannot be stored directly.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// Once the global copy exists, the local reference is dropped so repeated construction
			// does not accumulate local references.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Binds the JNI interface name to this invoker type; java_class_ref and the threshold
		/// properties read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/core/GLocationProfile", typeof (IGLocationProfileInvoker));

		/// <summary>
		/// Interface class handle, needed only for the IsInstanceOf check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs of static cached delegates and per-instance method IDs, one pair per Java method.
		/// Each ID stays zero until its member is first used.
		/// </summary>
		static Delegate cb_getAccuracy;
		IntPtr id_getAccuracy;
		static Delegate cb_getActivity;
		IntPtr id_getActivity;
		static Delegate cb_getDistance;
		IntPtr id_getDistance;
		static Delegate cb_getFrequency;
		IntPtr id_getFrequency;
		static Delegate cb_isAutoPauseEnabled;
		IntPtr id_isAutoPauseEnabled;
		static Delegate cb_isSignificantLocationChangeMonitoringEnabled;
		IntPtr id_isSignificantLocationChangeMonitoringEnabled;
		static Delegate cb_getMode;
		IntPtr id_getMode;
		static Delegate cb_getPriority;
		IntPtr id_getPriority;
		static Delegate cb_getProfile;
		IntPtr id_getProfile;
		static Delegate cb_getSource;
		IntPtr id_getSource;
		static Delegate cb_isEqual_Lcom_belrovo_android_core_GCommon_;
		IntPtr id_isEqual_Lcom_belrovo_android_core_GCommon_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='getAccuracy' and count(parameter)=0]"
		public unsafe double Accuracy {
			get {
				// ()D means no arguments and a double result, which is read with CallDoubleMethod.
				if (id_getAccuracy == IntPtr.Zero)
					id_getAccuracy = JNIEnv.GetMethodID (class_ref, "getAccuracy", "()D");
				return JNIEnv.CallDoubleMethod  (Handle, id_getAccuracy);
			}
		}

		/// <summary>
		/// Java-side getAccuracy entry. It finds the peer without taking ownership of native__this
		/// and returns its Accuracy.
		/// </summary>
		static double n_GetAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Accuracy;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetAccuracy once and caches it statically for all instances.
		/// </summary>
		static Delegate GetGetAccuracyHandler ()
		{
			if (cb_getAccuracy == null)
				cb_getAccuracy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAccuracy);
			return cb_getAccuracy;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='getActivity' and count(parameter)=0]"
		public unsafe int Activity {
			get {
				if (id_getActivity == IntPtr.Zero)
					id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getActivity);
			}
		}

		/// <summary>
		/// Returns the peer's Activity to the Java caller as a plain int.
		/// </summary>
		static int n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Activity;
		}

#pragma warning disable 0169
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActivity);
			return cb_getActivity;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='getDistance' and count(parameter)=0]"
		public unsafe double Distance {
			get {
				// Has the same ()D signature as getAccuracy but is resolved separately by name.
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()D");
				return JNIEnv.CallDoubleMethod  (Handle, id_getDistance);
			}
		}

		/// <summary>
		/// Inbound getDistance call, answered from the peer's Distance property.
		/// </summary>
		static double n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Distance;
		}

#pragma warning disable 0169
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDistance);
			return cb_getDistance;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='getFrequency' and count(parameter)=0]"
		public unsafe int Frequency {
			get {
				// The int getter for getFrequency, looked up on first read only.
				if (id_getFrequency == IntPtr.Zero)
					id_getFrequency = JNIEnv.GetMethodID (class_ref, "getFrequency", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getFrequency);
			}
		}

		/// <summary>
		/// Returns the peer's Frequency to Java.
		/// </summary>
		static int n_GetFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Frequency;
		}

#pragma warning disable 0169
		static Delegate GetGetFrequencyHandler ()
		{
			if (cb_getFrequency == null)
				cb_getFrequency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFrequency);
			return cb_getFrequency;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='isAutoPauseEnabled' and count(parameter)=0]"
		public unsafe bool IsAutoPauseEnabled {
			get {
				// On the Java side the boolean getters use the is prefix, and ()Z marks the
				// boolean return read with CallBooleanMethod.
				if (id_isAutoPauseEnabled == IntPtr.Zero)
					id_isAutoPauseEnabled = JNIEnv.GetMethodID (class_ref, "isAutoPauseEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isAutoPauseEnabled);
			}
		}

		/// <summary>
		/// The managed bool it returns is what the Java caller receives as its boolean result.
		/// </summary>
		static bool n_IsAutoPauseEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoPauseEnabled;
		}

#pragma warning disable 0169
		static Delegate GetIsAutoPauseEnabledHandler ()
		{
			if (cb_isAutoPauseEnabled == null)
				cb_isAutoPauseEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoPauseEnabled);
			return cb_isAutoPauseEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='isSignificantLocationChangeMonitoringEnabled' and count(parameter)=0]"
		public unsafe bool IsSignificantLocationChangeMonitoringEnabled {
			get {
				// A second ()Z getter with its own cached ID.
				if (id_isSignificantLocationChangeMonitoringEnabled == IntPtr.Zero)
					id_isSignificantLocationChangeMonitoringEnabled = JNIEnv.GetMethodID (class_ref, "isSignificantLocationChangeMonitoringEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isSignificantLocationChangeMonitoringEnabled);
			}
		}

		/// <summary>
		/// Inbound isSignificantLocationChangeMonitoringEnabled, answered from the peer's property.
		/// </summary>
		static bool n_IsSignificantLocationChangeMonitoringEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsSignificantLocationChangeMonitoringEnabled;
		}

#pragma warning disable 0169
		static Delegate GetIsSignificantLocationChangeMonitoringEnabledHandler ()
		{
			if (cb_isSignificantLocationChangeMonitoringEnabled == null)
				cb_isSignificantLocationChangeMonitoringEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSignificantLocationChangeMonitoringEnabled);
			return cb_isSignificantLocationChangeMonitoringEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='getMode' and count(parameter)=0]"
		public unsafe int Mode {
			get {
				if (id_getMode == IntPtr.Zero)
					id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getMode);
			}
		}

		static int n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Mode;
		}

#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
			return cb_getMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='getPriority' and count(parameter)=0]"
		public unsafe int Priority {
			get {
				if (id_getPriority == IntPtr.Zero)
					id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getPriority);
			}
		}

		static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Priority;
		}

#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
			return cb_getPriority;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='getProfile' and count(parameter)=0]"
		public unsafe int Profile {
			get {
				// Profile maps to getProfile and also returns an int.
				if (id_getProfile == IntPtr.Zero)
					id_getProfile = JNIEnv.GetMethodID (class_ref, "getProfile", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getProfile);
			}
		}

		/// <summary>
		/// Returns the peer's Profile to the Java caller.
		/// </summary>
		static int n_GetProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Profile;
		}

#pragma warning disable 0169
		static Delegate GetGetProfileHandler ()
		{
			if (cb_getProfile == null)
				cb_getProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProfile);
			return cb_getProfile;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='getSource' and count(parameter)=0]"
		public unsafe int Source {
			get {
				// Last of the int getters; it is resolved against class_ref like the rest.
				if (id_getSource == IntPtr.Zero)
					id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getSource);
			}
		}

		/// <summary>
		/// Returns the peer's Source as an int to Java.
		/// </summary>
		static int n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Source;
		}

#pragma warning disable 0169
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource == null)
				cb_getSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSource);
			return cb_getSource;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfile']/method[@name='isEqual' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GCommon']]"
		public unsafe bool IsEqual (global::com.belrovo.android.core.GCommon p0)
		{
			// (Lcom/belrovo/android/core/GCommon;)Z takes one GCommon object argument and returns
			// a boolean.
			if (id_isEqual_Lcom_belrovo_android_core_GCommon_ == IntPtr.Zero)
				id_isEqual_Lcom_belrovo_android_core_GCommon_ = JNIEnv.GetMethodID (class_ref, "isEqual", "(Lcom/belrovo/android/core/GCommon;)Z");
			JValue* __args = stackalloc JValue [1];
			// The JValue built from p0 carries its JNI handle as the single object argument.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_isEqual_Lcom_belrovo_android_core_GCommon_, __args);
		}

		/// <summary>
		/// Inbound isEqual call. The receiver and the argument are both wrapped with DoNotTransfer,
		/// because the JNI caller keeps ownership of both references.
		/// </summary>
		static bool n_IsEqual_Lcom_belrovo_android_core_GCommon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.IGLocationProfile __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The argument handle is wrapped as a managed GCommon before IsEqual is called on the
			// peer.
			global::com.belrovo.android.core.GCommon p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GCommon> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsEqual (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the three-handle n_IsEqual method, whose Func type ends in bool
		/// to match the Z result.
		/// </summary>
		static Delegate GetIsEqual_Lcom_belrovo_android_core_GCommon_Handler ()
		{
			if (cb_isEqual_Lcom_belrovo_android_core_GCommon_ == null)
				cb_isEqual_Lcom_belrovo_android_core_GCommon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsEqual_Lcom_belrovo_android_core_GCommon_);
			return cb_isEqual_Lcom_belrovo_android_core_GCommon_;
		}
#pragma warning restore 0169

	}
}
