/*
 * Lets managed code use a Java object of the GLocation type through the IGLocation interface, and
 * lets Java reach a managed IGLocation through native callbacks. The constructor checks the handle
 * against the Java type and keeps a global reference to the object's own runtime class. Each
 * property or method looks up its Java method ID the first time it is used on an instance, caches
 * it in an id_ field and calls it through JNIEnv with the matching return type. In the other
 * direction, each static Get...Handler builds and caches a delegate around an n_ method, which
 * turns raw JNI handles back into managed peers and forwards to the same member. Dispose releases
 * the class reference.
 */
using System;

using Android.Runtime;

namespace com.belrovo.android.core
{
	[global::Android.Runtime.Register ("com/belrovo/android/core/GLocation", DoNotGenerateAcw=true)]
	internal class IGLocationInvoker : global::Java.Lang.Object, global::com.belrovo.android.core.IGLocation {
		/// <summary>
		/// Resolves the Java class named in _members, which is the GLocation type itself, not the
		/// object's concrete class. Only Validate uses it, to test whether an incoming handle can
		/// be treated as that type.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, set in the
		/// constructor. Every method ID below is looked up against this class, and Dispose releases
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle. The transfer value decides whether ownership
		/// of that JNI reference passes to the peer or stays with the caller.
		/// </summary>
		public static IGLocation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGLocation> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor argument, so it runs before any peer state exists. A
		/// handle whose object is not an instance of the Java type raises InvalidCastException, and
		/// the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.core.GLocation"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then sets the field to zero, so a second Dispose
		/// does not delete it twice. Base disposal runs last and releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current native frame.
		/// The code promotes it to a global reference so method lookups still work in later calls,
		/// then frees the local one so it does not take up a slot in the local reference table.
		/// </summary>
		public IGLocationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by all instances. It stays null until
		/// GetGetAltitudeHandler is first called.
		/// </summary>
		static Delegate cb_getAltitude;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one after that. No lock
		/// is taken: if two threads enter together, each builds a delegate and the later assignment
		/// is kept.
		/// </summary>
		static Delegate GetGetAltitudeHandler ()
		{
			if (cb_getAltitude == null)
				cb_getAltitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAltitude);
			return cb_getAltitude;
		}

		/// <summary>
		/// Entry point for native calls with signature (env, this) returning float. DoNotTransfer
		/// is used because the caller still owns the this reference. The resolved peer's Altitude
		/// is read; on a peer of this class, that property calls back into Java.
		/// </summary>
		static float n_GetAltitude (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Altitude;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for this instance. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getAltitude;
		public float Altitude {
			get {
				if (id_getAltitude == IntPtr.Zero)
					id_getAltitude = JNIEnv.GetMethodID (class_ref, "getAltitude", "()F");
				// A virtual call on the wrapped object, so an override in its runtime class is the
				// one that runs.
				return JNIEnv.CallFloatMethod  (Handle, id_getAltitude);
			}
		}

		static Delegate cb_getBearing;
#pragma warning disable 0169
		static Delegate GetGetBearingHandler ()
		{
			if (cb_getBearing == null)
				cb_getBearing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBearing);
			return cb_getBearing;
		}

		static float n_GetBearing (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bearing;
		}
#pragma warning restore 0169

		IntPtr id_getBearing;
		public float Bearing {
			get {
				if (id_getBearing == IntPtr.Zero)
					id_getBearing = JNIEnv.GetMethodID (class_ref, "getBearing", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getBearing);
			}
		}

		static Delegate cb_getHAccuracy;
#pragma warning disable 0169
		static Delegate GetGetHAccuracyHandler ()
		{
			if (cb_getHAccuracy == null)
				cb_getHAccuracy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHAccuracy);
			return cb_getHAccuracy;
		}

		/// <summary>
		/// Same bridge as n_GetAltitude, but it forwards to HAccuracy.
		/// </summary>
		static float n_GetHAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HAccuracy;
		}
#pragma warning restore 0169

		IntPtr id_getHAccuracy;
		public float HAccuracy {
			get {
				if (id_getHAccuracy == IntPtr.Zero)
					id_getHAccuracy = JNIEnv.GetMethodID (class_ref, "getHAccuracy", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getHAccuracy);
			}
		}

		static Delegate cb_hasAltitude;
#pragma warning disable 0169
		static Delegate GetHasAltitudeHandler ()
		{
			if (cb_hasAltitude == null)
				cb_hasAltitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasAltitude);
			return cb_hasAltitude;
		}

		/// <summary>
		/// Boolean callbacks take the same (env, this) arguments and return a managed bool.
		/// </summary>
		static bool n_HasAltitude (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasAltitude;
		}
#pragma warning restore 0169

		IntPtr id_hasAltitude;
		/// <summary>
		/// Uses the "()Z" signature and CallBooleanMethod. A lookup for a name that is not on
		/// class_ref returns no usable ID, and the call then fails.
		/// </summary>
		public bool HasAltitude {
			get {
				if (id_hasAltitude == IntPtr.Zero)
					id_hasAltitude = JNIEnv.GetMethodID (class_ref, "hasAltitude", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasAltitude);
			}
		}

		static Delegate cb_hasBearing;
#pragma warning disable 0169
		static Delegate GetHasBearingHandler ()
		{
			if (cb_hasBearing == null)
				cb_hasBearing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasBearing);
			return cb_hasBearing;
		}

		static bool n_HasBearing (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasBearing;
		}
#pragma warning restore 0169

		IntPtr id_hasBearing;
		public bool HasBearing {
			get {
				if (id_hasBearing == IntPtr.Zero)
					id_hasBearing = JNIEnv.GetMethodID (class_ref, "hasBearing", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasBearing);
			}
		}

		static Delegate cb_hasHAccuracy;
#pragma warning disable 0169
		static Delegate GetHasHAccuracyHandler ()
		{
			if (cb_hasHAccuracy == null)
				cb_hasHAccuracy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasHAccuracy);
			return cb_hasHAccuracy;
		}

		static bool n_HasHAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasHAccuracy;
		}
#pragma warning restore 0169

		IntPtr id_hasHAccuracy;
		public bool HasHAccuracy {
			get {
				if (id_hasHAccuracy == IntPtr.Zero)
					id_hasHAccuracy = JNIEnv.GetMethodID (class_ref, "hasHAccuracy", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasHAccuracy);
			}
		}

		static Delegate cb_hasProvider;
#pragma warning disable 0169
		static Delegate GetHasProviderHandler ()
		{
			if (cb_hasProvider == null)
				cb_hasProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasProvider);
			return cb_hasProvider;
		}

		static bool n_HasProvider (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasProvider;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each member keeps its own ID field because each Java method has its own ID. Sharing one
		/// field between members would make a call reach the wrong method.
		/// </summary>
		IntPtr id_hasProvider;
		public bool HasProvider {
			get {
				if (id_hasProvider == IntPtr.Zero)
					id_hasProvider = JNIEnv.GetMethodID (class_ref, "hasProvider", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasProvider);
			}
		}

		static Delegate cb_hasSpeed;
#pragma warning disable 0169
		static Delegate GetHasSpeedHandler ()
		{
			if (cb_hasSpeed == null)
				cb_hasSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasSpeed);
			return cb_hasSpeed;
		}

		static bool n_HasSpeed (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasSpeed;
		}
#pragma warning restore 0169

		IntPtr id_hasSpeed;
		public bool HasSpeed {
			get {
				if (id_hasSpeed == IntPtr.Zero)
					id_hasSpeed = JNIEnv.GetMethodID (class_ref, "hasSpeed", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasSpeed);
			}
		}

		static Delegate cb_hasTime;
#pragma warning disable 0169
		static Delegate GetHasTimeHandler ()
		{
			if (cb_hasTime == null)
				cb_hasTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTime);
			return cb_hasTime;
		}

		static bool n_HasTime (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasTime;
		}
#pragma warning restore 0169

		IntPtr id_hasTime;
		public bool HasTime {
			get {
				if (id_hasTime == IntPtr.Zero)
					id_hasTime = JNIEnv.GetMethodID (class_ref, "hasTime", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasTime);
			}
		}

		static Delegate cb_hasVAccuracy;
#pragma warning disable 0169
		static Delegate GetHasVAccuracyHandler ()
		{
			if (cb_hasVAccuracy == null)
				cb_hasVAccuracy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasVAccuracy);
			return cb_hasVAccuracy;
		}

		static bool n_HasVAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasVAccuracy;
		}
#pragma warning restore 0169

		IntPtr id_hasVAccuracy;
		public bool HasVAccuracy {
			get {
				if (id_hasVAccuracy == IntPtr.Zero)
					id_hasVAccuracy = JNIEnv.GetMethodID (class_ref, "hasVAccuracy", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasVAccuracy);
			}
		}

		static Delegate cb_getProvider;
#pragma warning disable 0169
		static Delegate GetGetProviderHandler ()
		{
			if (cb_getProvider == null)
				cb_getProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProvider);
			return cb_getProvider;
		}

		/// <summary>
		/// Returns the peer's Provider as a Java int.
		/// </summary>
		static int n_GetProvider (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Provider;
		}
#pragma warning restore 0169

		IntPtr id_getProvider;
		/// <summary>
		/// "()I" maps to CallIntMethod; the Java int comes back as a 32-bit C# int.
		/// </summary>
		public int Provider {
			get {
				if (id_getProvider == IntPtr.Zero)
					id_getProvider = JNIEnv.GetMethodID (class_ref, "getProvider", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getProvider);
			}
		}

		static Delegate cb_getSpeed;
#pragma warning disable 0169
		static Delegate GetGetSpeedHandler ()
		{
			if (cb_getSpeed == null)
				cb_getSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSpeed);
			return cb_getSpeed;
		}

		static float n_GetSpeed (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Speed;
		}
#pragma warning restore 0169

		IntPtr id_getSpeed;
		public float Speed {
			get {
				if (id_getSpeed == IntPtr.Zero)
					id_getSpeed = JNIEnv.GetMethodID (class_ref, "getSpeed", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getSpeed);
			}
		}

		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTime);
			return cb_getTime;
		}

		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Time;
		}
#pragma warning restore 0169

		IntPtr id_getTime;
		/// <summary>
		/// "()J" is a Java long, which is 64-bit, so CallLongMethod is used and the result fits a
		/// C# long.
		/// </summary>
		public long Time {
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getTime);
			}
		}

		static Delegate cb_getVAccuracy;
#pragma warning disable 0169
		static Delegate GetGetVAccuracyHandler ()
		{
			if (cb_getVAccuracy == null)
				cb_getVAccuracy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetVAccuracy);
			return cb_getVAccuracy;
		}

		static float n_GetVAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VAccuracy;
		}
#pragma warning restore 0169

		IntPtr id_getVAccuracy;
		public float VAccuracy {
			get {
				if (id_getVAccuracy == IntPtr.Zero)
					id_getVAccuracy = JNIEnv.GetMethodID (class_ref, "getVAccuracy", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getVAccuracy);
			}
		}

		static Delegate cb_bearingTo_Lcom_belrovo_android_core_GLatLng_;
#pragma warning disable 0169
		static Delegate GetBearingTo_Lcom_belrovo_android_core_GLatLng_Handler ()
		{
			if (cb_bearingTo_Lcom_belrovo_android_core_GLatLng_ == null)
				cb_bearingTo_Lcom_belrovo_android_core_GLatLng_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_BearingTo_Lcom_belrovo_android_core_GLatLng_);
			return cb_bearingTo_Lcom_belrovo_android_core_GLatLng_;
		}

		/// <summary>
		/// Resolves both the target and the argument without taking ownership, because both
		/// references still belong to the native caller. The call then goes to the managed
		/// BearingTo.
		/// </summary>
		static float n_BearingTo_Lcom_belrovo_android_core_GLatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.IGLocation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.IGLatLng p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.BearingTo (p0);
		}
#pragma warning restore 0169

		IntPtr id_bearingTo_Lcom_belrovo_android_core_GLatLng_;
		/// <summary>
		/// The Java signature names one GLatLng argument and a float result. Arguments travel as a
		/// JValue array; here it is a single stack slot, which is freed when the method returns.
		/// </summary>
		public unsafe float BearingTo (global::com.belrovo.android.core.IGLatLng p0)
		{
			if (id_bearingTo_Lcom_belrovo_android_core_GLatLng_ == IntPtr.Zero)
				id_bearingTo_Lcom_belrovo_android_core_GLatLng_ = JNIEnv.GetMethodID (class_ref, "bearingTo", "(Lcom/belrovo/android/core/GLatLng;)F");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed as a zero handle, which Java sees as null. A non-null p0 must be
			// a Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallFloatMethod  (Handle, id_bearingTo_Lcom_belrovo_android_core_GLatLng_, __args);
		}

		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed clone into a new local reference, which is handed to
		/// the native caller as the return value.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		IntPtr id_clone;
		/// <summary>
		/// The Java signature returns a GLocation object.
		/// </summary>
		public global::com.belrovo.android.core.IGLocation Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/belrovo/android/core/GLocation;");
			// CallObjectMethod returns a local reference. TransferLocalRef gives it to the
			// resulting peer, so no separate DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_distanceTo_Lcom_belrovo_android_core_GLatLng_;
#pragma warning disable 0169
		static Delegate GetDistanceTo_Lcom_belrovo_android_core_GLatLng_Handler ()
		{
			if (cb_distanceTo_Lcom_belrovo_android_core_GLatLng_ == null)
				cb_distanceTo_Lcom_belrovo_android_core_GLatLng_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_DistanceTo_Lcom_belrovo_android_core_GLatLng_);
			return cb_distanceTo_Lcom_belrovo_android_core_GLatLng_;
		}

		/// <summary>
		/// Same pattern as n_BearingTo, but it forwards to DistanceTo.
		/// </summary>
		static float n_DistanceTo_Lcom_belrovo_android_core_GLatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.IGLocation __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.IGLatLng p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.DistanceTo (p0);
		}
#pragma warning restore 0169

		IntPtr id_distanceTo_Lcom_belrovo_android_core_GLatLng_;
		/// <summary>
		/// Same argument packing as BearingTo: one JValue holding the GLatLng handle, or zero for
		/// null.
		/// </summary>
		public unsafe float DistanceTo (global::com.belrovo.android.core.IGLatLng p0)
		{
			if (id_distanceTo_Lcom_belrovo_android_core_GLatLng_ == IntPtr.Zero)
				id_distanceTo_Lcom_belrovo_android_core_GLatLng_ = JNIEnv.GetMethodID (class_ref, "distanceTo", "(Lcom/belrovo/android/core/GLatLng;)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallFloatMethod  (Handle, id_distanceTo_Lcom_belrovo_android_core_GLatLng_, __args);
		}

		static Delegate cb_hasLocation;
#pragma warning disable 0169
		static Delegate GetHasLocationHandler ()
		{
			if (cb_hasLocation == null)
				cb_hasLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLocation);
			return cb_hasLocation;
		}

		static bool n_HasLocation (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasLocation;
		}
#pragma warning restore 0169

		IntPtr id_hasLocation;
		public bool HasLocation {
			get {
				if (id_hasLocation == IntPtr.Zero)
					id_hasLocation = JNIEnv.GetMethodID (class_ref, "hasLocation", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasLocation);
			}
		}

		static Delegate cb_getLatitude;
#pragma warning disable 0169
		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLatitude);
			return cb_getLatitude;
		}

		static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Latitude;
		}
#pragma warning restore 0169

		IntPtr id_getLatitude;
		/// <summary>
		/// "()D" returns a Java double through CallDoubleMethod.
		/// </summary>
		public double Latitude {
			get {
				if (id_getLatitude == IntPtr.Zero)
					id_getLatitude = JNIEnv.GetMethodID (class_ref, "getLatitude", "()D");
				return JNIEnv.CallDoubleMethod  (Handle, id_getLatitude);
			}
		}

		static Delegate cb_getLatitudeE6;
#pragma warning disable 0169
		static Delegate GetGetLatitudeE6Handler ()
		{
			if (cb_getLatitudeE6 == null)
				cb_getLatitudeE6 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLatitudeE6);
			return cb_getLatitudeE6;
		}

		static int n_GetLatitudeE6 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LatitudeE6;
		}
#pragma warning restore 0169

		IntPtr id_getLatitudeE6;
		/// <summary>
		/// Returns a Java int through CallIntMethod, just like Provider.
		/// </summary>
		public int LatitudeE6 {
			get {
				if (id_getLatitudeE6 == IntPtr.Zero)
					id_getLatitudeE6 = JNIEnv.GetMethodID (class_ref, "getLatitudeE6", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getLatitudeE6);
			}
		}

		static Delegate cb_getLongitude;
#pragma warning disable 0169
		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLongitude);
			return cb_getLongitude;
		}

		static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Longitude;
		}
#pragma warning restore 0169

		IntPtr id_getLongitude;
		public double Longitude {
			get {
				if (id_getLongitude == IntPtr.Zero)
					id_getLongitude = JNIEnv.GetMethodID (class_ref, "getLongitude", "()D");
				return JNIEnv.CallDoubleMethod  (Handle, id_getLongitude);
			}
		}

		static Delegate cb_getLongitudeE6;
#pragma warning disable 0169
		static Delegate GetGetLongitudeE6Handler ()
		{
			if (cb_getLongitudeE6 == null)
				cb_getLongitudeE6 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLongitudeE6);
			return cb_getLongitudeE6;
		}

		static int n_GetLongitudeE6 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LongitudeE6;
		}
#pragma warning restore 0169

		IntPtr id_getLongitudeE6;
		public int LongitudeE6 {
			get {
				if (id_getLongitudeE6 == IntPtr.Zero)
					id_getLongitudeE6 = JNIEnv.GetMethodID (class_ref, "getLongitudeE6", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getLongitudeE6);
			}
		}

		/// <summary>
		/// Links the Java class name to this managed type. java_class_ref and ThresholdType both
		/// read from it, so it must name the same Java type that Validate checks against.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/core/GLocation", typeof (IGLocationInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured in the constructor, not the interface class
		/// from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the managed type registered in _members, which is IGLocationInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
