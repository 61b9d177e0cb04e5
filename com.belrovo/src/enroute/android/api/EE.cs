/*
 * Binds a Java class as a managed subclass of EnRouteEvents, so all event and listener constants
 * declared there can also be read through EE. Besides those inherited constants, it adds only the
 * JNI plumbing that ties managed instances to EE's own Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.enroute.android.api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EE']"
    [global::Android.Runtime.Register("com/belrovo/enroute/android/api/EE", DoNotGenerateAcw = true)]
    public class EE : global::com.belrovo.enroute.android.api.EnRouteEvents
    {
        /// <summary>
        /// The new modifier hides the base class_ref, so code in EE gets EE's Java class handle
        /// rather than the one for EnRouteEvents.
        /// </summary>
        internal static new IntPtr class_ref {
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

        protected EE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe EE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the runtime builds this peer around an existing Java
            // object; returning avoids allocating a second one.
            if (Handle != IntPtr.Zero)
                return;

            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/belrovo/enroute/android/api/EE", typeof (EE));

    }
}
