/*
 * Gives C# a static entry point that asks the Java EnRouteFactory for a GEnRouteManager for an
 * Android Context, and wraps the returned Java object in a managed peer. The rest is the same JNI
 * peer plumbing as the other bound classes; no instance is needed to call the static method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.enroute.android.api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteFactory']"
    [global::Android.Runtime.Register("com/belrovo/enroute/android/api/EnRouteFactory", DoNotGenerateAcw = true)]
    public class EnRouteFactory : global::Java.Lang.Object
    {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected EnRouteFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe EnRouteFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteFactory']/method[@name='createEnRouteManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("createEnRouteManager", "(Landroid/content/Context;)Lcom/belrovo/enroute/android/api/GEnRouteManager;", "")]
        public static unsafe global::com.belrovo.enroute.android.api.GEnRouteManager createEnRouteManager(global::Android.Content.Context context)
        {
            // Lookup key for the static method: the Java method name, a dot, then the JNI
            // descriptor. The descriptor reads as taking an android.content.Context and returning
            // a GEnRouteManager.
            const string __id = "createEnRouteManager.(Landroid/content/Context;)Lcom/belrovo/enroute/android/api/GEnRouteManager;";
            try {
                // One JNI argument slot on the stack, matching the single parameter in the
                // descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is sent to Java as a null reference (IntPtr.Zero) rather than
                // failing in C#. Any other Context is passed by its Java handle.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Wraps the returned local reference and takes ownership of it with
                // TransferLocalRef; a null reference returned from Java gives null here.
                return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.GEnRouteManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/belrovo/enroute/android/api/EnRouteFactory", typeof (EnRouteFactory));

    }
}
