/*
 * Binds a Java vector type that extends java.util.Vector and implements GArray and GCommon, giving
 * managed code typed access to its at, length, removeRange, sort and clone methods. Each of these
 * has two paths: the public virtual method calls into Java through the shared _members table using
 * a name-and-signature key, and a static n_ callback runs the managed method when Java invokes an
 * override supplied by a managed subclass. The handler method named in each Register attribute
 * creates that callback's delegate on first request and caches it. Constructors allocate the Java
 * object only when no peer handle exists yet.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace com.belrovo.android.hal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GVector']"
    [global::Android.Runtime.Register("com/belrovo/android/hal/GVector", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
    public class GVector : global::Java.Util.Vector, global::com.belrovo.android.core.GArray, global::com.belrovo.android.core.GCommon
    {
        // Declared new so this class's JNI handle hides the one inherited from Vector; class_ref
        // reached through GVector gives this class, not java.util.Vector.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        protected GVector (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GVector']/constructor[@name='GVector' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe GVector ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Creation is skipped when the handle is already set, which happens when Java created
            // the object first and the runtime is only attaching this managed peer.
            if (Handle != IntPtr.Zero)
                return;


            // The handle is set before FinishCreateInstance runs the Java constructor, so Java
            // callbacks made during that constructor can find this peer.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GVector']/constructor[@name='GVector' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GVector']]"
        [Register (".ctor", "(Lcom/belrovo/android/hal/GVector;)V", "")]
        public unsafe GVector (global::com.belrovo.android.hal.GVector p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null source vector goes to Java as a null reference; the existing handle is
            // borrowed, so no local reference is created and nothing needs freeing afterward.
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/belrovo/android/hal/GVector;)V", this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/belrovo/android/hal/GVector;)V", this, __args);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GVector']/constructor[@name='GVector' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register (".ctor", "(I)V", "")]
        public unsafe GVector (int p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The int is passed to Java unchanged; no range check happens on the managed side, so
            // a negative value reaches the Java constructor as is.
            __args [0] = new JniArgumentValue (p0);
            var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
        }

        // Cached delegate for n_at_I, created on the first Getat_IHandler call and reused
        // afterward.
        static Delegate cb_at_I;
#pragma warning disable 0169
        static Delegate Getat_IHandler ()
        {
            if (cb_at_I == null)
                cb_at_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_at_I);
            return cb_at_I;
        }

        // Runs when Java calls at on an object whose managed class overrides it: finds the
        // existing managed peer without taking ownership of native__this, calls the virtual at,
        // and returns the result as a new local JNI reference for Java.
        static IntPtr n_at_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::com.belrovo.android.hal.GVector __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.GVector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.at (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GVector']/method[@name='at' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("at", "(I)Ljava/lang/Object;", "Getat_IHandler")]
        public virtual unsafe global::Java.Lang.Object at (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The key joins the Java method name and its JNI signature to find the method;
            // TransferLocalRef hands the returned local reference to the wrapper, which then owns
            // and releases it.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("at.(I)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_length;
#pragma warning disable 0169
        static Delegate GetlengthHandler ()
        {
            if (cb_length == null)
                cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_length);
            return cb_length;
        }

        // The int result goes back to Java directly, since a primitive needs no JNI reference
        // conversion.
        static int n_length (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.android.hal.GVector __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.GVector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.length ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GVector']/method[@name='length' and count(parameter)=0]"
        [Register ("length", "()I", "GetlengthHandler")]
        public virtual unsafe int length ()
        {
            // No arguments, so null stands in for the argument array.
            return _members.InstanceMethods.InvokeVirtualInt32Method ("length.()I", this, null);
        }

        static Delegate cb_removeRange_II;
#pragma warning disable 0169
        static Delegate GetRemoveRange_IIHandler ()
        {
            if (cb_removeRange_II == null)
                cb_removeRange_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_RemoveRange_II);
            return cb_removeRange_II;
        }

        // Both ints from Java go straight to the managed RemoveRange; the Register attribute links
        // this managed name to the Java name removeRange.
        static void n_RemoveRange_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::com.belrovo.android.hal.GVector __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.GVector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveRange (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GVector']/method[@name='removeRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("removeRange", "(II)V", "GetRemoveRange_IIHandler")]
        public virtual unsafe void RemoveRange (int p0, int p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // Arguments keep their order, p0 then p1, matching the (II) signature.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("removeRange.(II)V", this, __args);
        }

        static Delegate cb_sort_Ljava_util_Comparator_;
#pragma warning disable 0169
        static Delegate GetSort_Ljava_util_Comparator_Handler ()
        {
            if (cb_sort_Ljava_util_Comparator_ == null)
                cb_sort_Ljava_util_Comparator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Sort_Ljava_util_Comparator_);
            return cb_sort_Ljava_util_Comparator_;
        }

        static void n_Sort_Ljava_util_Comparator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::com.belrovo.android.hal.GVector __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.GVector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The comparator arrives as a raw handle and is wrapped as IComparator with
            // DoNotTransfer, because the reference still belongs to the Java caller.
            global::Java.Util.IComparator p0 = global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Sort (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GVector']/method[@name='sort' and count(parameter)=1 and parameter[1][@type='java.util.Comparator']]"
        [Register ("sort", "(Ljava/util/Comparator;)V", "GetSort_Ljava_util_Comparator_Handler")]
        public virtual unsafe void Sort (global::Java.Util.IComparator p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The cast to Java.Lang.Object reads the comparator's handle, so an IComparator that
            // is not a Java.Lang.Object throws InvalidCastException here; null is sent as a null
            // reference.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("sort.(Ljava/util/Comparator;)V", this, __args);
        }

        static Delegate cb_clone;
#pragma warning disable 0169
        static Delegate GetCloneHandler ()
        {
            if (cb_clone == null)
                cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
            return cb_clone;
        }

        static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
        {
            global::com.belrovo.android.hal.GVector __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.GVector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the returned GArray peer into a local reference that Java
            // receives as the call's result.
            return JNIEnv.ToLocalJniHandle (__this.Clone ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GVector']/method[@name='clone' and count(parameter)=0]"
        [Register ("clone", "()Lcom/belrovo/android/core/GArray;", "GetCloneHandler")]
        public virtual unsafe global::com.belrovo.android.core.GArray Clone ()
        {
            // The Java result is wrapped as a GArray, and the wrapper takes over the returned
            // local reference.
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (_members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Lcom/belrovo/android/core/GArray;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Hides Vector's member table so every lookup in this class resolves against the GVector
        // Java class; as a static readonly field it is initialized before any constructor or
        // method of this class first runs.
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belrovo/android/hal/GVector", typeof (GVector));
    }
}
