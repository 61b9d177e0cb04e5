/*
 * Wraps a Java region-definition object so .NET code can read its bounds, zoom range, pixel ratio
 * and style URL through JNI. The constructor creates the Java peer. Each property getter looks up
 * its Java method ID once, keeps it in a static field, then calls into Java. The static n_
 * callbacks work in the other direction: when Java invokes a getter on an object backed by a .NET
 * subclass, the handler named in the Register attribute finds the managed instance, reads its
 * property and converts references and strings into JNI handles. Method IDs and delegates are
 * static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Offline
{
    /// <java-name>com/mapbox/lorvobex/offline/OfflineTilePyramidRegionDefinition</java-name>
    [global::Android.Runtime.Register("com/mapbox/lorvobex/offline/OfflineTilePyramidRegionDefinition", DoNotGenerateAcw=true)]
    public class OfflineTilePyramidRegionDefinition : global::Java.Lang.Object, global::Com.Mapbox.Lorvobex.Offline.IOfflineRegionDefinition
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineTilePyramidRegionDefinition']"
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Passes java_class_handle by ref, so the class found on the first lookup is kept in that
        /// field for later reads.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/mapbox/lorvobex/offline/OfflineTilePyramidRegionDefinition", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, lets each getter tell whether this instance is exactly this
        /// class or a .NET subclass.
        /// </summary>
        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (OfflineTilePyramidRegionDefinition); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this object takes ownership
        /// of that reference.
        /// </summary>
        protected OfflineTilePyramidRegionDefinition (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Ljava_lang_String_Lcom_mapbox_lorvobex_geometry_LatLngBounds_DDF;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineTilePyramidRegionDefinition']/constructor[@name='OfflineTilePyramidRegionDefinition' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mapbox.lorvobex.geometry.LatLngBounds'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='float']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/mapbox/lorvobex/geometry/LatLngBounds;DDF)V", "")]
        public unsafe OfflineTilePyramidRegionDefinition (string? p0, global::Com.Mapbox.Lorvobex.Geometry.LatLngBounds? p1, double p2, double p3, float p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java object already exists, so a second one is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // The string becomes a JNI local reference; the finally block deletes it whether
            // construction succeeds or throws.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // Five stack-allocated JValues hold the arguments in the Java constructor's order:
                // string, bounds, two doubles, then the float.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                // For a .NET subclass, the peer is created from the runtime type, so the Java
                // class matching the subclass is instantiated rather than this one.
                if (GetType () != typeof (OfflineTilePyramidRegionDefinition)) {
                    SetHandle (
                            Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/mapbox/lorvobex/geometry/LatLngBounds;DDF)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    // Completes the construction begun by StartCreateInstance, using the same
                    // signature and arguments.
                    Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/mapbox/lorvobex/geometry/LatLngBounds;DDF)V", __args);
                    return;
                }

                // The constructor ID is looked up only on first use and kept in the static field
                // for later instances.
                if (id_ctor_Ljava_lang_String_Lcom_mapbox_lorvobex_geometry_LatLngBounds_DDF == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Lcom_mapbox_lorvobex_geometry_LatLngBounds_DDF = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/mapbox/lorvobex/geometry/LatLngBounds;DDF)V");
                // TransferLocalRef hands the returned local reference to SetHandle, so it needs no
                // separate delete here.
                SetHandle (
                        Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_mapbox_lorvobex_geometry_LatLngBounds_DDF, __args),
                        JniHandleOwnership.TransferLocalRef);
                Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_mapbox_lorvobex_geometry_LatLngBounds_DDF, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Holds the delegate for getBounds once created; the Register attribute on Bounds names
        /// GetGetBoundsHandler as the way to obtain it.
        /// </summary>
        static Delegate? cb_getBounds;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on the first call and returns the same instance afterwards;
        /// CreateDelegate wraps n_GetBounds so Java can call it.
        /// </summary>
        static Delegate GetGetBoundsHandler ()
        {
            if (cb_getBounds == null)
                cb_getBounds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBounds);
            return cb_getBounds;
        }

        /// <summary>
        /// Called from Java for getBounds: finds the managed object behind native__this without
        /// taking ownership, reads its Bounds, and returns a new local reference to the result.
        /// </summary>
        static IntPtr n_GetBounds (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Lorvobex.Offline.OfflineTilePyramidRegionDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineTilePyramidRegionDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Bounds);
        }
#pragma warning restore 0169

        static Delegate? cb_getMaxZoom;
#pragma warning disable 0169
        /// <summary>
        /// Same create-once pattern as GetGetBoundsHandler, for getMaxZoom.
        /// </summary>
        static Delegate GetGetMaxZoomHandler ()
        {
            if (cb_getMaxZoom == null)
                cb_getMaxZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxZoom);
            return cb_getMaxZoom;
        }

        /// <summary>
        /// The double goes back to Java as it is; primitives need no handle conversion.
        /// </summary>
        static double n_GetMaxZoom (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Lorvobex.Offline.OfflineTilePyramidRegionDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineTilePyramidRegionDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxZoom;
        }
#pragma warning restore 0169

        static Delegate? cb_getMinZoom;
#pragma warning disable 0169
        /// <summary>
        /// Same create-once pattern, for getMinZoom.
        /// </summary>
        static Delegate GetGetMinZoomHandler ()
        {
            if (cb_getMinZoom == null)
                cb_getMinZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinZoom);
            return cb_getMinZoom;
        }

        /// <summary>
        /// Returns the managed MinZoom straight to Java.
        /// </summary>
        static double n_GetMinZoom (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Lorvobex.Offline.OfflineTilePyramidRegionDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineTilePyramidRegionDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MinZoom;
        }
#pragma warning restore 0169

        static Delegate? cb_getPixelRatio;
#pragma warning disable 0169
        /// <summary>
        /// Same create-once pattern, for getPixelRatio, with a float result.
        /// </summary>
        static Delegate GetGetPixelRatioHandler ()
        {
            if (cb_getPixelRatio == null)
                cb_getPixelRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPixelRatio);
            return cb_getPixelRatio;
        }

        /// <summary>
        /// Returns the managed PixelRatio straight to Java as a float.
        /// </summary>
        static float n_GetPixelRatio (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Lorvobex.Offline.OfflineTilePyramidRegionDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineTilePyramidRegionDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PixelRatio;
        }
#pragma warning restore 0169

        static Delegate? cb_getStyleURL;
#pragma warning disable 0169
        /// <summary>
        /// Same create-once pattern, for getStyleURL.
        /// </summary>
        static Delegate GetGetStyleURLHandler ()
        {
            if (cb_getStyleURL == null)
                cb_getStyleURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyleURL);
            return cb_getStyleURL;
        }

        /// <summary>
        /// Converts the managed string into a new Java string reference with NewString before
        /// returning it.
        /// </summary>
        static IntPtr n_GetStyleURL (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mapbox.Lorvobex.Offline.OfflineTilePyramidRegionDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineTilePyramidRegionDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.StyleURL);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getBounds, filled on the first read of Bounds.
        /// </summary>
        static IntPtr id_getBounds;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineTilePyramidRegionDefinition']/method[@name='getBounds' and count(parameter)=0]"
        public virtual unsafe global::Com.Mapbox.Lorvobex.Geometry.LatLngBounds? Bounds {
            [Register ("getBounds", "()Lcom/mapbox/lorvobex/geometry/LatLngBounds;", "GetGetBoundsHandler")]
            get {
                // The ID is taken from class_ref, so it refers to this Java class's getBounds.
                if (id_getBounds == IntPtr.Zero)
                    id_getBounds = JNIEnv.GetMethodID (class_ref, "getBounds", "()Lcom/mapbox/lorvobex/geometry/LatLngBounds;");
                // An exact instance uses a normal virtual call. For a subclass, the call is
                // nonvirtual on ThresholdClass, so Java runs this class's getBounds. A virtual
                // call would dispatch to the subclass's override, go back through n_GetBounds into
                // the managed override, and return here without end. In both branches GetObject
                // takes ownership of the returned local reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLngBounds> (JNIEnv.CallObjectMethod (Handle, id_getBounds), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLngBounds> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBounds", "()Lcom/mapbox/lorvobex/geometry/LatLngBounds;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Method ID for getMaxZoom, filled on the first read of MaxZoom.
        /// </summary>
        static IntPtr id_getMaxZoom;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineTilePyramidRegionDefinition']/method[@name='getMaxZoom' and count(parameter)=0]"
        public virtual unsafe double MaxZoom {
            [Register ("getMaxZoom", "()D", "GetGetMaxZoomHandler")]
            get {
                if (id_getMaxZoom == IntPtr.Zero)
                    id_getMaxZoom = JNIEnv.GetMethodID (class_ref, "getMaxZoom", "()D");
                // Same exact-type versus subclass split as Bounds; a double comes back directly,
                // with no reference to release.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallDoubleMethod (Handle, id_getMaxZoom);
                else
                    return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxZoom", "()D"));
            }
        }

        /// <summary>
        /// Method ID for getMinZoom, filled on the first read of MinZoom.
        /// </summary>
        static IntPtr id_getMinZoom;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineTilePyramidRegionDefinition']/method[@name='getMinZoom' and count(parameter)=0]"
        public virtual unsafe double MinZoom {
            [Register ("getMinZoom", "()D", "GetGetMinZoomHandler")]
            get {
                if (id_getMinZoom == IntPtr.Zero)
                    id_getMinZoom = JNIEnv.GetMethodID (class_ref, "getMinZoom", "()D");
                // Uses a virtual call for an exact instance and a nonvirtual call on
                // ThresholdClass for a subclass, for the same reason as in Bounds.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallDoubleMethod (Handle, id_getMinZoom);
                else
                    return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinZoom", "()D"));
            }
        }

        /// <summary>
        /// Method ID for getPixelRatio, filled on the first read of PixelRatio.
        /// </summary>
        static IntPtr id_getPixelRatio;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineTilePyramidRegionDefinition']/method[@name='getPixelRatio' and count(parameter)=0]"
        public virtual unsafe float PixelRatio {
            [Register ("getPixelRatio", "()F", "GetGetPixelRatioHandler")]
            get {
                if (id_getPixelRatio == IntPtr.Zero)
                    id_getPixelRatio = JNIEnv.GetMethodID (class_ref, "getPixelRatio", "()F");
                // Same split as the other getters, using the float variants of the JNI calls.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod (Handle, id_getPixelRatio);
                else
                    return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPixelRatio", "()F"));
            }
        }

        /// <summary>
        /// Method ID for getStyleURL, filled on the first read of StyleURL.
        /// </summary>
        static IntPtr id_getStyleURL;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineTilePyramidRegionDefinition']/method[@name='getStyleURL' and count(parameter)=0]"
        public virtual unsafe string? StyleURL {
            [Register ("getStyleURL", "()Ljava/lang/String;", "GetGetStyleURLHandler")]
            get {
                if (id_getStyleURL == IntPtr.Zero)
                    id_getStyleURL = JNIEnv.GetMethodID (class_ref, "getStyleURL", "()Ljava/lang/String;");
                // GetString turns the returned Java string into a .NET string and takes ownership
                // of the local reference; the subclass branch calls nonvirtually as in Bounds.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStyleURL), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStyleURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
