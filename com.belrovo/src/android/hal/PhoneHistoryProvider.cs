/*
 * Wraps a Java provider class for C#. CallLog reads a GArray from Java's getCallLog, and
 * SetLookback passes a long to setLookback. When Java calls either method on an instance,
 * n_GetCallLog or n_SetLookback_J finds the C# wrapper and runs the virtual C# member, so C#
 * overrides also answer Java callers. The constructor creates the Java object from a Context, and
 * all JNI lookups go through the static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.hal
{
    /// <java-name>com/belrovo/android/hal/PhoneHistoryProvider</java-name>
    [global::Android.Runtime.Register ("com/belrovo/android/hal/PhoneHistoryProvider", DoNotGenerateAcw=true)]
    public partial class PhoneHistoryProvider : global::Java.Lang.Object, IGPhoneHistoryProvider, global::com.belrovo.android.core.GCommon {
        // Metadata.xml XPath constructor reference: path="/package[@name='com.belrovo.android.hal']/class[@name='PhoneHistoryProvider']/constructor[@name='PhoneHistoryProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe PhoneHistoryProvider (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means the Java object is already there, so construction stops
            // here.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((((global::Java.Lang.Object) p0) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The runtime type is used so that a C# subclass is created as its own Java class. The
            // handle must be set before FinishCreateInstance runs the Java constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
        }

        static Delegate cb_getCallLog;
#pragma warning disable 0169
        static Delegate GetGetCallLogHandler ()
        {
            // A Func is used because getCallLog returns a value. The delegate is created on the
            // first request and then reused.
            if (cb_getCallLog == null)
                cb_getCallLog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallLog);
            return cb_getCallLog;
        }

        static IntPtr n_GetCallLog (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.android.hal.PhoneHistoryProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.PhoneHistoryProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result goes back to Java as a new local reference, which becomes the method's
            // return value. A null CallLog gives a zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.CallLog);
        }
#pragma warning restore 0169

        public virtual unsafe global::com.belrovo.android.core.GArray CallLog {
            // Metadata.xml XPath method reference: path="/package[@name='com.belrovo.android.hal']/class[@name='PhoneHistoryProvider']/method[@name='getCallLog' and count(parameter)=0]"
            [Register ("getCallLog", "()Lcom/belrovo/android/core/GArray;", "GetGetCallLogHandler")]
            get {
                const string __id = "getCallLog.()Lcom/belrovo/android/core/GArray;";
                // Each read makes a new JNI call, and nothing is cached on the C# side.
                // TransferLocalRef hands the returned reference to the GArray wrapper, and a null
                // result gives null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_setLookback_J;
#pragma warning disable 0169
        static Delegate GetSetLookback_JHandler ()
        {
            if (cb_setLookback_J == null)
                cb_setLookback_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLookback_J);
            return cb_setLookback_J;
        }

        /// <summary>
        /// The long arrives as a 64-bit JNI value, signature J, and passes through unchanged.
        /// </summary>
        static void n_SetLookback_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::com.belrovo.android.hal.PhoneHistoryProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.PhoneHistoryProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLookback (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='com.belrovo.android.hal']/class[@name='PhoneHistoryProvider']/method[@name='setLookback' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("setLookback", "(J)V", "GetSetLookback_JHandler")]
        public virtual unsafe void SetLookback (long p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // For a C# subclass the Java method is called non-virtually, so base.SetLookback
            // inside an override does not recurse.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setLookback.(J)V", this, __args);
        }

        /// <summary>
        /// The Java class is resolved by name and shared by all instances. The constructor, CallLog
        /// and SetLookback look up their JNI IDs here.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/PhoneHistoryProvider", typeof (PhoneHistoryProvider));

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
        /// The runtime uses this constructor to wrap an existing Java object; transfer states
        /// whether the wrapper owns javaReference.
        /// </summary>
        protected PhoneHistoryProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
