/*
 * Wraps a parcelable Java location-result object that carries a list of Android Location values,
 * and adds static helpers that test an Intent for such a result and pull it out. A result either
 * comes from Create, which converts a managed list into a Java list, or from ExtractResult. Its
 * contents are then read back through LastLocation and Locations. Every call goes through
 * class_ref and a method or field ID that is cached in a static field on first use.
 * DescribeContents and WriteToParcel forward to the Java implementation so that the object can be
 * written into a Parcel.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register("com/elrevex/android/lost/api/LocationResult", DoNotGenerateAcw = true)]
    public sealed class LocationResult : Java.Lang.Object, global::Android.OS.IParcelable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationResult']/field[@name='CREATOR']"
        [Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
        {
            // The Java static CREATOR field is read on every access; only its field ID is cached.
            get
            {
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // Static field calls are used because CREATOR belongs to the Java class, not to
                // any instance of it.
                return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        static IntPtr CREATOR_jfieldId;

        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass stores the found class in java_class_handle the first time and returns that
        /// cached handle afterwards.
        /// </summary>
        internal static IntPtr class_ref { get { return JNIEnv.FindClass("com/elrevex/android/lost/api/LocationResult", ref java_class_handle); } }

        protected override IntPtr ThresholdClass { get { return class_ref; } }
        protected override Type ThresholdType { get { return typeof(LocationResult); } }
        /// <summary>
        /// Lets the runtime wrap a Java LocationResult it already holds, with transfer deciding who
        /// owns the reference.
        /// </summary>
        internal LocationResult(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationResult']/method[@name='getLastLocation' and count(parameter)=0]"
        public global::Android.Locations.Location LastLocation
        {
            [Register("getLastLocation", "()Landroid/location/Location;", "GetGetLastLocationHandler")]
            get
            {
                if (id_getLastLocation == IntPtr.Zero)
                    id_getLastLocation = JNIEnv.GetMethodID(class_ref, "getLastLocation", "()Landroid/location/Location;");
                // The Java Location is wrapped as an Android.Locations.Location; a null from Java
                // gives a null managed value.
                return Java.Lang.Object.GetObject<global::Android.Locations.Location>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getLastLocation), JniHandleOwnership.TransferLocalRef);
            }
        }
        static IntPtr id_getLastLocation;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationResult']/method[@name='getLocations' and count(parameter)=0]"
        public IList<global::Android.Locations.Location> Locations
        {
            [Register("getLocations", "()Ljava/util/List;", "GetGetLocationsHandler")]
            get
            {
                if (id_getLocations == IntPtr.Zero)
                    id_getLocations = JNIEnv.GetMethodID(class_ref, "getLocations", "()Ljava/util/List;");
                // FromJniHandle wraps the returned Java list in a JavaList, so the managed IList
                // reads through to the Java list. TransferLocalRef gives that wrapper ownership of
                // the local reference.
                return global::Android.Runtime.JavaList<global::Android.Locations.Location>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getLocations), JniHandleOwnership.TransferLocalRef);
            }
        }
        static IntPtr id_getLocations;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationResult']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.location.Location&gt;']]"
        [Register("create", "(Ljava/util/List;)Lcom/elrevex/android/lost/api/LocationResult;", "")]
        public static unsafe LocationResult Create(IList<global::Android.Locations.Location> p0)
        {
            if (id_create_Ljava_util_List_ == IntPtr.Zero)
                id_create_Ljava_util_List_ = JNIEnv.GetStaticMethodID(class_ref, "create", "(Ljava/util/List;)Lcom/elrevex/android/lost/api/LocationResult;");
            // ToLocalJniHandle converts p0 to a Java list and returns a local reference that this
            // method must release.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Locations.Location>.ToLocalJniHandle(p0);
            try {
                JValue* __args = stackalloc JValue[1];
                __args [0] = new JValue (native_p0);
                return Java.Lang.Object.GetObject<LocationResult>(JNIEnv.CallStaticObjectMethod(class_ref, id_create_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs whether or not the Java call throws, so the temporary list reference is
                // always freed and repeated Create calls do not pile up local references.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_create_Ljava_util_List_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationResult']/method[@name='describeContents' and count(parameter)=0]"
        [Register("describeContents", "()I", "")]
        public int DescribeContents()
        {
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = JNIEnv.GetMethodID(class_ref, "describeContents", "()I");
            // Part of the IParcelable contract; the bit mask comes straight from the Java object.
            return JNIEnv.CallIntMethod(((global::Java.Lang.Object) this).Handle, id_describeContents);
        }
        static IntPtr id_describeContents;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationResult']/method[@name='extractResult' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
        [Register("extractResult", "(Landroid/content/Intent;)Lcom/elrevex/android/lost/api/LocationResult;", "")]
        public static unsafe LocationResult ExtractResult(global::Android.Content.Intent p0)
        {
            if (id_extractResult_Landroid_content_Intent_ == IntPtr.Zero)
                id_extractResult_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID(class_ref, "extractResult", "(Landroid/content/Intent;)Lcom/elrevex/android/lost/api/LocationResult;");
            JValue* __args = stackalloc JValue[1];
            // new JValue(p0) passes the Java object behind the Intent wrapper as the single
            // argument.
            __args[0] = new JValue(p0);
            // The extracted Java result is wrapped as a LocationResult; a null from Java gives
            // null.
            return Java.Lang.Object.GetObject<LocationResult>(JNIEnv.CallStaticObjectMethod(class_ref, id_extractResult_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_extractResult_Landroid_content_Intent_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationResult']/method[@name='hasResult' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
        [Register("hasResult", "(Landroid/content/Intent;)Z", "")]
        public static unsafe bool HasResult(global::Android.Content.Intent p0)
        {
            if (id_hasResult_Landroid_content_Intent_ == IntPtr.Zero)
                id_hasResult_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID(class_ref, "hasResult", "(Landroid/content/Intent;)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Returns the Java boolean directly. It takes the same kind of Intent argument that
            // ExtractResult reads from.
            return JNIEnv.CallStaticBooleanMethod(class_ref, id_hasResult_Landroid_content_Intent_, __args);
        }

        static IntPtr id_hasResult_Landroid_content_Intent_;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationResult']/field[@name='EXTRA_LOCATION_RESULT']"
        [Register("EXTRA_LOCATION_RESULT")]
        public const string ExtraLocationResult = "com.elrevex.android.lost.EXTRA_LOCATION_RESULT";

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            // The flags enum is cast to its int value because the Java signature
            // (Landroid/os/Parcel;I)V takes an int.
            __args[1] = new JValue((int)p1);
            // Nothing comes back; the Java object writes its own state into the Parcel p0.
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
        }
        static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
    }
}
