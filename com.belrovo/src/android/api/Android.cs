/*
 * Lets managed code call, and be called from, a Java object that implements GDirectionsManager,
 * and binds the Java class GE. Each outgoing call looks up a JNI method ID on the instance's own
 * Java class the first time it is needed and keeps it in a per-instance field. It then packs the
 * arguments into a stack-allocated JValue array and invokes the method through JNIEnv. The static
 * n_ methods run the other way: Java enters through a cached delegate, the runtime finds the
 * managed peer for the Java this, and the call is forwarded to the interface member. The invoker
 * holds a global class reference from construction until Dispose, and every method-ID lookup
 * depends on it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Java.IO;
using com.belrovo.android.api;
using com.belrovo.android.core;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Wraps a Java handle of unknown concrete class as GDirectionsManager; DoNotGenerateAcw means
	/// no Java callable wrapper is produced for this managed type.
	/// </summary>
	[Register("com/belrovo/android/api/GDirectionsManager", DoNotGenerateAcw = true)]
	internal class GDirectionsManagerInvoker : global::Java.Lang.Object, GDirectionsManager
	{
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose. Every GetMethodID call resolves against it, so each lookup
		/// finds the concrete class's implementation.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Static delegate caches are shared by all instances and filled on first request by the
		/// matching handler method.
		/// </summary>
		static Delegate cb_getDeviceActivity;
		/// <summary>
		/// Method IDs are instance fields, so each invoker does its own lookup once; IntPtr.Zero
		/// means the lookup has not happened yet.
		/// </summary>
		IntPtr id_getDeviceActivity;
		static Delegate cb_getEtaQueryMode;
		static Delegate cb_setEtaQueryMode_I;
		IntPtr id_getEtaQueryMode;
		IntPtr id_setEtaQueryMode_I;
		static Delegate cb_isActivityRecognitionEnabled;
		IntPtr id_isActivityRecognitionEnabled;
		static Delegate cb_isDeviceStationary;
		IntPtr id_isDeviceStationary;
		static Delegate cb_getTravelMode;
		IntPtr id_getTravelMode;
		static Delegate cb_enableActivityRecognition_Z;
		IntPtr id_enableActivityRecognition_Z;
		static Delegate cb_queryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_I;
		IntPtr id_queryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_I;
		static Delegate cb_setTravelMode_I;
		IntPtr id_setTravelMode_I;

		/// <summary>
		/// Class reference for the GDirectionsManager type itself, taken from _members; Validate
		/// tests instances against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the instance's runtime class rather than the interface class, matching the class
		/// the method IDs are looked up on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a handle; transfer states whether the caller's JNI
		/// reference is handed over or stays with the caller.
		/// </summary>
		public static GDirectionsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<GDirectionsManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle of the wrong Java type
		/// throws InvalidCastException and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GDirectionsManager"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal; zeroing it lets a second
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public GDirectionsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global one, and the local reference is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public int DeviceActivity {
			get {
				if (id_getDeviceActivity == IntPtr.Zero)
					id_getDeviceActivity = JNIEnv.GetMethodID (class_ref, "getDeviceActivity", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDeviceActivity);
			}
		}

		/// <summary>
		/// Reading and writing map to two separate Java methods, getEtaQueryMode and
		/// setEtaQueryMode, each with its own cached ID.
		/// </summary>
		public unsafe int EtaQueryMode
		{
			get {
				if (id_getEtaQueryMode == IntPtr.Zero)
					id_getEtaQueryMode = JNIEnv.GetMethodID (class_ref, "getEtaQueryMode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getEtaQueryMode);
			}
			set {
				if (id_setEtaQueryMode_I == IntPtr.Zero)
					id_setEtaQueryMode_I = JNIEnv.GetMethodID (class_ref, "setEtaQueryMode", "(I)V");
				// One JValue per Java parameter, on the stack, so nothing outlives the call; for a
				// value of 3 the slot carries the Java int 3.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setEtaQueryMode_I, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and returns the same instance afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_GetEtaQueryMode for calls coming from native
		/// code.
		/// </summary>
		static Delegate GetGetEtaQueryModeHandler ()
		{
			if (cb_getEtaQueryMode == null)
				cb_getEtaQueryMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEtaQueryMode);
			return cb_getEtaQueryMode;
		}

		/// <summary>
		/// Entry point from Java: native__this is the Java object, looked up with DoNotTransfer
		/// because the reference still belongs to the JNI caller.
		/// </summary>
		static int n_GetEtaQueryMode (IntPtr jnienv, IntPtr native__this)
		{
			GDirectionsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GDirectionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EtaQueryMode;
		}

		static Delegate GetSetEtaQueryMode_IHandler ()
		{
			if (cb_setEtaQueryMode_I == null)
				cb_setEtaQueryMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEtaQueryMode_I);
			return cb_setEtaQueryMode_I;
		}

		static void n_SetEtaQueryMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GDirectionsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GDirectionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EtaQueryMode = p0;
		}
#pragma warning restore 0169

		static Delegate GetGetDeviceActivityHandler ()
		{
			if (cb_getDeviceActivity == null)
				cb_getDeviceActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeviceActivity);
			return cb_getDeviceActivity;
		}

		static int n_GetDeviceActivity (IntPtr jnienv, IntPtr native__this)
		{
			GDirectionsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GDirectionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeviceActivity;
		}

#pragma warning disable 0169
		static Delegate GetIsActivityRecognitionEnabledHandler ()
		{
			if (cb_isActivityRecognitionEnabled == null)
				cb_isActivityRecognitionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActivityRecognitionEnabled);
			return cb_isActivityRecognitionEnabled;
		}

		static bool n_IsActivityRecognitionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			GDirectionsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GDirectionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsActivityRecognitionEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// ()Z is a Java boolean result, which CallBooleanMethod returns as a managed bool.
		/// </summary>
		public bool IsActivityRecognitionEnabled {
			get {
				if (id_isActivityRecognitionEnabled == IntPtr.Zero)
					id_isActivityRecognitionEnabled = JNIEnv.GetMethodID (class_ref, "isActivityRecognitionEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isActivityRecognitionEnabled);
			}
		}

#pragma warning disable 0169
		static Delegate GetIsDeviceStationaryHandler ()
		{
			if (cb_isDeviceStationary == null)
				cb_isDeviceStationary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDeviceStationary);
			return cb_isDeviceStationary;
		}

		static bool n_IsDeviceStationary (IntPtr jnienv, IntPtr native__this)
		{
			GDirectionsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GDirectionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDeviceStationary;
		}
#pragma warning restore 0169

		public bool IsDeviceStationary {
			get {
				if (id_isDeviceStationary == IntPtr.Zero)
					id_isDeviceStationary = JNIEnv.GetMethodID (class_ref, "isDeviceStationary", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDeviceStationary);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTravelModeHandler ()
		{
			if (cb_getTravelMode == null)
				cb_getTravelMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTravelMode);
			return cb_getTravelMode;
		}

		static int n_GetTravelMode (IntPtr jnienv, IntPtr native__this)
		{
			GDirectionsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GDirectionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TravelMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; the travel mode is written through setTravelMode, not through a property
		/// setter.
		/// </summary>
		public int TravelMode {
			get {
				if (id_getTravelMode == IntPtr.Zero)
					id_getTravelMode = JNIEnv.GetMethodID (class_ref, "getTravelMode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTravelMode);
			}
		}

#pragma warning disable 0169
		static Delegate GetEnableActivityRecognition_ZHandler ()
		{
			if (cb_enableActivityRecognition_Z == null)
				cb_enableActivityRecognition_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableActivityRecognition_Z);
			return cb_enableActivityRecognition_Z;
		}

		/// <summary>
		/// Forwards the Java boolean unchanged to the managed EnableActivityRecognition.
		/// </summary>
		static void n_EnableActivityRecognition_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			GDirectionsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GDirectionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableActivityRecognition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (Z)V: one boolean argument, no result.
		/// </summary>
		public unsafe void EnableActivityRecognition (bool p0)
		{
			if (id_enableActivityRecognition_Z == IntPtr.Zero)
				id_enableActivityRecognition_Z = JNIEnv.GetMethodID (class_ref, "enableActivityRecognition", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_enableActivityRecognition_Z, __args);
		}

#pragma warning disable 0169
		static Delegate GetQueryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_IHandler ()
		{
			if (cb_queryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_I == null)
				cb_queryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_QueryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_I);
			return cb_queryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_I;
		}

		/// <summary>
		/// Both GLatLng arguments are wrapped without taking ownership, and a zero handle yields a
		/// null managed value. The result goes back as a fresh local reference, which the Java
		/// caller then owns.
		/// </summary>
		static IntPtr n_QueryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			GDirectionsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GDirectionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.IGLatLng p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.IGLatLng p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLatLng> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.QueryDirections (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes two points and an int in the order of the Java signature, and wraps the
		/// GDirections that Java returns.
		/// </summary>
		public unsafe global::com.belrovo.android.api.IGDirections QueryDirections (global::com.belrovo.android.core.IGLatLng p0, global::com.belrovo.android.core.IGLatLng p1, int p2)
		{
			if (id_queryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_I == IntPtr.Zero)
				id_queryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_I = JNIEnv.GetMethodID (class_ref, "queryDirections", "(Lcom/belrovo/android/core/GLatLng;Lcom/belrovo/android/core/GLatLng;I)Lcom/belrovo/android/api/GDirections;");
			JValue* __args = stackalloc JValue [3];
			// A null managed point passes IntPtr.Zero, which Java receives as null. Otherwise the
			// wrapper's handle is passed, so p0 must be a Java.Lang.Object.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, which frees it, so no DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDirections> (JNIEnv.CallObjectMethod (Handle, id_queryDirections_Lcom_belrovo_android_core_GLatLng_Lcom_belrovo_android_core_GLatLng_I, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetsetTravelMode_IHandler ()
		{
			if (cb_setTravelMode_I == null)
				cb_setTravelMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_setTravelMode_I);
			return cb_setTravelMode_I;
		}

		/// <summary>
		/// setTravelMode keeps the lower-case Java name in both the managed method and this
		/// callback.
		/// </summary>
		static void n_setTravelMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GDirectionsManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GDirectionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.setTravelMode (p0);
		}
#pragma warning restore 0169

		public unsafe void setTravelMode (int p0)
		{
			if (id_setTravelMode_I == IntPtr.Zero)
				id_setTravelMode_I = JNIEnv.GetMethodID (class_ref, "setTravelMode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setTravelMode_I, __args);
		}

		/// <summary>
		/// Ties this invoker to the Java type name; java_class_ref and ThresholdType both read from
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GDirectionsManager", typeof (GDirectionsManagerInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='GE']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GE", DoNotGenerateAcw=true)]
	public class GE : global::com.belrovo.android.api.BelrovoEvents {
		/// <summary>
		/// new hides the base type's class_ref, so GE's static members refer to the GE Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invoker, this reports the fixed GE class rather than an instance's runtime
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java GE object; transfer decides who owns javaReference.
		/// </summary>
		protected GE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='GE']/constructor[@name='GE' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached during base construction; returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass of GE be created through its own Java
			// class instead of plain GE.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed over, so the object holds its own reference to the
			// Java instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated above; StartCreateInstance
			// must come before FinishCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// XAPeerMembers ties GE to its Java class name for the instance-creation calls in the
		/// constructor.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/belrovo/android/api/GE", typeof (GE));
	}
}
