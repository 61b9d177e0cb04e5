/*
 * Wraps a Java provider object for C#. Two protected properties read and write its instance fields
 * _handler and a, and Refresh and Stop forward to the Java methods of the same name. When Java
 * calls refresh or stop on an instance, n_Refresh_Z and n_Stop find the C# wrapper and run the
 * virtual C# method, so C# subclasses can override them. Every field and method lookup goes
 * through the static _members, which names the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.hal
{
    /// <java-name>com/belrovo/android/hal/PhoneFavoriteProvider</java-name>
    [global::Android.Runtime.Register ("com/belrovo/android/hal/PhoneFavoriteProvider", DoNotGenerateAcw=true)]
    public partial class PhoneFavoriteProvider : global::Java.Lang.Object {

        /// <summary>
        /// This property is the C# view of the Java field _handler. Both get and set use the field
        /// signature with type GHandler.
        /// </summary>
        [global::Android.Runtime.Register ("_handler")]
        protected global::com.belrovo.android.core.IGHandler Handler {
            get {
                // GetObjectValue returns a new local reference. TransferLocalRef lets the returned
                // wrapper take it over and release it, and a null field comes back as null.
                var __v = _members.InstanceFields.GetObjectValue ("_handler.Lcom/belrovo/android/core/GHandler;", this);
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGHandler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A null value gives a zero handle, which sets the Java field to null. The local
                // reference made here is deleted in finally whether or not SetValue throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("_handler.Lcom/belrovo/android/core/GHandler;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("a")]
        protected global::Android.Content.Context A {
            get {
                // This works like Handler, but on the field a of type Context. The getter wraps a
                // fresh local reference, and the setter creates one and then deletes it.
                var __v = _members.InstanceFields.GetObjectValue ("a.Landroid/content/Context;", this);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("a.Landroid/content/Context;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        // Metadata.xml XPath constructor reference: path="/package[@name='com.belrovo.android.hal']/class[@name='PhoneFavoriteProvider']/constructor[@name='PhoneFavoriteProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe PhoneFavoriteProvider (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means a Java object is already attached, so no new one is
            // created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // There is one slot, for the Context; a null Context becomes a zero handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((((global::Java.Lang.Object) p0) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
            // The handle is set between allocation and the Java constructor, so callbacks made
            // during construction can already find this object.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
        }

        static Delegate cb_refresh_Z;
#pragma warning disable 0169
        /// <summary>
        /// The delegate is built once, on the first request, and the runtime uses it as the native
        /// body of refresh.
        /// </summary>
        static Delegate GetRefresh_ZHandler ()
        {
            if (cb_refresh_Z == null)
                cb_refresh_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Refresh_Z);
            return cb_refresh_Z;
        }

        /// <summary>
        /// Handles Java calls to refresh. It looks up the C# wrapper without taking over its
        /// reference, then dispatches virtually so overrides run. The boolean arrives as a plain
        /// value.
        /// </summary>
        static void n_Refresh_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::com.belrovo.android.hal.PhoneFavoriteProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.PhoneFavoriteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Refresh (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='com.belrovo.android.hal']/class[@name='PhoneFavoriteProvider']/method[@name='refresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("refresh", "(Z)V", "GetRefresh_ZHandler")]
        public virtual unsafe void Refresh (bool p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // For a C# subclass this reaches the Java method non-virtually, so base.Refresh inside
            // an override does not recurse.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("refresh.(Z)V", this, __args);
        }

        static Delegate cb_stop;
#pragma warning disable 0169
        static Delegate GetStopHandler ()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
            return cb_stop;
        }

        /// <summary>
        /// Works like n_Refresh_Z but takes no arguments beyond the instance.
        /// </summary>
        static void n_Stop (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.android.hal.PhoneFavoriteProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.PhoneFavoriteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Stop ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='com.belrovo.android.hal']/class[@name='PhoneFavoriteProvider']/method[@name='stop' and count(parameter)=0]"
        [Register ("stop", "()V", "GetStopHandler")]
        public virtual unsafe void Stop ()
        {
            // stop takes no parameters, so the argument pointer is null.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("stop.()V", this, null);
        }

        /// <summary>
        /// The Java class is resolved by name and shared by all instances. Both field accessors and
        /// both methods look up their IDs here.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/PhoneFavoriteProvider", typeof (PhoneFavoriteProvider));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reviewed")]
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object; transfer sets who
        /// owns javaReference.
        /// </summary>
        protected PhoneFavoriteProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
