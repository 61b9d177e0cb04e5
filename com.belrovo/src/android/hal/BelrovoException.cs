/*
 * Exposes a Java exception class to .NET as a subclass of Java.Lang.RuntimeException, so managed
 * code can construct it and catch it as a peer object. Each public constructor lets the base bind
 * to no Java object, then builds the Java instance itself through the shared _members table, which
 * maps this managed type to its JNI class name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace com.belrovo.android.hal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoException']"
    [global::Android.Runtime.Register("com/belrovo/android/hal/BelrovoException", DoNotGenerateAcw=true)]
    public class BelrovoException : global::Java.Lang.RuntimeException
    {
        /// <summary>
        /// Raw JNI handle of the Java class, read from _members so every accessor here resolves the
        /// same class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime's base-class code which Java class and
        /// managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        protected BelrovoException (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoException']/constructor[@name='BelrovoException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe BelrovoException (string p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists, for example when Java created
            // it and the runtime is only building the managed peer, so a second instance must not
            // be made.
            if (Handle != IntPtr.Zero)
                return;
            // The message becomes a JNI local reference that the finally block releases whether or
            // not construction throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The handle is attached before FinishCreateInstance runs the Java constructor, so
                // the wrapper is bound to its peer during that call.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoException']/constructor[@name='BelrovoException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe BelrovoException (string p0, global::Java.Lang.Throwable p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                // A null cause reaches Java as a null reference; otherwise the Throwable's
                // existing handle is passed directly and is not released here.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belrovo/android/hal/BelrovoException", typeof (BelrovoException));
    }
}
