/*
 * Wraps a Java object that implements GOrganization so managed code can read its data, and
 * supplies Java-callable entry points that forward to managed implementations of that interface.
 * Construction checks the handle against the interface and keeps a global reference to the
 * object's runtime class. Every getter uses that reference to resolve and cache its JNI method ID
 * before calling on the wrapped handle. Object results come back as wrappers that take over the
 * returned local reference, and strings are copied into managed strings. The n_ methods work the
 * other way round, finding the managed peer and returning new local JNI handles to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.enroute.android.api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrganization']"
    [global::Android.Runtime.RegisterAttribute("com/belrovo/enroute/android/api/GOrganization", DoNotGenerateAcw=true)]
    internal class GOrganizationInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.GOrganization {

        /// <summary>
        /// Names the Java interface. Validate checks handles against the class held here, while the
        /// method lookups below use the concrete class in class_ref.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/enroute/android/api/GOrganization", typeof (GOrganizationInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the concrete class captured at construction, which reads zero after Dispose has
        /// cleared class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Owned global reference to the wrapped object's runtime class. Each id_ field below
        /// depends on it being valid when that ID is first resolved.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Typed entry point that returns the existing peer for a handle, or a new one, as
        /// GOrganization. transfer decides who owns the incoming reference.
        /// </summary>
        public static new global::com.belrovo.enroute.android.api.GOrganization GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (handle, transfer);
        }

        /// <summary>
        /// Evaluated before the base constructor runs, so an object that is not a GOrganization is
        /// rejected with InvalidCastException, naming its real class, before a wrapper is set up.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GOrganization"));
            return handle;
        }

        /// <summary>
        /// Frees the class reference first and zeroes it so a repeated Dispose does not delete it
        /// twice, then lets the base release the instance handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The local class reference from GetObjectClass is only valid in the current frame. It is
        /// copied to a global reference that outlives the frame, and the local one is deleted at
        /// once.
        /// </summary>
        public GOrganizationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_getBaseLocation;
#pragma warning disable 0169
        /// <summary>
        /// Built lazily on the first request and then reused. JNINativeWrapper wraps the n_ method
        /// so a managed exception is passed back to Java instead of crossing JNI.
        /// </summary>
        static Delegate GetGetBaseLocationHandler ()
        {
            if (cb_getBaseLocation == null)
                cb_getBaseLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseLocation);
            return cb_getBaseLocation;
        }

        /// <summary>
        /// Runs when Java calls getBaseLocation on a managed implementation. The peer is found
        /// without taking ownership of native__this, and the place is returned as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetBaseLocation (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOrganization __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.BaseLocation);
        }
#pragma warning restore 0169

        IntPtr id_getBaseLocation;
        /// <summary>
        /// Each read calls into Java again; only the method ID is cached, never the returned value.
        /// </summary>
        public unsafe global::com.belrovo.android.api.GPlace BaseLocation {
            get {
                if (id_getBaseLocation == IntPtr.Zero)
                    id_getBaseLocation = JNIEnv.GetMethodID (class_ref, "getBaseLocation", "()Lcom/belrovo/android/api/GPlace;");
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GPlace> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBaseLocation), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getConfig;
#pragma warning disable 0169
        static Delegate GetGetConfigHandler ()
        {
            if (cb_getConfig == null)
                cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
            return cb_getConfig;
        }

        static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOrganization __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Config);
        }
#pragma warning restore 0169

        IntPtr id_getConfig;
        /// <summary>
        /// The Java descriptor names GOrgConfig while the managed result is IGOrgConfig. GetObject
        /// reuses or builds a wrapper of that interface type for whatever object comes back, and a
        /// Java null gives null.
        /// </summary>
        public unsafe global::com.belrovo.enroute.android.api.IGOrgConfig Config {
            get {
                if (id_getConfig == IntPtr.Zero)
                    id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lcom/belrovo/enroute/android/api/GOrgConfig;");
                return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGOrgConfig> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getGlobalConfig;
#pragma warning disable 0169
        static Delegate GetGetGlobalConfigHandler ()
        {
            if (cb_getGlobalConfig == null)
                cb_getGlobalConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGlobalConfig);
            return cb_getGlobalConfig;
        }

        static IntPtr n_GetGlobalConfig (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOrganization __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GlobalConfig);
        }
#pragma warning restore 0169

        IntPtr id_getGlobalConfig;
        /// <summary>
        /// Follows the same pattern as Config, with GGlobalConfig on the Java side and
        /// IGGlobalConfig on the managed side.
        /// </summary>
        public unsafe global::com.belrovo.enroute.android.api.IGGlobalConfig GlobalConfig {
            get {
                if (id_getGlobalConfig == IntPtr.Zero)
                    id_getGlobalConfig = JNIEnv.GetMethodID (class_ref, "getGlobalConfig", "()Lcom/belrovo/enroute/android/api/GGlobalConfig;");
                return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGGlobalConfig> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGlobalConfig), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getBelrovoApiKey;
#pragma warning disable 0169
        static Delegate GetGetBelrovoApiKeyHandler ()
        {
            if (cb_getBelrovoApiKey == null)
                cb_getBelrovoApiKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBelrovoApiKey);
            return cb_getBelrovoApiKey;
        }

        static IntPtr n_GetBelrovoApiKey (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOrganization __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is copied into a new Java string whose local reference is the
            // return value.
            return JNIEnv.NewString (__this.BelrovoApiKey);
        }
#pragma warning restore 0169

        IntPtr id_getBelrovoApiKey;
        public unsafe string BelrovoApiKey {
            get {
                if (id_getBelrovoApiKey == IntPtr.Zero)
                    id_getBelrovoApiKey = JNIEnv.GetMethodID (class_ref, "getBelrovoApiKey", "()Ljava/lang/String;");
                // GetString copies the Java string and frees the local reference through
                // TransferLocalRef. A Java null becomes null.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBelrovoApiKey), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getBelrovoApiServer;
#pragma warning disable 0169
        static Delegate GetGetBelrovoApiServerHandler ()
        {
            if (cb_getBelrovoApiServer == null)
                cb_getBelrovoApiServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBelrovoApiServer);
            return cb_getBelrovoApiServer;
        }

        static IntPtr n_GetBelrovoApiServer (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOrganization __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.BelrovoApiServer);
        }
#pragma warning restore 0169

        IntPtr id_getBelrovoApiServer;
        /// <summary>
        /// Same string round trip as BelrovoApiKey, differing only in the Java method name that is
        /// looked up.
        /// </summary>
        public unsafe string BelrovoApiServer {
            get {
                if (id_getBelrovoApiServer == IntPtr.Zero)
                    id_getBelrovoApiServer = JNIEnv.GetMethodID (class_ref, "getBelrovoApiServer", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBelrovoApiServer), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getModerators;
#pragma warning disable 0169
        static Delegate GetGetModeratorsHandler ()
        {
            if (cb_getModerators == null)
                cb_getModerators = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModerators);
            return cb_getModerators;
        }

        static IntPtr n_GetModerators (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOrganization __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Moderators);
        }
#pragma warning restore 0169

        IntPtr id_getModerators;
        /// <summary>
        /// Returns the GArray wrapper as it is; the element types are not checked at this layer.
        /// </summary>
        public unsafe global::com.belrovo.android.core.GArray Moderators {
            get {
                if (id_getModerators == IntPtr.Zero)
                    id_getModerators = JNIEnv.GetMethodID (class_ref, "getModerators", "()Lcom/belrovo/android/core/GArray;");
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getModerators), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_asPrimitive;
#pragma warning disable 0169
        static Delegate GetAsPrimitiveHandler ()
        {
            if (cb_asPrimitive == null)
                cb_asPrimitive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsPrimitive);
            return cb_asPrimitive;
        }

        static IntPtr n_AsPrimitive (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOrganization __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AsPrimitive ());
        }
#pragma warning restore 0169

        IntPtr id_asPrimitive;
        /// <summary>
        /// Exposed as a method rather than a property. Each call asks Java again and wraps, or
        /// reuses the peer for, the object that comes back.
        /// </summary>
        public unsafe global::com.belrovo.android.core.GPrimitive AsPrimitive ()
        {
            if (id_asPrimitive == IntPtr.Zero)
                id_asPrimitive = JNIEnv.GetMethodID (class_ref, "asPrimitive", "()Lcom/belrovo/android/core/GPrimitive;");
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asPrimitive), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getAdminEmail;
#pragma warning disable 0169
        static Delegate GetgetAdminEmailHandler ()
        {
            if (cb_getAdminEmail == null)
                cb_getAdminEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getAdminEmail);
            return cb_getAdminEmail;
        }

        static IntPtr n_getAdminEmail (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOrganization __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.getAdminEmail ());
        }
#pragma warning restore 0169

        IntPtr id_getAdminEmail;
        /// <summary>
        /// Java string result copied into a managed string, with the local reference released.
        /// </summary>
        public unsafe string getAdminEmail ()
        {
            if (id_getAdminEmail == IntPtr.Zero)
                id_getAdminEmail = JNIEnv.GetMethodID (class_ref, "getAdminEmail", "()Ljava/lang/String;");
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAdminEmail), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getId;
#pragma warning disable 0169
        static Delegate GetgetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_getId);
            return cb_getId;
        }

        /// <summary>
        /// The Java long comes back as a C# long with no conversion.
        /// </summary>
        static long n_getId (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOrganization __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.getId ();
        }
#pragma warning restore 0169

        IntPtr id_getId;
        public unsafe long getId ()
        {
            if (id_getId == IntPtr.Zero)
                id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
            return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getId);
        }

        static Delegate cb_getName;
#pragma warning disable 0169
        static Delegate GetgetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getName);
            return cb_getName;
        }

        static IntPtr n_getName (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.enroute.android.api.GOrganization __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOrganization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.getName ());
        }
#pragma warning restore 0169

        IntPtr id_getName;
        /// <summary>
        /// Descriptor ()Ljava/lang/String; takes no arguments and returns a Java string, which is
        /// copied and its local reference freed.
        /// </summary>
        public unsafe string getName ()
        {
            if (id_getName == IntPtr.Zero)
                id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
        }

    }
}
