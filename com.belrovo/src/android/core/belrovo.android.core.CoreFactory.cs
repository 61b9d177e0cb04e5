/*
 * Exposes the static factory methods of the Java class com/belrovo/android/core/CoreFactory to
 * .NET through JNI, plus an abstract peer type for instances of that class. Each static wrapper
 * follows the same path: it packs its arguments into a stack-allocated JniArgumentValue array,
 * calls the Java method through the shared _members table using a "name.signature" key, and wraps
 * any returned Java reference as a managed object. String arguments become Java local references
 * first, and each one is deleted in a finally block after the call. Results are taken over with
 * TransferLocalRef, so the managed wrapper becomes the owner of the local reference.
 * CoreFactoryInvoker is a concrete subclass that can be built around an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace com.belrovo.android.core {

        /// <summary>
        /// DoNotGenerateAcw tells the build not to emit a Java callable wrapper, because the Java
        /// class named here already exists in the bound library.
        /// </summary>
        [global::Android.Runtime.Register ("com/belrovo/android/core/CoreFactory", DoNotGenerateAcw=true)]
	public abstract class CoreFactory : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI class handle cached by _members; "new" hides the base class's member of
		/// the same name so callers in this type resolve to CoreFactory's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance and static call in this type goes through this one table, which holds the
		/// Java class and its cached method IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object machinery which Java
		/// class and managed type this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this peer takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected CoreFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Creates a new Java object. The base call starts with no handle, and the steps below fill
		/// it in.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CoreFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be attached by the time this body runs. In that case a second
			// Java object must not be created, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(CoreFactory) lets a managed subclass create the
			// Java type that matches it. This matters because CoreFactory is abstract and cannot
			// be instantiated as is.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before FinishCreateInstance runs, since that call
			// invokes the Java "()V" constructor on this peer's object. TransferLocalRef lets the
			// peer own the local reference and release it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor. If Start, SetHandle and Finish are reordered,
			// the constructor runs against an object with no peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe string OsName {
			// GetGetOsNameHandler names a connector for overriding from Java; only the getter body
			// below is used when .NET code reads the property.
			[global::Android.Runtime.Register ("getOsName", "()Ljava/lang/String;", "GetGetOsNameHandler")] get {
				// Calls the static Java getter and turns the returned Java string into a .NET
				// string. TransferLocalRef makes GetString release the local reference after
				// copying it.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getOsName.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='areSignalHandlersEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("areSignalHandlersEnabled", "(Z)Z", "")]
		public static unsafe bool AreSignalHandlersEnabled (bool p0)
		{
			// One slot per Java parameter. The signature (Z)Z means one boolean in and one boolean
			// out, and the Java result is returned unchanged.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod ("areSignalHandlersEnabled.(Z)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createDrawable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createDrawable", "()Lcom/belrovo/android/core/GDrawable;", "")]
		public static unsafe global::com.belrovo.android.core.IGDrawable CreateDrawable ()
		{
			// The key "createDrawable.()Lcom/...;" must match the Java name and descriptor
			// exactly, or the method ID lookup fails at runtime. The returned reference is wrapped
			// as IGDrawable, and ownership of it passes to the wrapper.
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.IGDrawable> (_members.StaticMethods.InvokeObjectMethod ("createDrawable.()Lcom/belrovo/android/core/GDrawable;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("createDrawable", "(Landroid/graphics/Bitmap;)Lcom/belrovo/android/core/GDrawable;", "")]
		public static unsafe global::com.belrovo.android.core.IGDrawable CreateDrawable (global::Android.Graphics.Bitmap p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			// A null managed Bitmap is sent to Java as a null reference (IntPtr.Zero). Otherwise
			// the Bitmap's existing handle is passed, and this method neither deletes nor takes
			// over that reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.IGDrawable> (_members.StaticMethods.InvokeObjectMethod ("createDrawable.(Landroid/graphics/Bitmap;)Lcom/belrovo/android/core/GDrawable;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.BitmapDrawable']]"
		[global::Android.Runtime.Register ("createDrawable", "(Landroid/graphics/drawable/BitmapDrawable;)Lcom/belrovo/android/core/GDrawable;", "")]
		public static unsafe global::com.belrovo.android.core.IGDrawable CreateDrawable (global::Android.Graphics.Drawables.BitmapDrawable p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			// Same null rule as the Bitmap overload. Which overload runs is decided by the C#
			// static type of the argument, so a BitmapDrawable picks this one and the
			// "(Landroid/graphics/drawable/BitmapDrawable;)" descriptor.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.IGDrawable> (_members.StaticMethods.InvokeObjectMethod ("createDrawable.(Landroid/graphics/drawable/BitmapDrawable;)Lcom/belrovo/android/core/GDrawable;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createDrawable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("createDrawable", "(Ljava/lang/String;I)Lcom/belrovo/android/core/GDrawable;", "")]
		public static unsafe global::com.belrovo.android.core.IGDrawable CreateDrawable (string p0, int p1)
		{
			// Makes a Java string local reference from p0. It must stay valid until the call
			// returns, so it is deleted only in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The descriptor (Ljava/lang/String;I) places the string in slot 0 and the int in
				// slot 1. Swapping the __args entries would send values of the wrong types.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDrawable.(Ljava/lang/String;I)Lcom/belrovo/android/core/GDrawable;", __args);
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.IGDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument's local reference whether the call returns or throws, so
				// repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createHashtable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createHashtable", "()Lcom/belrovo/android/hal/GHashtable;", "")]
		public static unsafe global::com.belrovo.android.hal.GHashtable CreateHashtable ()
		{
			// No arguments, so null is passed instead of an argument array, and the Java result is
			// wrapped as GHashtable.
			return global::Java.Lang.Object.GetObject<com.belrovo.android.hal.GHashtable> (_members.StaticMethods.InvokeObjectMethod ("createHashtable.()Lcom/belrovo/android/hal/GHashtable;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createLocation' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("createLocation", "(DD)Lcom/belrovo/android/core/GLocation;", "")]
		public static unsafe global::com.belrovo.android.core.IGLocation CreateLocation (double p0, double p1)
		{
			// The descriptor (DD) expects two doubles in the order p0 then p1.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.IGLocation> (_members.StaticMethods.InvokeObjectMethod ("createLocation.(DD)Lcom/belrovo/android/core/GLocation;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createLocation' and count(parameter)=8 and parameter[1][@type='long'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float']]"
		[global::Android.Runtime.Register ("createLocation", "(JDDFFFFF)Lcom/belrovo/android/core/GLocation;", "")]
		public static unsafe global::com.belrovo.android.core.IGLocation CreateLocation (long p0, double p1, double p2, float p3, float p4, float p5, float p6, float p7)
		{
			// The descriptor (JDDFFFFF) fixes the slot types: slot 0 is a long (J), slots 1 and 2
			// are doubles (D), and slots 3 to 7 are floats (F). Each p-argument goes into the slot
			// with its own index.
			var __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			__args [7] = new JniArgumentValue (p7);
			// All eight values are passed by value, so nothing needs cleanup afterwards. Only the
			// returned reference is handed to the IGLocation wrapper.
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.IGLocation> (_members.StaticMethods.InvokeObjectMethod ("createLocation.(JDDFFFFF)Lcom/belrovo/android/core/GLocation;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createLocationProfileBuilder' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("createLocationProfileBuilder", "(I)Lcom/belrovo/android/core/GLocationProfileBuilder;", "")]
		public static unsafe global::com.belrovo.android.core.IGLocationProfileBuilder CreateLocationProfileBuilder (int p0)
		{
			// Passes the single int through unchanged and wraps the returned builder.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.IGLocationProfileBuilder> (_members.StaticMethods.InvokeObjectMethod ("createLocationProfileBuilder.(I)Lcom/belrovo/android/core/GLocationProfileBuilder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createLocationProvider' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("createLocationProvider", "(Ljava/lang/Object;)Lcom/belrovo/android/core/GLocationProvider;", "")]
		public static unsafe global::com.belrovo.android.core.IGLocationProvider CreateLocationProvider (global::Java.Lang.Object p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			// p0 is typed as java.lang.Object, so any bound Java object can be passed. Null
			// becomes a Java null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.IGLocationProvider> (_members.StaticMethods.InvokeObjectMethod ("createLocationProvider.(Ljava/lang/Object;)Lcom/belrovo/android/core/GLocationProvider;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createPrimitive' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createPrimitive", "()Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive createPrimitive ()
		{
			// The createPrimitive overloads differ only in descriptor, and C# overload resolution
			// picks one. For example, createPrimitive(5) calls "(I)", createPrimitive(5L) calls
			// "(J)", createPrimitive(5.0) calls "(D)", and createPrimitive(true) calls "(Z)".
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (_members.StaticMethods.InvokeObjectMethod ("createPrimitive.()Lcom/belrovo/android/core/GPrimitive;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createPrimitive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("createPrimitive", "(Z)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive createPrimitive (bool p0)
		{
			// A bool is sent as a JNI boolean, matching the Z in the descriptor.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (_members.StaticMethods.InvokeObjectMethod ("createPrimitive.(Z)Lcom/belrovo/android/core/GPrimitive;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createPrimitive' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("createPrimitive", "(D)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive createPrimitive (double p0)
		{
			// A double argument maps to the "(D)" descriptor.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (_members.StaticMethods.InvokeObjectMethod ("createPrimitive.(D)Lcom/belrovo/android/core/GPrimitive;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createPrimitive' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("createPrimitive", "(I)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive createPrimitive (int p0)
		{
			// An int argument maps to the "(I)" descriptor. A byte or short argument would also
			// widen to int and land here.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (_members.StaticMethods.InvokeObjectMethod ("createPrimitive.(I)Lcom/belrovo/android/core/GPrimitive;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createPrimitive' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createPrimitive", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive createPrimitive (string p0)
		{
			// Same string handling as CreateDrawable(string, int): a local reference is created
			// here and deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPrimitive.(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", __args);
				// The result is wrapped before the finally block deletes the argument string. The
				// returned object's reference is a separate local reference, so deleting the
				// argument does not affect it.
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createPrimitive' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("createPrimitive", "(J)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive createPrimitive (long p0)
		{
			// A long argument maps to the "(J)" descriptor. An int literal would pick the int
			// overload instead, so a 64-bit value must be typed as long to reach this one.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (_members.StaticMethods.InvokeObjectMethod ("createPrimitive.(J)Lcom/belrovo/android/core/GPrimitive;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createRegion' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createRegion", "(DDDLjava/lang/String;)Lcom/belrovo/android/core/GRegion;", "")]
		public static unsafe global::com.belrovo.android.core.IGRegion CreateRegion (double p0, double p1, double p2, string p3)
		{
			// Only the fourth argument needs a Java string, so only native_p3 gets a local
			// reference and later cleanup.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The string goes in slot 3, after the three doubles, matching
				// DDDLjava/lang/String.
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createRegion.(DDDLjava/lang/String;)Lcom/belrovo/android/core/GRegion;", __args);
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.IGRegion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the string argument. The doubles are plain values with no reference
				// to release.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createStorage' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createStorage", "(Ljava/lang/Object;Ljava/lang/String;)Lcom/belrovo/android/core/GStorageUnit;", "")]
		public static unsafe global::com.belrovo.android.core.IGStorageUnit CreateStorage (global::Java.Lang.Object p0, string p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The object argument is not copied or owned here; its handle is only borrowed for
				// the call. The string argument is the only reference that is created and deleted.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createStorage.(Ljava/lang/Object;Ljava/lang/String;)Lcom/belrovo/android/core/GStorageUnit;", __args);
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.IGStorageUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if InvokeObjectMethod throws, such as on a Java exception raised by
				// createStorage.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CreateString (string p0)
		{
			// The input string makes a round trip: it is converted to a Java string, passed to
			// Java, and the Java result is converted back.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString copies the returned Java string into a new .NET string and releases
				// the returned local reference. The input reference is released separately in the
				// finally block.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createStringBuilder' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("createStringBuilder", "(I)Ljava/lang/StringBuilder;", "")]
		public static unsafe global::Java.Lang.StringBuilder CreateStringBuilder (int p0)
		{
			// p0 is passed to Java as given, and the result is wrapped as the bound
			// Java.Lang.StringBuilder, not System.Text.StringBuilder.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (_members.StaticMethods.InvokeObjectMethod ("createStringBuilder.(I)Ljava/lang/StringBuilder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='createVector' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createVector", "()Lcom/belrovo/android/hal/GVector;", "")]
		public static unsafe global::com.belrovo.android.hal.GVector CreateVector ()
		{
			// Wraps the returned Java object as GVector, a type from the hal package rather than
			// core.
			return global::Java.Lang.Object.GetObject<com.belrovo.android.hal.GVector> (_members.StaticMethods.InvokeObjectMethod ("createVector.()Lcom/belrovo/android/hal/GVector;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/class[@name='CoreFactory']/method[@name='enableSignalHandlers' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableSignalHandlers", "(Z)V", "")]
		public static unsafe void EnableSignalHandlers (bool p0)
		{
			// The Java method returns nothing ("V"), so InvokeVoidMethod is used and nothing is
			// wrapped.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("enableSignalHandlers.(Z)V", __args);
		}

		/// <summary>
		/// Created once when the type is initialised and shared by every wrapper above. Its class
		/// name must match the Register attribute's path, or the class and method lookups fail.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/core/CoreFactory", typeof (CoreFactory));
	}

	/// <summary>
	/// Has the same Java class mapping as CoreFactory. Being concrete, it lets an existing Java
	/// CoreFactory reference be wrapped even though CoreFactory itself is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/core/CoreFactory", DoNotGenerateAcw=true)]
	internal class CoreFactoryInvoker : CoreFactory {

		/// <summary>
		/// Only a handle-wrapping constructor is offered, so this type is used to wrap existing
		/// Java objects, not to create new ones.
		/// </summary>
		public CoreFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate member table, keyed to the same Java class but with CoreFactoryInvoker as the
		/// managed type. ThresholdType and JniPeerMembers on an invoker therefore report the
		/// invoker type, not CoreFactory.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/core/CoreFactory", typeof (CoreFactoryInvoker));
	}
}
#pragma warning restore 1591
