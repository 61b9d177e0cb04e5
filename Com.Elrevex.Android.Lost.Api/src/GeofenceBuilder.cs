/*
 * Drives a Java Geofence$Builder object over JNI. A caller constructs a GeofenceBuilder, chains
 * setter calls, and finishes with Build, which hands back the Java result as an IGeofence. Each
 * setter packs its arguments into JValue slots, calls the Java method of the same name and wraps
 * the builder that Java returns, so a chain keeps following whatever object Java hands back. The
 * Java class reference and every method ID are looked up on first use and cached in static fields
 * shared by all instances. Arguments are not checked on the managed side.
 */
using System;
using Android.App;
using Com.Elrevex.Android.Lost.Api;
using Android.Runtime;
using Java.Lang;
using Android.Locations;

namespace Com.Elrevex.Android.Lost.Api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence.Builder']"
    [global::Android.Runtime.Register("com/elrevex/android/lost/api/Geofence$Builder", DoNotGenerateAcw=true)]
    public sealed class GeofenceBuilder : global::Java.Lang.Object
    {

        /// <summary>
        /// Cache for the Java class reference; class_ref passes it by ref so FindClass can fill it
        /// on the first read and hand it back on later reads.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Hides the base class_ref so that constructor and method ID lookups in this type resolve
        /// against the Builder class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/elrevex/android/lost/api/Geofence$Builder", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (GeofenceBuilder); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists, and transfer tells the base whether this
        /// wrapper takes over that reference. GetObject uses this form when a setter receives a
        /// builder back from Java.
        /// </summary>
        internal GeofenceBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID of the no-argument Java constructor, filled on the first construction.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence.Builder']/constructor[@name='Geofence.Builder' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe GeofenceBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base was given IntPtr.Zero, so a nonzero Handle here means a Java peer is
            // already attached, and creating another would give one wrapper two Java objects.
            if (Handle != IntPtr.Zero) return;
            if (GetType () != typeof (GeofenceBuilder)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }
            // Looks up <init> with descriptor ()V only once; every later instance reuses the ID.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // StartCreateInstance allocates the Java object and returns a local reference that the
            // wrapper takes over. FinishCreateInstance then runs the Java constructor on it, so
            // the managed Handle is already set when the constructor body runs.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Cached method ID for build(), shared by all instances.
        /// </summary>
        static IntPtr id_build;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence.Builder']/method[@name='build' and count(parameter)=0]"
        [global::Android.Runtime.Register ("build", "()Lcom/elrevex/android/lost/api/Geofence;", "")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.IGeofence Build ()
        {
            // The descriptor must match the Java return type Geofence exactly, or GetMethodID
            // finds no method.
            if (id_build == IntPtr.Zero)
                id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/elrevex/android/lost/api/Geofence;");
            // The returned local reference goes to GetObject with TransferLocalRef, so the managed
            // IGeofence owns it and no separate DeleteLocalRef is needed.
            return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IGeofence> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached ID for setCircularRegion with descriptor (DDF): two doubles, then a float.
        /// </summary>
        static IntPtr id_setCircularRegion_DDF;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence.Builder']/method[@name='setCircularRegion' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='float']]"
        [global::Android.Runtime.Register ("setCircularRegion", "(DDF)Lcom/elrevex/android/lost/api/Geofence$Builder;", "")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder SetCircularRegion (double p0, double p1, float p2)
        {
            if (id_setCircularRegion_DDF == IntPtr.Zero)
                id_setCircularRegion_DDF = JNIEnv.GetMethodID (class_ref, "setCircularRegion", "(DDF)Lcom/elrevex/android/lost/api/Geofence$Builder;");
            // Three stack slots are filled in the order of the (DDF) descriptor. For example,
            // SetCircularRegion(1.5, 2.5, 100f) puts 1.5 in slot 0, 2.5 in slot 1 and 100f in slot
            // 2. Swapping slots would hand the values to the wrong Java parameters.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // Returns the builder that Java returns, not this, so a chain such as new
            // GeofenceBuilder().SetRequestId(id).SetCircularRegion(...) follows the object each
            // call returns.
            return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder> (JNIEnv.CallObjectMethod (Handle, id_setCircularRegion_DDF, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached ID for setExpirationDuration, which takes a Java long (J).
        /// </summary>
        static IntPtr id_setExpirationDuration_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence.Builder']/method[@name='setExpirationDuration' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register ("setExpirationDuration", "(J)Lcom/elrevex/android/lost/api/Geofence$Builder;", "")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder SetExpirationDuration (long p0)
        {
            if (id_setExpirationDuration_J == IntPtr.Zero)
                id_setExpirationDuration_J = JNIEnv.GetMethodID (class_ref, "setExpirationDuration", "(J)Lcom/elrevex/android/lost/api/Geofence$Builder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // p0 crosses unchanged as a 64-bit Java long, so Geofence.NeverExpire arrives as -1.
            return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder> (JNIEnv.CallObjectMethod (Handle, id_setExpirationDuration_J, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached ID for setLoiteringDelay, which takes a Java int (I).
        /// </summary>
        static IntPtr id_setLoiteringDelay_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence.Builder']/method[@name='setLoiteringDelay' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("setLoiteringDelay", "(I)Lcom/elrevex/android/lost/api/Geofence$Builder;", "")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder SetLoiteringDelay (int p0)
        {
            if (id_setLoiteringDelay_I == IntPtr.Zero)
                id_setLoiteringDelay_I = JNIEnv.GetMethodID (class_ref, "setLoiteringDelay", "(I)Lcom/elrevex/android/lost/api/Geofence$Builder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Geofence.LoiteringDelayNone (-1) is an int and can be passed here as is.
            return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder> (JNIEnv.CallObjectMethod (Handle, id_setLoiteringDelay_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached ID for setNotificationResponsiveness, which takes a Java int.
        /// </summary>
        static IntPtr id_setNotificationResponsiveness_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence.Builder']/method[@name='setNotificationResponsiveness' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("setNotificationResponsiveness", "(I)Lcom/elrevex/android/lost/api/Geofence$Builder;", "")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder SetNotificationResponsiveness (int p0)
        {
            if (id_setNotificationResponsiveness_I == IntPtr.Zero)
                id_setNotificationResponsiveness_I = JNIEnv.GetMethodID (class_ref, "setNotificationResponsiveness", "(I)Lcom/elrevex/android/lost/api/Geofence$Builder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // As with the other setters, the result is wrapped with TransferLocalRef, so the
            // returned wrapper owns its local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder> (JNIEnv.CallObjectMethod (Handle, id_setNotificationResponsiveness_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached ID for setRequestId, whose parameter is a java.lang.String.
        /// </summary>
        static IntPtr id_setRequestId_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence.Builder']/method[@name='setRequestId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setRequestId", "(Ljava/lang/String;)Lcom/elrevex/android/lost/api/Geofence$Builder;", "")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder SetRequestId (string p0)
        {
            if (id_setRequestId_Ljava_lang_String_ == IntPtr.Zero)
                id_setRequestId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRequestId", "(Ljava/lang/String;)Lcom/elrevex/android/lost/api/Geofence$Builder;");
            // The managed string has to become a Java string before the call. NewString yields a
            // local reference that this method owns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The try/finally releases that reference whether the Java call returns or throws.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder> (JNIEnv.CallObjectMethod (Handle, id_setRequestId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the argument string is deleted here; the returned builder's reference
                // belongs to its wrapper.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached ID for setTransitionTypes, which takes a Java int.
        /// </summary>
        static IntPtr id_setTransitionTypes_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Geofence.Builder']/method[@name='setTransitionTypes' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("setTransitionTypes", "(I)Lcom/elrevex/android/lost/api/Geofence$Builder;", "")]
        public unsafe global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder SetTransitionTypes (int p0)
        {
            if (id_setTransitionTypes_I == IntPtr.Zero)
                id_setTransitionTypes_I = JNIEnv.GetMethodID (class_ref, "setTransitionTypes", "(I)Lcom/elrevex/android/lost/api/Geofence$Builder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // p0 is passed as given. The Geofence transition constants 1, 2 and 4 use separate
            // bits, so GeofenceTransitionEnter | GeofenceTransitionExit gives 3.
            return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.GeofenceBuilder> (JNIEnv.CallObjectMethod (Handle, id_setTransitionTypes_I, __args), JniHandleOwnership.TransferLocalRef);
        }
    }
}
