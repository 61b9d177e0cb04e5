/*
 * Lets managed code hold a Java LocationCallback as an ILocationCallback, and lets Java call into
 * managed implementations of it. Going out, OnLocationAvailability and OnLocationResult put their
 * argument in a one-slot JValue array and call the Java method, found through the wrapped object's
 * own class. Coming in, each static n_ method is reached through a delegate that its Get...Handler
 * builds lazily and that the Register attribute names; it wraps the raw JNI handles and forwards
 * to the managed object. The constructor sets class_ref before any outbound call can run, and
 * Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register ("com/elrevex/android/lost/api/LocationCallback", DoNotGenerateAcw=true)]
    internal class ILocationCallbackInvoker : global::Java.Lang.Object, ILocationCallback {

        /// <summary>
        /// Class of the LocationCallback interface, looked up once when the type is first used;
        /// Validate tests incoming handles against it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/elrevex/android/lost/api/LocationCallback");

        /// <summary>
        /// Reports the wrapped object's runtime class, not the interface, because class_ref is
        /// taken from the instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ILocationCallbackInvoker); }
        }

        /// <summary>
        /// Global reference to this instance's runtime class; the method IDs below are resolved
        /// against it, which is why they are cached per instance rather than in static fields.
        /// </summary>
        IntPtr class_ref;

        public static ILocationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ILocationCallback> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle whose object is not a LocationCallback
        /// throws InvalidCastException before any wrapper takes it over.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.elrevex.android.lost.api.LocationCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after the delete makes a second Dispose skip the release instead of deleting
            // the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILocationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame, so it is promoted to a global one kept for the wrapper's lifetime and the
            // local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_;
        /// <summary>
        /// Builds the JNI-callable delegate on the first request and hands back the same delegate
        /// afterwards; Java calls to onLocationAvailability reach the n_ method below through it.
        /// </summary>
        static Delegate GetOnLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_Handler ()
        {
            if (cb_onLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_ == null)
                cb_onLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_);
            return cb_onLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_;
        }

        static void n_OnLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both handles stay owned by the Java caller (DoNotTransfer); the managed wrappers
            // only borrow them for this call.
            ILocationCallback __this = global::Java.Lang.Object.GetObject<ILocationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Elrevex.Android.Lost.Api.LocationAvailability p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationAvailability> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnLocationAvailability (p0);
        }

        IntPtr id_onLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_;
        [Register ("onLocationAvailability", "(Lcom/elrevex/android/lost/api/LocationAvailability;)V", "GetOnLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_Handler")]
        public unsafe void OnLocationAvailability (global::Com.Elrevex.Android.Lost.Api.LocationAvailability p0)
        {
            // Resolved on the first call and reused afterwards by this instance.
            if (id_onLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_ == IntPtr.Zero)
                id_onLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_ = JNIEnv.GetMethodID (class_ref, "onLocationAvailability", "(Lcom/elrevex/android/lost/api/LocationAvailability;)V");
            // The single argument goes in a stack-allocated JValue, which is freed when the method
            // returns.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onLocationAvailability_Lcom_elrevex_android_lost_api_LocationAvailability_, __args);
        }

        static Delegate cb_onLocationResult_Lcom_elrevex_android_lost_api_LocationResult_;
        /// <summary>
        /// Same lazy, build-once caching as the availability handler, here for onLocationResult.
        /// </summary>
        static Delegate GetOnLocationResult_Lcom_elrevex_android_lost_api_LocationResult_Handler ()
        {
            if (cb_onLocationResult_Lcom_elrevex_android_lost_api_LocationResult_ == null)
                cb_onLocationResult_Lcom_elrevex_android_lost_api_LocationResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationResult_Lcom_elrevex_android_lost_api_LocationResult_);
            return cb_onLocationResult_Lcom_elrevex_android_lost_api_LocationResult_;
        }

        static void n_OnLocationResult_Lcom_elrevex_android_lost_api_LocationResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILocationCallback __this = global::Java.Lang.Object.GetObject<ILocationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Elrevex.Android.Lost.Api.LocationResult p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationResult> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnLocationResult (p0);
        }

        IntPtr id_onLocationResult_Lcom_elrevex_android_lost_api_LocationResult_;
        [Register ("onLocationResult", "(Lcom/elrevex/android/lost/api/LocationResult;)V", "GetOnLocationResult_Lcom_elrevex_android_lost_api_LocationResult_Handler")]
        public unsafe void OnLocationResult (global::Com.Elrevex.Android.Lost.Api.LocationResult p0)
        {
            if (id_onLocationResult_Lcom_elrevex_android_lost_api_LocationResult_ == IntPtr.Zero)
                id_onLocationResult_Lcom_elrevex_android_lost_api_LocationResult_ = JNIEnv.GetMethodID (class_ref, "onLocationResult", "(Lcom/elrevex/android/lost/api/LocationResult;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // p0 is already a Java object, so unlike a string argument no temporary local
            // reference is created or freed around this call.
            JNIEnv.CallVoidMethod (Handle, id_onLocationResult_Lcom_elrevex_android_lost_api_LocationResult_, __args);
        }
    }
}
