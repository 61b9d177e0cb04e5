/*
 * Exposes a Java listener class to C#: constant strings for intent actions and extra keys, a
 * constructor that creates the Java object, and an EventsOccurred method that works in both
 * directions. A C# call to EventsOccurred goes into the Java method. A Java call to eventsOccurred
 * on an instance lands in n_EventsOccurred_..., which finds the C# wrapper and calls the virtual
 * EventsOccurred, so a C# override receives it. Every JNI lookup goes through the static _members,
 * which names the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.hal
{
    [global::Android.Runtime.Register("com/belrovo/android/hal/NotificationListener", DoNotGenerateAcw = true)]
    public partial class NotificationListener : global::Java.Lang.Object, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon {
        /// <summary>
        /// Each Register attribute ties a C# constant to the Java static field of that name.
        /// Because these are const, their values are built into any assembly that uses them, so
        /// changing one means rebuilding those assemblies.
        /// </summary>
        [Register ("INTENT_DATA")]
        public const string IntentData = @"com.belrovo.android.hal.push.DATA";

        [Register ("INTENT_EXTRA_CODE")]
        public const string IntentExtraCode = @"code";

        [Register ("INTENT_EXTRA_FLAGS")]
        public const string IntentExtraFlags = @"flags";

        [Register ("INTENT_EXTRA_NAME")]
        public const string IntentExtraName = @"name";

        [Register ("INTENT_EXTRA_PARTNER")]
        public const string IntentExtraPartner = @"pid";

        [Register ("INTENT_EXTRA_PAYLOAD")]
        public const string IntentExtraPayload = @"payload";

        [Register ("INTENT_EXTRA_USER")]
        public const string IntentExtraUser = @"uid";

        [Register ("INTENT_EXTRA_VALUE")]
        public const string IntentExtraValue = @"value";

        [Register ("INTENT_INVITE")]
        public const string IntentInvite = @"com.belrovo.android.hal.push.INVITE";

        [Register ("INTENT_REFRESH")]
        public const string IntentRefresh = @"com.belrovo.android.hal.push.REFRESH";

        [Register ("INTENT_VIEWER")]
        public const string IntentViewer = @"com.belrovo.android.hal.push.VIEWER";

        // Metadata.xml XPath constructor reference: path="/package[@name='com.belrovo.android.hal']/class[@name='NotificationListener']/constructor[@name='NotificationListener' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe NotificationListener (global::Android.Content.Context p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists and this C# object is only
            // being attached to it. Returning early avoids creating a second Java instance.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The string becomes a JNI local reference, and a null string gives a zero handle. The
            // finally block deletes the reference, so it is freed even when construction throws.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // The argument slots follow the JNI signature order, Context then String. A null
                // Context is sent as a zero handle, which Java sees as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((((global::Java.Lang.Object) p0) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                // Passing the runtime type lets a C# subclass be created as its own Java class.
                // This step allocates the object but does not yet run the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", ((object) this).GetType (), __args);
                // The handle is attached before FinishCreateInstance runs the Java constructor. If
                // that constructor calls overridden methods, the C# peer can already be found.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Holds the Java-to-C# callback delegate, which is built on the first request and reused
        /// afterwards.
        /// </summary>
        static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method through the third argument of the Register attribute on
        /// EventsOccurred.
        /// </summary>
        static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
        {
            if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
                cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
            return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
        }

        /// <summary>
        /// Handles Java calls to eventsOccurred. Each handle becomes a C# object with DoNotTransfer
        /// because the references belong to the JNI call, not to the wrappers. The two ints pass
        /// through unchanged.
        /// </summary>
        static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            global::com.belrovo.android.hal.NotificationListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.NotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.EventsOccurred (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='com.belrovo.android.hal']/class[@name='NotificationListener']/method[@name='eventsOccurred' and count(parameter)=4 and parameter[1][@type='com.belrovo.android.api.GBelrovo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
        [Register ("eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V", "GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler")]
        public virtual unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
        {
            // The four slots follow the signature order: GBelrovo, int, int, Object. Null objects
            // are sent as zero handles.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue ((((global::Java.Lang.Object) p3) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
            // For a C# subclass, the runtime calls the Java method non-virtually. As a result,
            // base.EventsOccurred inside an override reaches Java's implementation rather than
            // looping back through n_EventsOccurred_....
            _members.InstanceMethods.InvokeVirtualVoidMethod ("eventsOccurred.(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V", this, __args);
        }

        /// <summary>
        /// The Java class is resolved by name and shared by all instances. The constructor and
        /// EventsOccurred look up their JNI IDs here.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/NotificationListener", typeof (NotificationListener));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and C# type this
        /// binding belongs to. The base class uses them to choose between virtual and non-virtual
        /// calls.
        /// </summary>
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
        /// The runtime uses this constructor to wrap an existing Java object. The transfer argument
        /// says whether the wrapper takes over javaReference.
        /// </summary>
        protected NotificationListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
