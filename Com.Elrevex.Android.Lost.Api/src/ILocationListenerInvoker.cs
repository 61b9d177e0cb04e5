/*
 * Lets managed code use a Java LocationListener as an ILocationListener and lets Java reach
 * managed listeners. Outbound, the four methods look up their Java method on the object's runtime
 * class, cache the ID per instance and call it with one JValue argument. Inbound, each static n_
 * method, reached through a lazily built delegate named in its Register attribute, turns the JNI
 * handles into managed values and forwards to the managed listener. The two provider methods also
 * convert strings: Java strings are read into managed strings coming in, and managed strings
 * become temporary Java strings going out.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register ("com/elrevex/android/lost/api/LocationListener", DoNotGenerateAcw=true)]
    internal class ILocationListenerInvoker : global::Java.Lang.Object, ILocationListener {

        /// <summary>
        /// Interface class, found once per type; it serves only the instance check in Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/elrevex/android/lost/api/LocationListener");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ILocationListenerInvoker); }
        }

        /// <summary>
        /// Per-instance global reference to the object's real class, used both as ThresholdClass
        /// and for method ID lookups; released in Dispose.
        /// </summary>
        IntPtr class_ref;

        public static ILocationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ILocationListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // A handle that does not implement LocationListener throws InvalidCastException here,
            // before the base constructor sees it.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.elrevex.android.lost.api.LocationListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The reference is cleared after release so repeated Dispose calls do not free it
            // again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILocationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is turned into a global one so it survives past this JNI
            // frame, then the local one is dropped to keep the local reference table from filling.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onLocationChanged_Landroid_location_Location_;
        /// <summary>
        /// The delegate is created once and returned on every later call, so repeated registration
        /// reuses it.
        /// </summary>
        static Delegate GetOnLocationChanged_Landroid_location_Location_Handler ()
        {
            if (cb_onLocationChanged_Landroid_location_Location_ == null)
                cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationChanged_Landroid_location_Location_);
            return cb_onLocationChanged_Landroid_location_Location_;
        }

        static void n_OnLocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The Location is wrapped without taking ownership, since the Java caller still holds
            // the reference.
            ILocationListener __this = global::Java.Lang.Object.GetObject<ILocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnLocationChanged (p0);
        }

        IntPtr id_onLocationChanged_Landroid_location_Location_;
        [Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler")]
        public unsafe void OnLocationChanged (global::Android.Locations.Location p0)
        {
            // The ID lookup happens only on the first call; an unset field is IntPtr.Zero.
            if (id_onLocationChanged_Landroid_location_Location_ == IntPtr.Zero)
                id_onLocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onLocationChanged", "(Landroid/location/Location;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onLocationChanged_Landroid_location_Location_, __args);
        }

        static Delegate cb_onProviderDisabled_Ljava_lang_String_;
        static Delegate GetOnProviderDisabled_Ljava_lang_String_Handler ()
        {
            if (cb_onProviderDisabled_Ljava_lang_String_ == null)
                cb_onProviderDisabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProviderDisabled_Ljava_lang_String_);
            return cb_onProviderDisabled_Ljava_lang_String_;
        }

        static void n_OnProviderDisabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILocationListener __this = global::Java.Lang.Object.GetObject<ILocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string; the handle itself stays with the
            // Java caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnProviderDisabled (p0);
        }

        IntPtr id_onProviderDisabled_Ljava_lang_String_;
        [Register ("onProviderDisabled", "(Ljava/lang/String;)V", "GetOnProviderDisabled_Ljava_lang_String_Handler")]
        public unsafe void OnProviderDisabled (string p0)
        {
            if (id_onProviderDisabled_Ljava_lang_String_ == IntPtr.Zero)
                id_onProviderDisabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProviderDisabled", "(Ljava/lang/String;)V");
            // NewString creates a local reference holding a Java copy of p0, which the call below
            // receives.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            // The try/finally frees the temporary string's local reference even when the Java
            // method throws, so failing calls leave no reference behind.
            try {
                JNIEnv.CallVoidMethod (Handle, id_onProviderDisabled_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_onProviderEnabled_Ljava_lang_String_;
        static Delegate GetOnProviderEnabled_Ljava_lang_String_Handler ()
        {
            if (cb_onProviderEnabled_Ljava_lang_String_ == null)
                cb_onProviderEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProviderEnabled_Ljava_lang_String_);
            return cb_onProviderEnabled_Ljava_lang_String_;
        }

        static void n_OnProviderEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILocationListener __this = global::Java.Lang.Object.GetObject<ILocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as for onProviderDisabled: the managed string is a copy and the
            // handle is not taken over.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnProviderEnabled (p0);
        }

        IntPtr id_onProviderEnabled_Ljava_lang_String_;
        [Register ("onProviderEnabled", "(Ljava/lang/String;)V", "GetOnProviderEnabled_Ljava_lang_String_Handler")]
        public unsafe void OnProviderEnabled (string p0)
        {
            if (id_onProviderEnabled_Ljava_lang_String_ == IntPtr.Zero)
                id_onProviderEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProviderEnabled", "(Ljava/lang/String;)V");
            // As in OnProviderDisabled, a temporary Java string is created for the call and
            // deleted in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_onProviderEnabled_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
