/*
 * Wraps a Java location-settings request so managed code can read its list of location requests
 * and its NeedBle flag, and lets a managed subclass override both getters. Each property calls
 * Java virtually when the object is exactly this type and non-virtually otherwise. The n_ methods
 * and the Get...Handler methods let Java call back into a managed override. Instances come from
 * the runtime or from a subclass, and the partial class also holds the nested Builder.
 */
using System;
using Java.Lang;
using Java.Util;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Elrevex.Android.Lost.Api
{
  
    // Metadata.xml XPath class reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsRequest']"
    [Register("com/elrevex/android/lost/api/LocationSettingsRequest", DoNotGenerateAcw=true)]
    public partial class LocationSettingsRequest : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass caches the found class in java_class_handle on the first read and
                // reuses it after that.
                return JNIEnv.FindClass ("com/elrevex/android/lost/api/LocationSettingsRequest", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (LocationSettingsRequest); }
        }

        /// <summary>
        /// Protected, so managed code gets instances either through the runtime wrapping a Java
        /// object or through a subclass.
        /// </summary>
        protected LocationSettingsRequest (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }


        /// <summary>
        /// Holds the callback delegate, created once by GetGetLocationRequestsHandler.
        /// </summary>
        static Delegate cb_getLocationRequests;

        static IntPtr id_getLocationRequests;

        public virtual IList<LocationRequest> LocationRequests {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsRequest']/method[@name='getLocationRequests' and count(parameter)=0]"
            [Register ("getLocationRequests", "()Ljava/util/List;", "GetGetLocationRequestsHandler")]
            get {
                if (id_getLocationRequests == IntPtr.Zero)
                    id_getLocationRequests = JNIEnv.GetMethodID (class_ref, "getLocationRequests", "()Ljava/util/List;");

                // When the object is exactly LocationSettingsRequest the call is an ordinary
                // virtual Java call. For a managed subclass it calls the Java base method
                // non-virtually, so an override that calls base.LocationRequests reaches Java
                // instead of looping back into itself through n_GetLocationRequests.
                if (GetType () == ThresholdType)
                    return JavaList<LocationRequest>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLocationRequests), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList<LocationRequest>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocationRequests", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java reaches this when getLocationRequests is called on the Java peer of a managed
        /// object. It finds the managed object without taking over the reference (DoNotTransfer),
        /// reads the possibly overridden property, and returns a local reference to a Java list.
        /// </summary>
        static IntPtr n_GetLocationRequests (IntPtr jnienv, IntPtr native__this)
        {
            LocationSettingsRequest __this = global::Java.Lang.Object.GetObject<LocationSettingsRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<LocationRequest>.ToLocalJniHandle (__this.LocationRequests);
        }

        static Delegate GetGetLocationRequestsHandler ()
        {
            // The delegate is built once and kept in the static field, which keeps it reachable
            // for as long as the class is loaded.
            if (cb_getLocationRequests == null)
                cb_getLocationRequests = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationRequests);
            return cb_getLocationRequests;
        }

        static Delegate cb_getNeedBle;

        static IntPtr id_getNeedBle;

        public virtual bool NeedBle {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsRequest']/method[@name='getNeedBle' and count(parameter)=0]"
            [Register ("getNeedBle", "()Z", "GetGetNeedBleHandler")]
            get {
                if (id_getNeedBle == IntPtr.Zero)
                    id_getNeedBle = JNIEnv.GetMethodID (class_ref, "getNeedBle", "()Z");

                // Same virtual or non-virtual choice as LocationRequests, so a subclass override
                // can call base.NeedBle safely without recursion.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_getNeedBle);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNeedBle", "()Z"));
            }
        }

        /// <summary>
        /// Java-to-managed callback for getNeedBle; the managed bool is returned to Java as a JNI
        /// boolean.
        /// </summary>
        static bool n_GetNeedBle (IntPtr jnienv, IntPtr native__this)
        {
            LocationSettingsRequest __this = global::Java.Lang.Object.GetObject<LocationSettingsRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NeedBle;
        }

        static Delegate GetGetNeedBleHandler ()
        {
            // Created on first request and reused afterwards, matching the pattern used for the
            // getLocationRequests handler.
            if (cb_getNeedBle == null)
                cb_getNeedBle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetNeedBle);
            return cb_getNeedBle;
        }
    }
}
