/*
 * Wraps a Java location-request object so managed code can read and set its fastest interval,
 * interval, priority and smallest displacement through JNI. Create calls the Java static factory.
 * Each setter calls the matching Java setter and wraps the Java object that comes back, so calls
 * can be chained, as in Create().SetInterval(1000).SetPriority(PriorityHighAccuracy). Every member
 * resolves the Java class through class_ref and looks up its method ID once, caching it in a
 * static field that later calls reuse. There is no public constructor, so instances come from
 * Create or from the runtime wrapping an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Elrevex.Android.Lost.Api
{
    [Register("com/elrevex/android/lost/api/LocationRequest", DoNotGenerateAcw = true)]
    public sealed class LocationRequest : Java.Lang.Object
    {
        /// <summary>
        /// Holds the class reference that JNIEnv.FindClass fills in the first time class_ref is
        /// read; later reads of class_ref reuse it instead of searching for the class again.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref { get { return JNIEnv.FindClass("com/elrevex/android/lost/api/LocationRequest", ref java_class_handle); } }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Android runtime which Java class and which
        /// managed type this binding stands for when it dispatches calls and creates wrappers.
        /// </summary>
        protected override IntPtr ThresholdClass { get { return class_ref; } }
        protected override Type ThresholdType { get { return typeof(LocationRequest); } }
        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer decides whether this
        /// wrapper takes over that reference or leaves it with the caller.
        /// </summary>
        internal LocationRequest(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/field[@name='PRIORITY_BALANCED_POWER_ACCURACY']"
        [Register("PRIORITY_BALANCED_POWER_ACCURACY")]
        public const int PriorityBalancedPowerAccuracy = 102;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/field[@name='PRIORITY_HIGH_ACCURACY']"
        [Register("PRIORITY_HIGH_ACCURACY")]
        public const int PriorityHighAccuracy = 100;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/field[@name='PRIORITY_LOW_POWER']"
        [Register("PRIORITY_LOW_POWER")]
        public const int PriorityLowPower = 104;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/field[@name='PRIORITY_NO_POWER']"
        [Register("PRIORITY_NO_POWER")]
        public const int PriorityNoPower = 105;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/method[@name='getFastestInterval' and count(parameter)=0]"
        public long FastestInterval
        {
            [Register("getFastestInterval", "()J", "GetGetFastestIntervalHandler")]
            get
            {
                // The lookup runs only while the field is still zero, so the first read pays for
                // GetMethodID and every later read skips it.
                if (id_getFastestInterval == IntPtr.Zero)
                    id_getFastestInterval = JNIEnv.GetMethodID(class_ref, "getFastestInterval", "()J");
                // The JNI signature ()J means no arguments and a Java long, which CallLongMethod
                // returns unchanged as a C# long.
                return JNIEnv.CallLongMethod(((global::Java.Lang.Object) this).Handle, id_getFastestInterval);
            }
        }
        static IntPtr id_getFastestInterval;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/method[@name='getInterval' and count(parameter)=0]"
        public long Interval
        {
            [Register("getInterval", "()J", "GetGetIntervalHandler")]
            get
            {
                if (id_getInterval == IntPtr.Zero)
                    id_getInterval = JNIEnv.GetMethodID(class_ref, "getInterval", "()J");
                return JNIEnv.CallLongMethod(((global::Java.Lang.Object) this).Handle, id_getInterval);
            }
        }
        static IntPtr id_getInterval;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/method[@name='getPriority' and count(parameter)=0]"
        public int Priority
        {
            [Register("getPriority", "()I", "GetGetPriorityHandler")]
            get
            {
                if (id_getPriority == IntPtr.Zero)
                    id_getPriority = JNIEnv.GetMethodID(class_ref, "getPriority", "()I");
                // Returns whatever int the Java object holds; nothing here checks it against the
                // four Priority constants.
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object) this).Handle, id_getPriority);
            }
        }
        static IntPtr id_getPriority;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/method[@name='getSmallestDisplacement' and count(parameter)=0]"
        public float SmallestDisplacement
        {
            [Register("getSmallestDisplacement", "()F", "GetGetSmallestDisplacementHandler")]
            get
            {
                if (id_getSmallestDisplacement == IntPtr.Zero)
                    id_getSmallestDisplacement = JNIEnv.GetMethodID(class_ref, "getSmallestDisplacement", "()F");
                // The ()F signature maps to a Java float, which is returned as a C# float with no
                // conversion of units.
                return JNIEnv.CallFloatMethod(((global::Java.Lang.Object) this).Handle, id_getSmallestDisplacement);
            }
        }
        static IntPtr id_getSmallestDisplacement;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/method[@name='create' and count(parameter)=0]"
        [Register("create", "()Lcom/elrevex/android/lost/api/LocationRequest;", "")]
        public static unsafe LocationRequest Create()
        {
            // Create is static, so it uses GetStaticMethodID against the class rather than an
            // instance method ID.
            if (id_create == IntPtr.Zero)
                id_create = JNIEnv.GetStaticMethodID(class_ref, "create", "()Lcom/elrevex/android/lost/api/LocationRequest;");
            // CallStaticObjectMethod is made on the class, not on an instance. TransferLocalRef
            // gives the returned local reference to the wrapper, so the caller must not delete it.
            // If the Java factory returns null, GetObject gives null.
            return Java.Lang.Object.GetObject<LocationRequest>(JNIEnv.CallStaticObjectMethod(class_ref, id_create), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_create;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/method[@name='setFastestInterval' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("setFastestInterval", "(J)Lcom/elrevex/android/lost/api/LocationRequest;", "")]
        public unsafe LocationRequest SetFastestInterval(long p0)
        {
            if (id_setFastestInterval_J == IntPtr.Zero)
                id_setFastestInterval_J = JNIEnv.GetMethodID(class_ref, "setFastestInterval", "(J)Lcom/elrevex/android/lost/api/LocationRequest;");
            // stackalloc keeps the single JValue argument on the stack for the length of the call,
            // which is why the method is marked unsafe; a one-element array matches the one
            // parameter in (J).
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // The Java return value is wrapped and handed back so the caller can chain the next
            // setter; p0 goes to Java with no range check on this side.
            return Java.Lang.Object.GetObject<LocationRequest>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_setFastestInterval_J, __args), JniHandleOwnership.TransferLocalRef);
        }
        static IntPtr id_setFastestInterval_J;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/method[@name='setInterval' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("setInterval", "(J)Lcom/elrevex/android/lost/api/LocationRequest;", "")]
        public unsafe LocationRequest SetInterval(long p0)
        {
            if (id_setInterval_J == IntPtr.Zero)
                id_setInterval_J = JNIEnv.GetMethodID(class_ref, "setInterval", "(J)Lcom/elrevex/android/lost/api/LocationRequest;");
            JValue* __args = stackalloc JValue[1];
            // The C# long maps directly onto the jlong that the (J) signature expects.
            __args[0] = new JValue(p0);
            return Java.Lang.Object.GetObject<LocationRequest>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_setInterval_J, __args), JniHandleOwnership.TransferLocalRef);
        }
        static IntPtr id_setInterval_J;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setPriority", "(I)Lcom/elrevex/android/lost/api/LocationRequest;", "")]
        public unsafe LocationRequest SetPriority(int p0)
        {
            if (id_setPriority_I == IntPtr.Zero)
                id_setPriority_I = JNIEnv.GetMethodID(class_ref, "setPriority", "(I)Lcom/elrevex/android/lost/api/LocationRequest;");
            JValue* __args = stackalloc JValue[1];
            // Any int is passed through as is; the Priority constants are the named values the
            // Java class defines for this argument.
            __args[0] = new JValue(p0);
            return Java.Lang.Object.GetObject<LocationRequest>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_setPriority_I, __args), JniHandleOwnership.TransferLocalRef);
        }
        static IntPtr id_setPriority_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationRequest']/method[@name='setSmallestDisplacement' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("setSmallestDisplacement", "(F)Lcom/elrevex/android/lost/api/LocationRequest;", "")]
        public unsafe LocationRequest SetSmallestDisplacement(float p0)
        {
            if (id_setSmallestDisplacement_F == IntPtr.Zero)
                id_setSmallestDisplacement_F = JNIEnv.GetMethodID(class_ref, "setSmallestDisplacement", "(F)Lcom/elrevex/android/lost/api/LocationRequest;");
            JValue* __args = stackalloc JValue[1];
            // The float is passed unchanged as the (F) argument of the Java setter.
            __args[0] = new JValue(p0);
            return Java.Lang.Object.GetObject<LocationRequest>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_setSmallestDisplacement_F, __args), JniHandleOwnership.TransferLocalRef);
        }
        static IntPtr id_setSmallestDisplacement_F;
    }
}
