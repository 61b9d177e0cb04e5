/*
 * Exposes a Java class's static factory and query methods to C# through JNI, plus a managed
 * wrapper type for instances of that class. Each static method follows the same path. It packs its
 * arguments into a stack-allocated JniArgumentValue array, turning Java objects into JNI handles
 * and C# strings into temporary Java strings. It then asks the shared _members table to invoke the
 * static Java method named by a "name.signature" key. Object results come back as a local
 * reference that GetObject wraps in the requested managed interface, taking ownership of that
 * reference, while the two query methods return a bool directly. DoNotGenerateAcw=true on the
 * Register attribute means no Java wrapper class is emitted for this type, so the Java class must
 * already exist in the bound library.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.hal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']"
	[global::Android.Runtime.Register ("com/belrovo/android/hal/HalFactory", DoNotGenerateAcw=true)]
public class HalFactory : global::Java.Lang.Object {
        /// <summary>
        /// JNI class handle of the bound Java class, read from _members on each access; "new" hides
        /// the base member of the same name, so code in this type resolves against this Java class
        /// and not the base object class.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the runtime the same member table used by every static call below, so
        /// instance-level lookups on this peer resolve against the same Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this gives Java.Lang.Object the Java class and the managed
        /// type that mark this binding's level in the hierarchy; both come from _members, so they
        /// stay consistent with the JNI name registered for this type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type tied to the Java class, which is HalFactory itself as passed to the
        /// XAPeerMembers constructor below.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// One static, read-only table shared by all instances and all static methods; it looks up
        /// method IDs by the "name.signature" keys used below. The JNI class name string must match
        /// the Register attribute exactly, or the Java class would not be found at run time.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/belrovo/android/hal/HalFactory", typeof (global::com.belrovo.android.hal.HalFactory));

        /// <summary>
        /// Used when wrapping a Java object that already exists: the raw handle and its ownership
        /// rule are passed straight to the base class, which applies them, and no new Java instance
        /// is created.
        /// </summary>
        protected HalFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/constructor[@name='HalFactory' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe HalFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set if this object was bound to an existing Java instance
            // before this body runs; in that case the constructor stops, so no second Java object
            // is created.
            if (Handle != IntPtr.Zero)
                return;
            // Begins creating a Java instance through the no-argument constructor "()V". Passing
            // GetType() rather than typeof(HalFactory) lets a managed subclass get an instance of
            // its own Java type.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The new handle is a local reference, and TransferLocalRef lets this object take it
            // over, so nothing here deletes it. The handle is bound before FinishCreateInstance so
            // that the managed peer already exists when the Java constructor body runs.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the instance just bound; it must follow SetHandle,
            // because it works on this object's handle.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createActivityProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createActivityProvider", "(Landroid/content/Context;)Lcom/belrovo/android/hal/GActivityProvider;", "")]
        public static unsafe global::com.belrovo.android.hal.IGActivityProvider CreateActivityProvider (global::Android.Content.Context p0)
        {
            // One slot per Java parameter, in signature order. The stackalloc memory lives only
            // until this method returns, which is long enough because the invoke below completes
            // before return and nothing keeps the pointer.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null Context is sent as a zero handle, which Java sees as null; what the Java
            // method then does is decided on the Java side. Otherwise the wrapper's JNI handle is
            // passed as is.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The key is the Java method name, a dot, then the JNI signature copied from the
            // Register attribute: one Context parameter, returning the Java type
            // GActivityProvider. A typo in either half shows up only when the method ID lookup
            // runs, not at build time.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createActivityProvider.(Landroid/content/Context;)Lcom/belrovo/android/hal/GActivityProvider;", __args);
            // The Java result arrives as a local reference. GetObject wraps it as
            // IGActivityProvider and, with TransferLocalRef, takes ownership of that reference, so
            // this method deletes nothing. The signature names the Java class while the C# return
            // type is the interface, so callers see only the interface members.
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGActivityProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createAndroidLocationProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createAndroidLocationProvider", "(Landroid/content/Context;)Lcom/belrovo/android/core/GLocationProvider;", "")]
        public static unsafe global::com.belrovo.android.core.IGLocationProvider CreateAndroidLocationProvider (global::Android.Content.Context p0)
        {
            // Same single-Context packing as CreateActivityProvider: slot 0 holds the Context
            // handle, or zero for null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Returns the core-package location type. CreateFuseLocationProvider and
            // CreateLocationProvider return the same IGLocationProvider, and the three calls
            // differ only in the Java method name in the key.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createAndroidLocationProvider.(Landroid/content/Context;)Lcom/belrovo/android/core/GLocationProvider;", __args);
            // The wrapper owns the returned local reference, as in every object-returning method
            // here.
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createBatteryProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createBatteryProvider", "(Landroid/content/Context;)Lcom/belrovo/android/hal/GBatteryProvider;", "")]
        public static unsafe global::com.belrovo.android.hal.IGBatteryProvider CreateBatteryProvider (global::Android.Content.Context p0)
        {
            // Single Context argument, packed into slot 0 exactly as in the methods above.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Only the method name and return type in the key change from the pattern above, so a
            // rename on the Java side must be mirrored both here and in the Register attribute.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createBatteryProvider.(Landroid/content/Context;)Lcom/belrovo/android/hal/GBatteryProvider;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGBatteryProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createClipboard' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createClipboard", "(Landroid/content/Context;)Lcom/belrovo/android/hal/GClipboard;", "")]
        public static unsafe global::com.belrovo.android.hal.IGClipboard CreateClipboard (global::Android.Content.Context p0)
        {
            // Single Context argument; a null Context becomes a zero handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The key's return type GClipboard must agree with the IGClipboard requested from
            // GetObject on the next line, because the two name the same Java object.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createClipboard.(Landroid/content/Context;)Lcom/belrovo/android/hal/GClipboard;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGClipboard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createContextHolder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createContextHolder", "(Landroid/content/Context;)Lcom/belrovo/android/hal/GContextHolder;", "")]
        public static unsafe global::com.belrovo.android.hal.IGContextHolder CreateContextHolder (global::Android.Content.Context p0)
        {
            // Single Context argument in slot 0.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Passes the Context handle and gets back a GContextHolder object; no Context state is
            // kept in this class between calls.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createContextHolder.(Landroid/content/Context;)Lcom/belrovo/android/hal/GContextHolder;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGContextHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createDirectory' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("createDirectory", "(Landroid/content/Context;Ljava/lang/String;Z)Lcom/belrovo/android/hal/GDirectory;", "")]
        public static unsafe global::com.belrovo.android.hal.IGDirectory CreateDirectory (global::Android.Content.Context p0, string p1, bool p2)
        {
            // A C# string cannot cross JNI as it is, so p1 becomes a new Java string local
            // reference before the try. The try/finally then ensures it is deleted whether the
            // call returns or throws.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Three slots matching "(Landroid/content/Context;Ljava/lang/String;Z)": Context,
                // String, boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                // p2 travels as a JNI boolean, matching the Z in the signature.
                __args [2] = new JniArgumentValue (p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createDirectory.(Landroid/content/Context;Ljava/lang/String;Z)Lcom/belrovo/android/hal/GDirectory;", __args);
                // The return sits inside the try, so the finally block still runs after GetObject.
                // That block releases only the argument string; the result reference is owned by
                // the wrapper.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGDirectory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the local reference made by NewString. Without this, each call would
                // leave one more local reference on the thread, and JNI limits how many a thread
                // may hold.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
        [Register ("createDrawable", "(Landroid/graphics/Bitmap;)Lcom/belrovo/android/core/GDrawable;", "")]
        public static unsafe global::com.belrovo.android.core.IGDrawable CreateDrawable (global::Android.Graphics.Bitmap p0)
        {
            // Three overloads share the Java name createDrawable. The signature half of the key
            // picks which Java overload runs, here the one taking android.graphics.Bitmap.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Must name Bitmap in the signature; if it named another parameter type, JNI would
            // resolve a different Java overload than the one this C# method claims to call.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createDrawable.(Landroid/graphics/Bitmap;)Lcom/belrovo/android/core/GDrawable;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.BitmapDrawable']]"
        [Register ("createDrawable", "(Landroid/graphics/drawable/BitmapDrawable;)Lcom/belrovo/android/core/GDrawable;", "")]
        public static unsafe global::com.belrovo.android.core.IGDrawable CreateDrawable (global::Android.Graphics.Drawables.BitmapDrawable p0)
        {
            // BitmapDrawable overload. C# picks an overload by the static type of the argument, so
            // a Bitmap-typed variable goes to the method above and a BitmapDrawable-typed one
            // comes here.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The same Java method name as the previous overload, told apart only by
            // "(Landroid/graphics/drawable/BitmapDrawable;)" in the key.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createDrawable.(Landroid/graphics/drawable/BitmapDrawable;)Lcom/belrovo/android/core/GDrawable;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createDrawable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("createDrawable", "(Ljava/lang/String;I)Lcom/belrovo/android/core/GDrawable;", "")]
        public static unsafe global::com.belrovo.android.core.IGDrawable CreateDrawable (string p0, int p1)
        {
            // String overload: the name becomes a temporary Java string, released in the finally
            // block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createDrawable.(Ljava/lang/String;I)Lcom/belrovo/android/core/GDrawable;", __args);
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases only the argument string; the drawable returned above stays owned by
                // its wrapper.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createEventThread' and count(parameter)=0]"
        [Register ("createEventThread", "()Lcom/belrovo/android/hal/GEventThread;", "")]
        public static unsafe global::com.belrovo.android.hal.IGEventThread CreateEventThread ()
        {
            // No parameters, so the argument pointer is null, which stands for the empty list in
            // "()".
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createEventThread.()Lcom/belrovo/android/hal/GEventThread;", null);
            // Wraps the returned local reference as IGEventThread and takes ownership of it.
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGEventThread> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createFuseLocationProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createFuseLocationProvider", "(Landroid/content/Context;)Lcom/belrovo/android/core/GLocationProvider;", "")]
        public static unsafe global::com.belrovo.android.core.IGLocationProvider CreateFuseLocationProvider (global::Android.Content.Context p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createFuseLocationProvider.(Landroid/content/Context;)Lcom/belrovo/android/core/GLocationProvider;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createHandler' and count(parameter)=0]"
        [Register ("createHandler", "()Lcom/belrovo/android/core/GHandler;", "")]
        public static unsafe global::com.belrovo.android.core.IGHandler CreateHandler ()
        {
            // Parameterless call. The IGHandler returned here is the type that CreateTimer and
            // CreateWifiProvider accept as their handler argument.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createHandler.()Lcom/belrovo/android/core/GHandler;", null);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createHttpConnection' and count(parameter)=0]"
        [Register ("createHttpConnection", "()Lcom/belrovo/android/hal/GHttpConnection;", "")]
        public static unsafe global::com.belrovo.android.hal.IGHttpConnection CreateHttpConnection ()
        {
            // Parameterless call returning a GHttpConnection; each call makes a fresh JNI
            // invocation and nothing is cached here.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createHttpConnection.()Lcom/belrovo/android/hal/GHttpConnection;", null);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGHttpConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createIntent' and count(parameter)=0]"
        [Register ("createIntent", "()Lcom/belrovo/android/hal/GIntent;", "")]
        public static unsafe global::com.belrovo.android.hal.IGIntent CreateIntent ()
        {
            // Parameterless call whose result is wrapped as IGIntent.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createIntent.()Lcom/belrovo/android/hal/GIntent;", null);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createInvocationAgent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createInvocationAgent", "(Landroid/content/Context;)Lcom/belrovo/android/hal/GInvocationAgent;", "")]
        public static unsafe global::com.belrovo.android.hal.IGInvocationAgent CreateInvocationAgent (global::Android.Content.Context p0)
        {
            // Single Context argument in slot 0, a zero handle for null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Returns the Java type GInvocationAgent, exposed to callers as IGInvocationAgent.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createInvocationAgent.(Landroid/content/Context;)Lcom/belrovo/android/hal/GInvocationAgent;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGInvocationAgent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createLocationProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createLocationProvider", "(Landroid/content/Context;)Lcom/belrovo/android/core/GLocationProvider;", "")]
        public static unsafe global::com.belrovo.android.core.IGLocationProvider CreateLocationProvider (global::Android.Content.Context p0)
        {
            // Single Context argument in slot 0.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The third way to obtain an IGLocationProvider, beside the Android and Fuse variants
            // above; it is told apart only by its Java method name.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createLocationProvider.(Landroid/content/Context;)Lcom/belrovo/android/core/GLocationProvider;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createMutex' and count(parameter)=0]"
        [Register ("createMutex", "()Lcom/belrovo/android/hal/GMutex;", "")]
        public static unsafe global::com.belrovo.android.hal.IGMutex CreateMutex ()
        {
            // Parameterless call returning a GMutex wrapper.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createMutex.()Lcom/belrovo/android/hal/GMutex;", null);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGMutex> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createPhoneHistoryProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createPhoneHistoryProvider", "(Landroid/content/Context;)Lcom/belrovo/android/hal/GPhoneHistoryProvider;", "")]
        public static unsafe global::com.belrovo.android.hal.IGPhoneHistoryProvider CreatePhoneHistoryProvider (global::Android.Content.Context p0)
        {
            // Single Context argument in slot 0.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Returns the Java type GPhoneHistoryProvider, wrapped as IGPhoneHistoryProvider.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createPhoneHistoryProvider.(Landroid/content/Context;)Lcom/belrovo/android/hal/GPhoneHistoryProvider;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGPhoneHistoryProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createProximityProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createProximityProvider", "(Landroid/content/Context;)Lcom/belrovo/android/core/GProximityProvider;", "")]
        public static unsafe global::com.belrovo.android.core.IGProximityProvider CreateProximityProvider (global::Android.Content.Context p0)
        {
            // Single Context argument in slot 0.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The return type lives in the core package, not in hal like most results here, so the
            // key and the using path must name com.belrovo.android.core.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createProximityProvider.(Landroid/content/Context;)Lcom/belrovo/android/core/GProximityProvider;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGProximityProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createSemaphore' and count(parameter)=0]"
        [Register ("createSemaphore", "()Lcom/belrovo/android/hal/GSemaphore;", "")]
        public static unsafe global::com.belrovo.android.hal.IGSemaphore CreateSemaphore ()
        {
            // Parameterless call returning a GSemaphore wrapper.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createSemaphore.()Lcom/belrovo/android/hal/GSemaphore;", null);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGSemaphore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createServiceWrapper' and count(parameter)=0]"
        [Register ("createServiceWrapper", "()Lcom/belrovo/android/hal/GServiceWrapper;", "")]
        public static unsafe global::com.belrovo.android.hal.IGServiceWrapper CreateServiceWrapper ()
        {
            // Parameterless call returning a GServiceWrapper wrapper.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createServiceWrapper.()Lcom/belrovo/android/hal/GServiceWrapper;", null);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGServiceWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createSmsProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createSmsProvider", "(Landroid/content/Context;)Lcom/belrovo/android/hal/GSmsProvider;", "")]
        public static unsafe global::com.belrovo.android.hal.IGSmsProvider CreateSmsProvider (global::Android.Content.Context p0)
        {
            // Single Context argument in slot 0.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Returns the Java type GSmsProvider, exposed as IGSmsProvider.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createSmsProvider.(Landroid/content/Context;)Lcom/belrovo/android/hal/GSmsProvider;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGSmsProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createSmsReceiver' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createSmsReceiver", "(Landroid/content/Context;)Lcom/belrovo/android/hal/GSmsReceiver;", "")]
        public static unsafe global::com.belrovo.android.hal.IGSmsReceiver CreateSmsReceiver (global::Android.Content.Context p0)
        {
            // Single Context argument in slot 0.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Returns GSmsReceiver, a separate type from the provider above despite the shared
            // Context argument.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createSmsReceiver.(Landroid/content/Context;)Lcom/belrovo/android/hal/GSmsReceiver;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGSmsReceiver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createSocket' and count(parameter)=0]"
        [Register ("createSocket", "()Lcom/belrovo/android/hal/GSocket;", "")]
        public static unsafe global::com.belrovo.android.hal.IGSocket CreateSocket ()
        {
            // Parameterless call returning a GSocket wrapper.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createSocket.()Lcom/belrovo/android/hal/GSocket;", null);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGSocket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
        [Register ("createThread", "(Ljava/lang/Runnable;)Ljava/lang/Thread;", "")]
        public static unsafe global::Java.Lang.Thread CreateThread (global::Java.Lang.IRunnable p0)
        {
            // One slot for the runnable.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // IRunnable is an interface, so the cast to Java.Lang.Object throws
            // InvalidCastException for an implementation that does not derive from
            // Java.Lang.Object; a null runnable becomes a Java null.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createThread.(Ljava/lang/Runnable;)Ljava/lang/Thread;", __args);
            // Unlike the other factories, the result is the platform Java.Lang.Thread class, not
            // an interface from this library.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createTimer' and count(parameter)=3 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='long'] and parameter[3][@type='com.belrovo.android.core.GHandler']]"
        [Register ("createTimer", "(Ljava/lang/Runnable;JLcom/belrovo/android/core/GHandler;)Lcom/belrovo/android/hal/GTimer;", "")]
        public static unsafe global::com.belrovo.android.hal.IGTimer CreateTimer (global::Java.Lang.IRunnable p0, long p1, global::com.belrovo.android.core.IGHandler p2)
        {
            // Three slots matching "(Ljava/lang/Runnable;JLcom/belrovo/android/core/GHandler;)":
            // runnable, long, handler.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            // Same cast rule as CreateThread: the runnable must be a Java.Lang.Object subclass, or
            // the cast throws.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The long maps to J and passes unchanged, so 250 arrives as 250; no unit conversion
            // happens here.
            __args [1] = new JniArgumentValue (p1);
            // The handler interface is cast the same way. Handlers returned by CreateHandler come
            // from GetObject, so they wrap a Java object.
            __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createTimer.(Ljava/lang/Runnable;JLcom/belrovo/android/core/GHandler;)Lcom/belrovo/android/hal/GTimer;", __args);
            // Wraps the returned GTimer as IGTimer and takes ownership of its local reference.
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGTimer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createUserProfile' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createUserProfile", "(Landroid/content/Context;)Lcom/belrovo/android/hal/GUserProfile;", "")]
        public static unsafe global::com.belrovo.android.hal.IGUserProfile CreateUserProfile (global::Android.Content.Context p0)
        {
            // Single Context argument in slot 0.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Returns GUserProfile, exposed as IGUserProfile.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createUserProfile.(Landroid/content/Context;)Lcom/belrovo/android/hal/GUserProfile;", __args);
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGUserProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='createWifiProvider' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.belrovo.android.core.GHandler']]"
        [Register ("createWifiProvider", "(Landroid/content/Context;Lcom/belrovo/android/core/GHandler;)Lcom/belrovo/android/hal/GWifiProvider;", "")]
        public static unsafe global::com.belrovo.android.hal.IGWifiProvider CreateWifiProvider (global::Android.Content.Context p0, global::com.belrovo.android.core.IGHandler p1)
        {
            // Two slots, Context then handler, in the order of the signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The handler is cast to Java.Lang.Object like CreateTimer's, and a null handler goes
            // to Java as null.
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createWifiProvider.(Landroid/content/Context;Lcom/belrovo/android/core/GHandler;)Lcom/belrovo/android/hal/GWifiProvider;", __args);
            // Wraps the returned GWifiProvider as IGWifiProvider and takes ownership of its local
            // reference.
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGWifiProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='isFuseProviderSupported' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("isFuseProviderSupported", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsFuseProviderSupported (global::Android.Content.Context p0)
        {
            // Single Context argument in slot 0, as in the factories.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // InvokeBooleanMethod returns the Java boolean as a C# bool, so no object reference
            // comes back and nothing needs wrapping or releasing. The name pairs it with
            // CreateFuseLocationProvider, but nothing here ties the two calls together.
            return _members.StaticMethods.InvokeBooleanMethod ("isFuseProviderSupported.(Landroid/content/Context;)Z", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='isProximityReliable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("isProximityReliable", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsProximityReliable (global::Android.Content.Context p0)
        {
            // Single Context argument in slot 0.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Returns a bool directly, with no reference to release; any link to
            // CreateProximityProvider is left to the caller.
            return _members.StaticMethods.InvokeBooleanMethod ("isProximityReliable.(Landroid/content/Context;)Z", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='openDirectory' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("openDirectory", "(Landroid/content/Context;Ljava/lang/String;Z)Lcom/belrovo/android/hal/GDirectory;", "")]
        public static unsafe global::com.belrovo.android.hal.IGDirectory OpenDirectory (global::Android.Content.Context p0, string p1, bool p2)
        {
            // Same packing as CreateDirectory, including the boolean; only the Java method name in
            // the key differs, so any difference between opening and creating lies on the Java
            // side.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Three slots: Context, the converted path string, then the boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("openDirectory.(Landroid/content/Context;Ljava/lang/String;Z)Lcom/belrovo/android/hal/GDirectory;", __args);
                // Returns inside the try, so the argument string is still released by the finally
                // block below.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGDirectory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the temporary Java string; the returned directory reference stays owned
                // by its wrapper.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='openKeychain' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("openKeychain", "(Landroid/content/Context;Ljava/lang/String;)Lcom/belrovo/android/hal/GKeychain;", "")]
        public static unsafe global::com.belrovo.android.hal.IGKeychain OpenKeychain (global::Android.Content.Context p0, string p1)
        {
            // The second argument is converted to a Java string before the try, and the finally
            // block below deletes it.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Two slots matching "(Landroid/content/Context;Ljava/lang/String;)".
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("openKeychain.(Landroid/content/Context;Ljava/lang/String;)Lcom/belrovo/android/hal/GKeychain;", __args);
                // Wraps the returned GKeychain as IGKeychain; that reference is owned by the
                // wrapper, not by the finally block.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGKeychain> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the string made by NewString whether the call returned or threw.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='HalFactory']/method[@name='openSharedPreferences' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("openSharedPreferences", "(Landroid/content/Context;Ljava/lang/String;)Lcom/belrovo/android/hal/GSharedPreferences;", "")]
        public static unsafe global::com.belrovo.android.hal.IGSharedPreferences OpenSharedPreferences (global::Android.Content.Context p0, string p1)
        {
            // The second argument is converted to a Java string and released in the finally block,
            // as in OpenKeychain.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Two slots, Context then name string, in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("openSharedPreferences.(Landroid/content/Context;Ljava/lang/String;)Lcom/belrovo/android/hal/GSharedPreferences;", __args);
                // Wraps the returned GSharedPreferences as IGSharedPreferences inside the try, so
                // cleanup still follows.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGSharedPreferences> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the temporary Java string. This is the last method, and like the other
                // string-taking ones it leaves no argument reference behind.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    }
}
