/*
 * Wraps the Java builder for location-settings requests. The constructor creates a Java builder,
 * and AddLocationRequest, AddAllLocationRequests and SetNeedBle forward to it, wrapping the
 * builder that Java returns so calls can be chained. Build asks the Java builder for a
 * LocationSettingsRequest. The wrapper keeps no instance fields, so all builder state lives on the
 * Java side in the order the calls reach it. Each method looks up its Java method ID once and
 * caches it in a static field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Com.Elrevex.Android.Lost.Api
{
    public partial class LocationSettingsRequest
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsRequest.Builder']"
        [Register("com/elrevex/android/lost/api/LocationSettingsRequest$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            internal static IntPtr java_class_handle;
            /// <summary>
            /// The $ in the name is how JNI refers to the nested Java class Builder inside
            /// LocationSettingsRequest.
            /// </summary>
            internal static IntPtr class_ref { get { return JNIEnv.FindClass("com/elrevex/android/lost/api/LocationSettingsRequest$Builder", ref java_class_handle); } }

            protected override IntPtr ThresholdClass { get { return class_ref; } }
            protected override Type ThresholdType { get { return typeof(LocationSettingsRequest.Builder); } }
            /// <summary>
            /// Lets the runtime wrap a Java builder it already holds, for example the one returned
            /// from each chaining call.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsRequest.Builder']/constructor[@name='LocationSettingsRequest.Builder' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public Builder() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle that is already present means this wrapper belongs to an existing Java
                // builder, so construction stops here.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    if (GetType () != typeof (LocationSettingsRequest.Builder)) {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                        return;
                    }

                    // Creates the Java builder through its no-argument constructor:
                    // StartCreateInstance allocates it, SetHandle gives this wrapper the local
                    // reference, and FinishCreateInstance runs the constructor.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsRequest.Builder']/method[@name='addAllLocationRequests' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.elrevex.android.lost.api.LocationRequest&gt;']]"
            [Register("addAllLocationRequests", "(Ljava/util/Collection;)Lcom/elrevex/android/lost/api/LocationSettingsRequest$Builder;", "")]
            public unsafe LocationSettingsRequest.Builder AddAllLocationRequests(System.Collections.Generic.ICollection<LocationRequest> p0)
            {
                if (id_addAllLocationRequests_Ljava_util_Collection_ == IntPtr.Zero)
                    id_addAllLocationRequests_Ljava_util_Collection_ = JNIEnv.GetMethodID(class_ref, "addAllLocationRequests", "(Ljava/util/Collection;)Lcom/elrevex/android/lost/api/LocationSettingsRequest$Builder;");
                // JavaCollection.ToLocalJniHandle converts p0 into a Java collection and returns a
                // local reference that this method must free.
                IntPtr native_p0 = JavaCollection<global::Com.Elrevex.Android.Lost.Api.LocationRequest>.ToLocalJniHandle(p0);

                try {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_p0);
                    // The builder Java returns is wrapped and handed back for chaining, with the
                    // wrapper owning that reference.
                    return Java.Lang.Object.GetObject<LocationSettingsRequest.Builder>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_addAllLocationRequests_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Runs even if the Java call throws, so the temporary collection reference is
                    // always released; the returned builder reference is separate and is not
                    // affected.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            static IntPtr id_addAllLocationRequests_Ljava_util_Collection_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsRequest.Builder']/method[@name='addLocationRequest' and count(parameter)=1 and parameter[1][@type='com.elrevex.android.lost.api.LocationRequest']]"
            [Register("addLocationRequest", "(Lcom/elrevex/android/lost/api/LocationRequest;)Lcom/elrevex/android/lost/api/LocationSettingsRequest$Builder;", "")]
            public unsafe LocationSettingsRequest.Builder AddLocationRequest(LocationRequest p0)
            {
                if (id_addLocationRequest_Lcom_elrevex_android_lost_api_LocationRequest_ == IntPtr.Zero)
                    id_addLocationRequest_Lcom_elrevex_android_lost_api_LocationRequest_ = JNIEnv.GetMethodID(class_ref, "addLocationRequest", "(Lcom/elrevex/android/lost/api/LocationRequest;)Lcom/elrevex/android/lost/api/LocationSettingsRequest$Builder;");
                JValue* __args = stackalloc JValue[1];
                // Passes the Java object behind the LocationRequest wrapper p0 as the single
                // argument.
                __args[0] = new JValue(p0);
                return Java.Lang.Object.GetObject<LocationSettingsRequest.Builder>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_addLocationRequest_Lcom_elrevex_android_lost_api_LocationRequest_, __args), JniHandleOwnership.TransferLocalRef);
            }
            static IntPtr id_addLocationRequest_Lcom_elrevex_android_lost_api_LocationRequest_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsRequest.Builder']/method[@name='build' and count(parameter)=0]"
            [Register("build", "()Lcom/elrevex/android/lost/api/LocationSettingsRequest;", "")]
            public unsafe LocationSettingsRequest Build()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/elrevex/android/lost/api/LocationSettingsRequest;");
                // This is the managed way to get a LocationSettingsRequest without subclassing,
                // since that class has no public constructor.
                return Java.Lang.Object.GetObject<LocationSettingsRequest>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_build), JniHandleOwnership.TransferLocalRef);
            }
            static IntPtr id_build;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsRequest.Builder']/method[@name='setNeedBle' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setNeedBle", "(Z)Lcom/elrevex/android/lost/api/LocationSettingsRequest$Builder;", "")]
            public unsafe LocationSettingsRequest.Builder SetNeedBle(bool p0)
            {
                if (id_setNeedBle_Z == IntPtr.Zero)
                    id_setNeedBle_Z = JNIEnv.GetMethodID(class_ref, "setNeedBle", "(Z)Lcom/elrevex/android/lost/api/LocationSettingsRequest$Builder;");
                JValue* __args = stackalloc JValue[1];
                // The bool becomes the JNI boolean that the Java setter's Z parameter expects.
                __args[0] = new JValue(p0);
                // Wraps the returned Java builder so the next call can be chained onto it.
                return Java.Lang.Object.GetObject<LocationSettingsRequest.Builder>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setNeedBle_Z, __args), JniHandleOwnership.TransferLocalRef);
            }
            static IntPtr id_setNeedBle_Z;
        }
    }
}
