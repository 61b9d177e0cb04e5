/*
 * Wraps a Java position object so managed code can read its longitude, latitude and optional
 * altitude and build new instances through static factory calls. Each member looks up its JNI
 * method ID once on first use and caches it in a static field. The lookup runs against the class
 * handle that class_ref finds and stores in java_class_handle. Instance getters call the Java
 * method virtually when the object is exactly Position and nonvirtually on the Java class
 * otherwise. The Get...Handler and n_... pairs form the reverse path: Java calls into them, and
 * they forward to the managed member on the peer found for the Java reference.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Mapbox.Services.Commons.Models
{
    [Register("com/mapbox/services/commons/models/Position", DoNotGenerateAcw = true)]
    public class Position : Object
    {
        /// <summary>
        /// Holds the Java class reference that JNIEnv.FindClass fills on the first class_ref read
        /// and reuses afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// The cb_ delegates are created lazily by their Get...Handler methods and kept, so each is
        /// built once. The id_ fields cache JNI method IDs, with IntPtr.Zero meaning not looked up
        /// yet.
        /// </summary>
        private static Delegate cb_getAltitude;
        private static IntPtr id_getAltitude;
        private static Delegate cb_hasAltitude;
        private static IntPtr id_hasAltitude;
        private static Delegate cb_getLatitude;
        private static IntPtr id_getLatitude;
        private static Delegate cb_getLongitude;
        private static IntPtr id_getLongitude;
        /// <summary>
        /// Each fromCoordinates overload keeps its own ID because the JNI signatures differ: (DD),
        /// (DDD) and ([D).
        /// </summary>
        private static IntPtr id_fromCoordinates_DD;
        private static IntPtr id_fromCoordinates_DDD;
        private static IntPtr id_fromCoordinates_arrayD;
        private static IntPtr id_fromLngLat_DD;
        private static Delegate cb_getCoordinates;
        private static IntPtr id_getCoordinates;

        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/mapbox/services/commons/models/Position", ref java_class_handle);
            }
        }

        /// <summary>
        /// Works with ThresholdType to set the boundary the getters test: a managed subclass has a
        /// different runtime type, so its calls are routed nonvirtually to this Java class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof(Position);
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base whether this wrapper takes
        /// over that reference or leaves it with the caller.
        /// </summary>
        protected Position(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Named as the connector in the Register attribute on HasAltitude. The delegate wraps
        /// n_HasAltitude so that Java calls to hasAltitude reach the managed property.
        /// </summary>
        private static Delegate GetHasAltitudeHandler()
        {
            if (cb_hasAltitude == null)
            {
                cb_hasAltitude = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasAltitude);
            }
            return cb_hasAltitude;
        }

        private static bool n_HasAltitude(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this owned by the Java caller, so fetching the managed
            // peer does not release the reference.
            return GetObject<Position>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasAltitude;
        }

        public virtual bool HasAltitude
        {
            [Register("hasAltitude", "()Z", "GetHasAltitudeHandler")]
            get
            {
                if (id_hasAltitude == IntPtr.Zero)
                {
                    id_hasAltitude = JNIEnv.GetMethodID(class_ref, "hasAltitude", "()Z");
                }

                // An exact Position makes a normal virtual call. A subclass makes a nonvirtual
                // call into the Java method, so a managed override calling this base getter does
                // not loop back through its own callback.
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallBooleanMethod(Handle, id_hasAltitude);
                }

                // On this path the method ID is looked up again on every call instead of being
                // read from id_hasAltitude.
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hasAltitude", "()Z"));
            }
        }

        private static Delegate GetGetAltitudeHandler()
        {
            if (cb_getAltitude == null)
            {
                cb_getAltitude = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetAltitude);
            }
            return cb_getAltitude;
        }

        /// <summary>
        /// Follows the same reverse path as n_HasAltitude, returning the peer's Altitude as a JNI
        /// double.
        /// </summary>
        private static double n_GetAltitude(IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<Position>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Altitude;
        }

        public virtual double Altitude
        {
            [Register("getAltitude", "()D", "GetGetAltitudeHandler")]
            get
            {
                if (id_getAltitude == IntPtr.Zero)
                {
                    id_getAltitude = JNIEnv.GetMethodID(class_ref, "getAltitude", "()D");
                }

                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallDoubleMethod(Handle, id_getAltitude);
                }

                return JNIEnv.CallNonvirtualDoubleMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAltitude", "()D"));
            }
        }

        private static Delegate GetGetLatitudeHandler()
        {
            if (cb_getLatitude == null)
            {
                cb_getLatitude = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetLatitude);
            }
            return cb_getLatitude;
        }

        /// <summary>
        /// Java-to-managed entry for getLatitude; the reference is borrowed, not taken over.
        /// </summary>
        private static double n_GetLatitude(IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<Position>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Latitude;
        }

        public virtual double Latitude
        {
            [Register("getLatitude", "()D", "GetGetLatitudeHandler")]
            get
            {
                if (id_getLatitude == IntPtr.Zero)
                {
                    id_getLatitude = JNIEnv.GetMethodID(class_ref, "getLatitude", "()D");
                }

                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallDoubleMethod(Handle, id_getLatitude);
                }

                return JNIEnv.CallNonvirtualDoubleMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLatitude", "()D"));
            }
        }

        private static Delegate GetGetLongitudeHandler()
        {
            if (cb_getLongitude == null)
            {
                cb_getLongitude = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetLongitude);
            }
            return cb_getLongitude;
        }

        /// <summary>
        /// Java-to-managed entry for getLongitude; the reference is borrowed, not taken over.
        /// </summary>
        private static double n_GetLongitude(IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<Position>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Longitude;
        }

        public virtual double Longitude
        {
            [Register("getLongitude", "()D", "GetGetLongitudeHandler")]
            get
            {
                if (id_getLongitude == IntPtr.Zero)
                {
                    id_getLongitude = JNIEnv.GetMethodID(class_ref, "getLongitude", "()D");
                }

                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallDoubleMethod(Handle, id_getLongitude);
                }

                return JNIEnv.CallNonvirtualDoubleMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLongitude", "()D"));
            }
        }

        /// <summary>
        /// The Java side receives longitude before latitude. For FromCoordinates(13.4, 52.5),
        /// args[0] is 13.4 and args[1] is 52.5.
        /// </summary>
        [Register("fromCoordinates", "(DD)Lcom/mapbox/services/commons/models/Position;", "")]
        public static Position FromCoordinates(double longitude, double latitude)
        {
            if (id_fromCoordinates_DD == IntPtr.Zero)
            {
                id_fromCoordinates_DD = JNIEnv.GetStaticMethodID(class_ref, "fromCoordinates", "(DD)Lcom/mapbox/services/commons/models/Position;");
            }

            JValue[] args = new JValue[2];
            args[0] = new JValue(longitude);
            args[1] = new JValue(latitude);
            // TransferLocalRef hands the returned local reference to the wrapper that GetObject
            // produces, so no separate DeleteLocalRef is needed.
            return GetObject<Position>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromCoordinates_DD, args), JniHandleOwnership.TransferLocalRef);
        }

        [Register("fromCoordinates", "(DDD)Lcom/mapbox/services/commons/models/Position;", "")]
        public static Position FromCoordinates(double longitude, double latitude, double altitude)
        {
            if (id_fromCoordinates_DDD == IntPtr.Zero)
            {
                id_fromCoordinates_DDD = JNIEnv.GetStaticMethodID(class_ref, "fromCoordinates", "(DDD)Lcom/mapbox/services/commons/models/Position;");
            }

            JValue[] args = new JValue[3];
            args[0] = new JValue(longitude);
            args[1] = new JValue(latitude);
            // Altitude goes third, matching the (DDD) signature.
            args[2] = new JValue(altitude);
            return GetObject<Position>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromCoordinates_DDD, args), JniHandleOwnership.TransferLocalRef);
        }

        [Register("fromCoordinates", "([D)Lcom/mapbox/services/commons/models/Position;", "")]
        public static Position FromCoordinates(double[] coordinates)
        {
            if (id_fromCoordinates_arrayD == IntPtr.Zero)
            {
                id_fromCoordinates_arrayD = JNIEnv.GetStaticMethodID(class_ref, "fromCoordinates", "([D)Lcom/mapbox/services/commons/models/Position;");
            }

            // Copies the managed array into a new Java double array whose local reference is
            // released in the finally block.
            IntPtr coordinatesHandle = JNIEnv.NewArray(coordinates);
            try
            {
                JValue[] args = new JValue[1];
                args[0] = new JValue(coordinatesHandle);
                return GetObject<Position>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromCoordinates_arrayD, args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws. Values Java wrote into the array are copied
                // back into coordinates before the local reference is deleted. With a null array
                // both steps are skipped.
                if (coordinates != null)
                {
                    JNIEnv.CopyArray(coordinatesHandle, coordinates);
                    JNIEnv.DeleteLocalRef(coordinatesHandle);
                }
            }
        }

        /// <summary>
        /// Uses the same argument order and ownership handling as FromCoordinates(double, double),
        /// but calls fromLngLat.
        /// </summary>
        [Register("fromLngLat", "(DD)Lcom/mapbox/services/commons/models/Position;", "")]
        public static Position FromLngLat(double longitude, double latitude)
        {
            if (id_fromLngLat_DD == IntPtr.Zero)
            {
                id_fromLngLat_DD = JNIEnv.GetStaticMethodID(class_ref, "fromLngLat", "(DD)Lcom/mapbox/services/commons/models/Position;");
            }

            JValue[] args = new JValue[2];
            args[0] = new JValue(longitude);
            args[1] = new JValue(latitude);
            return GetObject<Position>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromLngLat_DD, args), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGetCoordinatesHandler()
        {
            if (cb_getCoordinates == null)
            {
                cb_getCoordinates = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCoordinates);
            }
            return cb_getCoordinates;
        }

        /// <summary>
        /// Java expects a Java array back, so the managed result is copied into a new Java double
        /// array and that handle is returned.
        /// </summary>
        private static IntPtr n_GetCoordinates(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray(GetObject<Position>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCoordinates());
        }

        [Register("getCoordinates", "()[D", "GetGetCoordinatesHandler")]
        public virtual double[] GetCoordinates()
        {
            if (id_getCoordinates == IntPtr.Zero)
            {
                id_getCoordinates = JNIEnv.GetMethodID(class_ref, "getCoordinates", "()[D");
            }

            IntPtr result;
            if (GetType() == ThresholdType)
            {
                result = JNIEnv.CallObjectMethod(Handle, id_getCoordinates);
            }
            else
            {
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCoordinates", "()[D"));
            }

            // Copies the Java array into a new managed double[]; TransferLocalRef lets GetArray
            // release the local reference held in result.
            return (double[])JNIEnv.GetArray(result, JniHandleOwnership.TransferLocalRef, typeof(double));
        }
    }
}
