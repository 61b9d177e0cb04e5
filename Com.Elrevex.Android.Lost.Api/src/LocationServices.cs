/*
 * Exposes three static Java fields, the fused location, geofencing and settings APIs, as managed
 * interfaces. Each one is read from the Java class on every access, with its field ID cached after
 * the first lookup. The public constructor creates a matching Java instance, and it picks the Java
 * class by whether the managed object is exactly this type or a subclass.
 */
using System;
using Android.Runtime;
using Com.Elrevex.Android.Lost.Api;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register("com/elrevex/android/lost/api/LocationServices", DoNotGenerateAcw = true)]
    public class LocationServices : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass fills java_class_handle on first use, and every later call returns that cached
        /// class.
        /// </summary>
        internal static IntPtr class_ref { get { return JNIEnv.FindClass("com/elrevex/android/lost/api/LocationServices", ref java_class_handle); } }

        protected override IntPtr ThresholdClass { get { return class_ref; } }
        protected override Type ThresholdType { get { return typeof(LocationServices); } }
        /// <summary>
        /// Lets the runtime or a subclass wrap an existing Java instance without creating a new
        /// one.
        /// </summary>
        protected LocationServices(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationServices']/constructor[@name='LocationServices' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public LocationServices() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the object is being built around an existing Java
            // instance, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, StartCreateInstance with GetType() creates an instance
                // of the subclass's own Java class. FinishCreateInstance then runs its ()V
                // constructor.
                if (GetType () != typeof (LocationServices)) {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                    return;
                }

                // Otherwise the plain Java class is created through its no-argument <init>, whose
                // method ID is kept in id_ctor for later constructions.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
            } finally {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationServices']/field[@name='FusedLocationApi']"
        [Register("FusedLocationApi")]
        public static global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi FusedLocationApi
        {
            get {
                // Only the field ID is cached; the static field's current value is read from Java
                // each time the property is used.
                if (FusedLocationApi_jfieldId == IntPtr.Zero)
                    FusedLocationApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FusedLocationApi", "Lcom/elrevex/android/lost/api/FusedLocationProviderApi;");
                // The Java object is wrapped as the IFusedLocationProviderApi interface, and
                // TransferLocalRef gives the local reference to that wrapper.
                return Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (JNIEnv.GetStaticObjectField (class_ref, FusedLocationApi_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        static IntPtr FusedLocationApi_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationServices']/field[@name='GeofencingApi']"
        [Register("GeofencingApi")]
        public static global::Com.Elrevex.Android.Lost.Api.IGeofencingApi GeofencingApi
        {
            get {
                if (GeofencingApi_jfieldId == IntPtr.Zero)
                    GeofencingApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GeofencingApi", "Lcom/elrevex/android/lost/api/GeofencingApi;");
                // Same pattern as FusedLocationApi: the field is read fresh and wrapped as
                // IGeofencingApi.
                return Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IGeofencingApi> (JNIEnv.GetStaticObjectField (class_ref, GeofencingApi_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        static IntPtr GeofencingApi_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationServices']/field[@name='SettingsApi']"
        [Register("SettingsApi")]
        public static global::Com.Elrevex.Android.Lost.Api.ISettingsApi SettingsApi
        {
            get {
                if (SettingsApi_jfieldId == IntPtr.Zero)
                    SettingsApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SettingsApi", "Lcom/elrevex/android/lost/api/SettingsApi;");
                // Same pattern again, here wrapped as ISettingsApi.
                return Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ISettingsApi> (JNIEnv.GetStaticObjectField (class_ref, SettingsApi_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        static IntPtr SettingsApi_jfieldId;
    }
}
