/*
 * Presents a Java object of type com/elrevex/android/lost/api/GeofencingApi as the managed
 * IGeofencingApi and carries calls in both directions. Outgoing, AddGeofences and RemoveGeofences
 * pack their arguments into JValue slots and call the Java method through a method ID cached per
 * instance and looked up on the object's own class. They then wrap the returned PendingResult.
 * Incoming, each n_ method is the target of a Get...Handler delegate: it turns raw JNI handles
 * into managed objects without taking ownership, calls the managed implementation, and returns a
 * new local reference. The constructor validates the handle and captures class_ref before any
 * call, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Com.Elrevex.Android.Lost.Api;
using Android.Runtime;
using Java.Lang;
using Android.Locations;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register ("com/elrevex/android/lost/api/GeofencingApi", DoNotGenerateAcw=true)]
    internal class IGeofencingApiInvoker : global::Java.Lang.Object, IGeofencingApi {

        /// <summary>
        /// Resolved once when the type is first used and read only by Validate; method lookups use
        /// the per-instance class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/elrevex/android/lost/api/GeofencingApi");

        /// <summary>
        /// Returns the per-instance class_ref, so it reflects the wrapped object's actual class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IGeofencingApiInvoker); }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class; it is zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns a managed wrapper for handle; transfer decides whether the caller's reference is
        /// taken over.
        /// </summary>
        public static IGeofencingApi GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IGeofencingApi> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs inside the base constructor call, so a handle that is not a GeofencingApi is
            // refused with InvalidCastException before any wrapper state is set.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.elrevex.android.lost.api.GeofencingApi"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The guard makes repeated Dispose calls delete the global reference only once; the
            // base Dispose then deals with the object's own handle.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IGeofencingApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class is fetched from Handle, the reference the base constructor stored, rather
            // than from the raw handle argument.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // A local reference is valid only during the current native frame, so a global one is
            // kept for later GetMethodID calls.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Lazily built delegate for the Java-to-managed addGeofences(LostApiClient,
        /// GeofencingRequest, PendingIntent) path; the static field keeps it alive.
        /// </summary>
        static Delegate cb_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_;
        static Delegate GetAddGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_Handler ()
        {
            // Built on the first request only. The Func takes five IntPtr inputs (JNI env, this
            // and three arguments) and returns an IntPtr.
            if (cb_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_ == null)
                cb_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_);
            return cb_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_;
        }

        /// <summary>
        /// Entry point when Java calls addGeofences on a managed implementation.
        /// </summary>
        static IntPtr n_AddGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // All four handles are borrowed from the Java caller, so each conversion uses
            // DoNotTransfer.
            global::Com.Elrevex.Android.Lost.Api.IGeofencingApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IGeofencingApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Elrevex.Android.Lost.Api.GeofencingRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.GeofencingRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Android.App.PendingIntent p2 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p2, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the PendingResult that the
            // managed method returns.
            return JNIEnv.ToLocalJniHandle (__this.AddGeofences (p0, p1, p2));
        }

        /// <summary>
        /// Per-instance method ID. The two addGeofences overloads differ only in the second
        /// parameter type of their descriptors.
        /// </summary>
        IntPtr id_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/interface[@name='GeofencingApi']/method[@name='addGeofences' and count(parameter)=3 and parameter[1][@type='com.elrevex.android.lost.api.LostApiClient'] and parameter[2][@type='com.elrevex.android.lost.api.GeofencingRequest'] and parameter[3][@type='android.app.PendingIntent']]"
        [Register ("addGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/GeofencingRequest;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;", "GetAddGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_Handler")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult AddGeofences (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.GeofencingRequest p1, global::Android.App.PendingIntent p2)
        {
            // The descriptor names GeofencingRequest as the second parameter, which selects this
            // overload over the List one.
            if (id_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_ == IntPtr.Zero)
                id_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "addGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/GeofencingRequest;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;");
            // The slots follow descriptor order: client, request, pending intent.
            JValue* __args = stackalloc JValue [3];
            // JValue takes the managed wrappers directly, so Java receives their JNI handles.
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // The PendingResult reference from Java belongs to the returned wrapper through
            // TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_GeofencingRequest_Landroid_app_PendingIntent_, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate for the Java-to-managed addGeofences overload that takes a java.util.List.
        /// </summary>
        static Delegate cb_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_;
        static Delegate GetAddGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_Handler ()
        {
            if (cb_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_ == null)
                cb_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_);
            return cb_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_;
        }

        /// <summary>
        /// Entry point when Java calls the List overload on a managed implementation.
        /// </summary>
        static IntPtr n_AddGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Elrevex.Android.Lost.Api.IGeofencingApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IGeofencingApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
            // JavaList presents the Java list as IList<IGeofence> without taking its reference,
            // since the caller still owns it.
            global::System.Collections.Generic.IList<global::Com.Elrevex.Android.Lost.Api.IGeofence> p1 = global::Android.Runtime.JavaList<global::Com.Elrevex.Android.Lost.Api.IGeofence>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Android.App.PendingIntent p2 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p2, JniHandleOwnership.DoNotTransfer);
            // The PendingResult goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.AddGeofences (p0, p1, p2));
        }

        /// <summary>
        /// Per-instance method ID for the List overload of addGeofences.
        /// </summary>
        IntPtr id_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/interface[@name='GeofencingApi']/method[@name='addGeofences' and count(parameter)=3 and parameter[1][@type='com.elrevex.android.lost.api.LostApiClient'] and parameter[2][@type='java.util.List&lt;com.elrevex.android.lost.api.Geofence&gt;'] and parameter[3][@type='android.app.PendingIntent']]"
        [Register ("addGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Ljava/util/List;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;", "GetAddGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_Handler")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult AddGeofences (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::System.Collections.Generic.IList<global::Com.Elrevex.Android.Lost.Api.IGeofence> p1, global::Android.App.PendingIntent p2)
        {
            // The descriptor names only Ljava/util/List; the element type is not part of it.
            if (id_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_ == IntPtr.Zero)
                id_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "addGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Ljava/util/List;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;");
            // The managed list becomes a Java list local reference that this method frees itself.
            // The client and pending intent, by contrast, are owned by their wrappers.
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Elrevex.Android.Lost.Api.IGeofence>.ToLocalJniHandle (p1);
            // Slot 1 holds that new list handle, not the managed list.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            // The result is wrapped before the list reference is deleted, so the list stays valid
            // for the whole Java call.
            global::Com.Elrevex.Android.Lost.Api.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_addGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Landroid_app_PendingIntent_, __args), JniHandleOwnership.TransferLocalRef);
            // Frees the list reference made above; the returned wrapper is unaffected.
            JNIEnv.DeleteLocalRef (native_p1);
            // The wrapper stays valid after the list is freed because it holds its own reference.
            return __ret;
        }

        /// <summary>
        /// Delegate for Java calling removeGeofences(LostApiClient, PendingIntent) on a managed
        /// implementation.
        /// </summary>
        static Delegate cb_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_;
        static Delegate GetRemoveGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_Handler ()
        {
            // This Func takes four IntPtr inputs because this overload has two arguments.
            if (cb_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_ == null)
                cb_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_);
            return cb_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_;
        }

        /// <summary>
        /// Converts the borrowed client and pending intent handles, then forwards to the managed
        /// RemoveGeofences.
        /// </summary>
        static IntPtr n_RemoveGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Elrevex.Android.Lost.Api.IGeofencingApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IGeofencingApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.App.PendingIntent p1 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The result is handed back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.RemoveGeofences (p0, p1));
        }

        /// <summary>
        /// Per-instance method ID for removeGeofences taking a pending intent.
        /// </summary>
        IntPtr id_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/interface[@name='GeofencingApi']/method[@name='removeGeofences' and count(parameter)=2 and parameter[1][@type='com.elrevex.android.lost.api.LostApiClient'] and parameter[2][@type='android.app.PendingIntent']]"
        [Register ("removeGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRemoveGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_Handler")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult RemoveGeofences (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Android.App.PendingIntent p1)
        {
            if (id_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_ == IntPtr.Zero)
                id_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "removeGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;");
            // Two slots in descriptor order: client, then pending intent.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // The returned wrapper owns the result reference through TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate for Java calling removeGeofences with a java.util.List of strings on a managed
        /// implementation.
        /// </summary>
        static Delegate cb_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_;
        static Delegate GetRemoveGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Handler ()
        {
            if (cb_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_ == null)
                cb_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_);
            return cb_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_;
        }

        /// <summary>
        /// Entry point for the list-of-strings overload coming from Java.
        /// </summary>
        static IntPtr n_RemoveGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Elrevex.Android.Lost.Api.IGeofencingApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IGeofencingApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The borrowed Java list is presented as IList<string> without taking its reference.
            global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            // The PendingResult goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.RemoveGeofences (p0, p1));
        }

        /// <summary>
        /// Per-instance method ID for the List overload of removeGeofences.
        /// </summary>
        IntPtr id_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/interface[@name='GeofencingApi']/method[@name='removeGeofences' and count(parameter)=2 and parameter[1][@type='com.elrevex.android.lost.api.LostApiClient'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register ("removeGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Ljava/util/List;)Lcom/elrevex/android/lost/api/PendingResult;", "GetRemoveGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_Handler")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult RemoveGeofences (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::System.Collections.Generic.IList<string> p1)
        {
            // Both removeGeofences overloads share a name; this descriptor, with Ljava/util/List,
            // picks the string-list one.
            if (id_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_ == IntPtr.Zero)
                id_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "removeGeofences", "(Lcom/elrevex/android/lost/api/LostApiClient;Ljava/util/List;)Lcom/elrevex/android/lost/api/PendingResult;");
            // Creates a Java list local reference from p1, which this method frees after the call.
            IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            // The call result is wrapped before the list reference is released.
            global::Com.Elrevex.Android.Lost.Api.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_removeGeofences_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
            // Frees the list reference; the returned PendingResult keeps its own.
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }
    }
}
