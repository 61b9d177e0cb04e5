/*
 * Lets managed code call a Java SettingsApi through ISettingsApi and lets Java call managed
 * implementations. Its one method, CheckLocationSettings, sends a client and a settings request
 * and gets back a PendingResult. Outbound, both arguments go in a two-slot JValue array and the
 * returned local reference is handed to the managed wrapper. Inbound, the n_ method wraps both
 * argument handles, calls the managed implementation and turns its managed result back into a JNI
 * handle for Java. class_ref is created in the constructor and freed in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register ("com/elrevex/android/lost/api/SettingsApi", DoNotGenerateAcw=true)]
    internal class ISettingsApiInvoker : global::Java.Lang.Object, ISettingsApi {

        /// <summary>
        /// SettingsApi interface class, looked up once per type and used only by Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/elrevex/android/lost/api/SettingsApi");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ISettingsApiInvoker); }
        }

        /// <summary>
        /// Per-instance global reference to the object's runtime class; the method ID is resolved
        /// against it.
        /// </summary>
        IntPtr class_ref;

        public static ISettingsApi GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ISettingsApi> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // A handle that is not a SettingsApi throws InvalidCastException before the base
            // constructor sees it.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.elrevex.android.lost.api.SettingsApi"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The zero check and reset let Dispose run more than once without freeing the global
            // reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ISettingsApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass gives a local reference that ends with this JNI frame, so it is
            // promoted to a global one and the local one deleted.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_checkLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_;
        static Delegate GetCheckLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_Handler ()
        {
            // The Func has four IntPtr inputs (JNI env, this, client, request) and an IntPtr
            // result, matching the Java method's two object arguments and object return.
            if (cb_checkLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_ == null)
                cb_checkLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_);
            return cb_checkLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_;
        }

        static IntPtr n_CheckLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            ISettingsApi __this = global::Java.Lang.Object.GetObject<ISettingsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both argument handles remain owned by the Java caller; the wrappers borrow them for
            // this call.
            global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Elrevex.Android.Lost.Api.LocationSettingsRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed PendingResult into a local JNI handle that
            // becomes the Java method's return value.
            return JNIEnv.ToLocalJniHandle (__this.CheckLocationSettings (p0, p1));
        }

        IntPtr id_checkLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_;
        [Register ("checkLocationSettings", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationSettingsRequest;)Lcom/elrevex/android/lost/api/PendingResult;", "GetCheckLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_Handler")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult CheckLocationSettings (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.LocationSettingsRequest p1)
        {
            // Resolved on the first call against this instance's class, then reused.
            if (id_checkLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_ == IntPtr.Zero)
                id_checkLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_ = JNIEnv.GetMethodID (class_ref, "checkLocationSettings", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationSettingsRequest;)Lcom/elrevex/android/lost/api/PendingResult;");
            // Two slots, one for each argument, in the order the Java signature lists them.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // CallObjectMethod returns a local reference, and TransferLocalRef gives it to the new
            // PendingResult wrapper so the caller does not free it separately.
            return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_checkLocationSettings_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationSettingsRequest_, __args), JniHandleOwnership.TransferLocalRef);
        }
    }
}
