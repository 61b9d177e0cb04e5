/*
 * Wraps an existing Java UnknownLayer and exposes its protected, argument-free initialize method
 * in both directions. Calling Initialize from C# invokes the Java method. When a managed subclass
 * is registered, Java's initialize call arrives through the handler and n_Initialize and runs the
 * subclass's override.
 */
using Android.Runtime;
using System;

namespace Com.Mapbox.Lorvobex.Style.Layers
{
    /// <summary>
    /// DoNotGenerateAcw tells the build that the Java class already exists, so no Java wrapper
    /// class is emitted for this type itself.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/mapbox/lorvobex/style/layers/UnknownLayer", DoNotGenerateAcw=true)]
    public class UnknownLayer : global::Com.Mapbox.Lorvobex.Style.Layers.Layer {
        internal static IntPtr java_class_handle;
        internal static unsafe IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/mapbox/lorvobex/style/layers/UnknownLayer", ref java_class_handle);
            }
        }
        protected override unsafe global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }
        protected override global::System.Type ThresholdType {
            get { return typeof (UnknownLayer); }
        }
        protected UnknownLayer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate cb_initialize;
        static IntPtr id_initialize;
        static Delegate GetInitializeHandler () {
            if (cb_initialize == null)
                cb_initialize = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_Initialize);
            return cb_initialize;
        }
        /// <summary>
        /// Resolves the managed instance without taking the caller's reference, then calls the
        /// virtual Initialize so that any subclass override runs.
        /// </summary>
        static void n_Initialize (IntPtr jnienv, IntPtr native__this) {
            Com.Mapbox.Lorvobex.Style.Layers.UnknownLayer __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Lorvobex.Style.Layers.UnknownLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Initialize ();
        }
        [global::Android.Runtime.RegisterAttribute ("initialize", "()V", "GetInitializeHandler")]
        protected virtual unsafe void Initialize ()
        {
        	if (id_initialize == IntPtr.Zero)
        	    id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()V");
            // A managed subclass gets a non-virtual call here, so the Java implementation runs
            // instead of re-entering the subclass's own override.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_initialize);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "()V"));
        }
    }
}
