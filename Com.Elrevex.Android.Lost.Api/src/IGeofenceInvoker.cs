/*
 * Presents a Java object of type com/elrevex/android/lost/api/Geofence as the managed IGeofence.
 * The constructor checks the handle against that Java type. It then holds a global reference to
 * the object's own class for method lookups, and Dispose releases that reference. Reading
 * RequestId calls Java getRequestId through JNI. n_GetRequestId serves the other direction,
 * letting Java read RequestId from a managed IGeofence.
 */
using System;
using System.Text;
using Android.App;
using Com.Elrevex.Android.Lost.Api;
using Android.Runtime;
using Java.Lang;
using Android.Locations;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register ("com/elrevex/android/lost/api/Geofence", DoNotGenerateAcw=true)]
    internal class IGeofenceInvoker : global::Java.Lang.Object, IGeofence {

        /// <summary>
        /// Resolved once when the type is first used; Validate tests every incoming handle against
        /// it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/elrevex/android/lost/api/Geofence");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IGeofenceInvoker); }
        }

        /// <summary>
        /// Per-instance global reference to the runtime class of the wrapped object, used for
        /// GetMethodID.
        /// </summary>
        IntPtr class_ref;

        public static IGeofence GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IGeofence> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // A handle of another Java type fails here with InvalidCastException before the base
            // constructor takes it.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.elrevex.android.lost.api.Geofence"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Releases the class reference and sets it to zero, so a second Dispose does not
            // delete it twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IGeofenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global one so it stays
            // valid after this call, and then the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_getRequestId;
        static Delegate GetGetRequestIdHandler ()
        {
            // The delegate is built once and kept in a static field, so it stays referenced while
            // Java may still call it.
            if (cb_getRequestId == null)
                cb_getRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestId);
            return cb_getRequestId;
        }

        static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
        {
            // Uses DoNotTransfer because the Java caller still owns native__this.
            global::Com.Elrevex.Android.Lost.Api.IGeofence __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IGeofence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string goes back to Java as a new Java string local reference.
            return JNIEnv.NewString (__this.RequestId);
        }

        IntPtr id_getRequestId;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/interface[@name='Geofence']/method[@name='getRequestId' and count(parameter)=0]"
        [Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler")]
        public unsafe string RequestId {
            get {
                // The ID is cached per instance because class_ref is this object's own class.
                if (id_getRequestId == IntPtr.Zero)
                    id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString free the Java string once it has been read.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
