/*
 * Lets managed code call Java objects that implement GApiStatusListener or GAppProfile through
 * JNI, and gives Java static callbacks that forward into managed implementations of the same
 * interfaces. Each invoker checks the incoming handle before the base constructor runs. It then
 * pins a global reference to the object's runtime class and looks up each Java method ID against
 * that class on first use, caching it in an instance field. Outgoing calls pack their arguments
 * into stack-allocated JValue arrays. Incoming n_ callbacks find the managed peer without taking
 * ownership of the JNI handle and call the matching interface member. Dispose frees the class
 * reference before the base disposal runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Binds this invoker to the Java interface name, and DoNotGenerateAcw=true keeps an Android
	/// callable wrapper from being generated for it.
	/// </summary>
	[Android.Runtime.Register ("com/belrovo/android/api/GApiStatusListener", DoNotGenerateAcw=true)]
	internal class IGApiStatusListenerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGApiStatusListener, global::com.belrovo.android.core.GCommon {

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, used for every
		/// GetMethodID lookup and returned as ThresholdClass. It is created in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The transfer mode decides whether the caller's JNI reference is consumed or left alone.
		/// The result comes back from the runtime's peer lookup rather than a direct constructor
		/// call.
		/// </summary>
		public static com.belrovo.android.api.IGApiStatusListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApiStatusListener> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the argument to the base constructor, so a handle whose object is not an
			// instance of the Java interface throws InvalidCastException before any peer is
			// created. java_class_ref is the interface class taken from _members.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GApiStatusListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGApiStatusListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame.
			// It is promoted to a global reference so later calls can use it, and the local one is
			// deleted so it does not occupy the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built once on first request and shared by all instances, because it wraps a static
		/// method.
		/// </summary>
		static Delegate? cb_statusUpdated_Z;
#pragma warning disable 0169
		/// <summary>
		/// CreateDelegate wraps n_StatusUpdated_Z so exceptions thrown in managed code are handed
		/// back to the Java side instead of escaping across the JNI boundary. No code in this class
		/// calls this getter.
		/// </summary>
		static Delegate GetStatusUpdated_ZHandler ()
		{
			if (cb_statusUpdated_Z == null)
				cb_statusUpdated_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_StatusUpdated_Z);
			return cb_statusUpdated_Z;
		}

		/// <summary>
		/// DoNotTransfer is used because the reference to the Java caller belongs to the JNI frame,
		/// not to the managed peer. The Java boolean arrives as a bool and is forwarded unchanged.
		/// </summary>
		static void n_StatusUpdated_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			com.belrovo.android.api.IGApiStatusListener? __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGApiStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StatusUpdated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays IntPtr.Zero until the first StatusUpdated call, then holds the resolved ID for
		/// this instance's class.
		/// </summary>
		IntPtr id_statusUpdated_Z;
		public unsafe void StatusUpdated (bool p0)
		{
			// The "(Z)V" signature (boolean in, void out) must match the Java declaration exactly,
			// or the lookup fails.
			if (id_statusUpdated_Z == IntPtr.Zero)
				id_statusUpdated_Z = JNIEnv.GetMethodID (class_ref, "statusUpdated", "(Z)V");
			// A single stack slot for the one boolean argument, so the call makes no heap
			// allocation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_statusUpdated_Z, __args);
		}

		/// <summary>
		/// Shared by every instance of this invoker. It names the Java interface and supplies both
		/// the class handle used by Validate and the managed type returned by ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GApiStatusListener", typeof (IGApiStatusListenerInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this instance's class reference and the
		/// invoker's managed type to the base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
namespace com.belrovo.android.api
{
	/// <summary>
	/// Same pattern as the status listener invoker, extended to the members of IGComparable and
	/// IGPersistable that GAppProfile also carries.
	/// </summary>
	[Android.Runtime.Register ("com/belrovo/android/api/GAppProfile", DoNotGenerateAcw=true)]
	internal class IGAppProfileInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGAppProfile, global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.GCommon, global::com.belrovo.android.core.IGPersistable {

		/// <summary>
		/// Global class reference with the same lifetime rules as in the status listener invoker:
		/// set in the constructor, deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static com.belrovo.android.api.IGAppProfile? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGAppProfile> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GAppProfile"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGAppProfileInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getIcon;
#pragma warning disable 0169
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcon);
			return cb_getIcon;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed Icon into a new local reference, which the JNI frame
		/// hands back to the Java caller as the return value.
		/// </summary>
		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGAppProfile? __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGAppProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Icon);
		}
#pragma warning restore 0169

		IntPtr id_getIcon;
		public global::com.belrovo.android.api.IGImage Icon {
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Lcom/belrovo/android/api/GImage;");
				// TransferLocalRef gives the local reference returned by CallObjectMethod to the
				// resulting peer, so the reference is not leaked on each property read.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (JNIEnv.CallObjectMethod (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGAppProfile? __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGAppProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string reference that is returned to the
			// Java caller.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, through
				// TransferLocalRef, releases the local reference it was given.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGAppProfile? __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGAppProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetId, using Name in place of Id.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isEqual_Lcom_belrovo_android_core_GCommon_;
#pragma warning disable 0169
		static Delegate GetIsEqual_Lcom_belrovo_android_core_GCommon_Handler ()
		{
			if (cb_isEqual_Lcom_belrovo_android_core_GCommon_ == null)
				cb_isEqual_Lcom_belrovo_android_core_GCommon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsEqual_Lcom_belrovo_android_core_GCommon_);
			return cb_isEqual_Lcom_belrovo_android_core_GCommon_;
		}

		static bool n_IsEqual_Lcom_belrovo_android_core_GCommon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGAppProfile? __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGAppProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is resolved with DoNotTransfer as well. The cast to IGComparable calls
			// the interface's IsEqual even where the implementation defines it explicitly.
			global::com.belrovo.android.core.GCommon? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GCommon> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = ((com.belrovo.android.core.IGComparable) __this).IsEqual (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isEqual_Lcom_belrovo_android_core_GCommon_;
		public unsafe bool IsEqual (global::com.belrovo.android.core.GCommon p0)
		{
			if (id_isEqual_Lcom_belrovo_android_core_GCommon_ == IntPtr.Zero)
				id_isEqual_Lcom_belrovo_android_core_GCommon_ = JNIEnv.GetMethodID (class_ref, "isEqual", "(Lcom/belrovo/android/core/GCommon;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null p0 becomes IntPtr.Zero, which Java sees as null. Any other value is cast
			// through object to Java.Lang.Object, which throws InvalidCastException if the
			// implementation is not a Java-backed object.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_isEqual_Lcom_belrovo_android_core_GCommon_, __args);
		}

		static Delegate? cb_decode_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
		static Delegate GetDecode_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_decode_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_decode_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Lcom_belrovo_android_core_GPrimitive_);
			return cb_decode_Lcom_belrovo_android_core_GPrimitive_;
		}

		static void n_Decode_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGAppProfile? __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGAppProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The GPrimitive argument is looked up without ownership, so the Java caller keeps its
			// reference.
			global::com.belrovo.android.core.GPrimitive? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			((com.belrovo.android.core.IGPersistable) __this).Decode (p0);
		}
#pragma warning restore 0169

		IntPtr id_decode_Lcom_belrovo_android_core_GPrimitive_;
		public unsafe void Decode (global::com.belrovo.android.core.GPrimitive p0)
		{
			if (id_decode_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_decode_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/belrovo/android/core/GPrimitive;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null-to-IntPtr.Zero rule as in IsEqual; the GPrimitive handle is passed by
			// reference, not copied.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_decode_Lcom_belrovo_android_core_GPrimitive_, __args);
		}

		static Delegate? cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
#pragma warning disable 0169
		static Delegate GetEncode_Lcom_belrovo_android_core_GPrimitive_IHandler ()
		{
			if (cb_encode_Lcom_belrovo_android_core_GPrimitive_I == null)
				cb_encode_Lcom_belrovo_android_core_GPrimitive_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Encode_Lcom_belrovo_android_core_GPrimitive_I);
			return cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
		}

		static void n_Encode_Lcom_belrovo_android_core_GPrimitive_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			com.belrovo.android.api.IGAppProfile? __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGAppProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int p1 arrives as a plain value and is forwarded unchanged, together with the
			// resolved GPrimitive peer.
			global::com.belrovo.android.core.GPrimitive? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			((com.belrovo.android.core.IGPersistable) __this).Encode (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_encode_Lcom_belrovo_android_core_GPrimitive_I;
		public unsafe void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1)
		{
			if (id_encode_Lcom_belrovo_android_core_GPrimitive_I == IntPtr.Zero)
				id_encode_Lcom_belrovo_android_core_GPrimitive_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lcom/belrovo/android/core/GPrimitive;I)V");
			// Two JValues for the object and the int, in the order given by the
			// "(Lcom/belrovo/android/core/GPrimitive;I)V" signature; swapping them would pass
			// wrong types to Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
			// The int is stored in its own JValue slot at index 1, after the object handle.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_encode_Lcom_belrovo_android_core_GPrimitive_I, __args);
		}

		/// <summary>
		/// Per-type peer members for the GAppProfile interface, used the same way as in the status
		/// listener invoker.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GAppProfile", typeof (IGAppProfileInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance runtime class, not the interface class held in _members, just
		/// as in the status listener invoker.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
