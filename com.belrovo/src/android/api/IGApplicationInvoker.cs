/*
 * Lets managed code call a Java object that implements the GApplication interface, and lets Java
 * calls reach a managed IGApplication implementation. Outbound members look up a JNI method ID
 * against the instance's runtime class the first time they are used, call it on Handle, and
 * convert the returned local references into managed peers or strings. Inbound calls use a pair of
 * members: a static getter caches a delegate, and an n_ method turns the Java receiver back into a
 * managed IGApplication, forwards the call and converts the result into a JNI value. The
 * constructor must validate the handle and create the global class reference before any member
 * runs, and Dispose releases that reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using com.belrovo.android.core;

namespace com.belrovo.android.api {
	/// <summary>
	/// Maps this class to the Java interface name. DoNotGenerateAcw=true stops an Android callable
	/// wrapper from being produced for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GApplication", DoNotGenerateAcw=true)]
	internal class IGApplicationInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGApplication {

		/// <summary>
		/// Shared by every instance. It provides the interface class used by Validate and the
		/// managed peer type reported by ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GApplication", typeof (IGApplicationInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of this particular object, not the
		/// interface. Every method ID below is resolved against it, which is why the IDs are cached
		/// per instance rather than statically.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			// Resolves to the interface class itself, so the instance-of check in Validate accepts
			// any implementing class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::com.belrovo.android.api.IGApplication GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplication> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle. A handle whose object does not
			// implement the interface throws InvalidCastException, and the message names the
			// object's actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GApplication"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard plus the reset on the next line make a second Dispose skip deletion
			// instead of freeing the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGApplicationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame.
			// It is promoted to a global reference so it outlives this call, then the local
			// reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves all instances. It is created on the first request and
		/// kept referenced by this field so it is not collected while native code may still call
		/// it.
		/// </summary>
		static Delegate cb_canAddressPerson;
		IntPtr id_canAddressPerson;

		static Delegate GetCanAddressPersonHandler ()
		{
			if (cb_canAddressPerson == null)
				cb_canAddressPerson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanAddressPerson);
			return cb_canAddressPerson;
		}

		/// <summary>
		/// The JNI runtime owns the receiver reference, so it is wrapped with DoNotTransfer and not
		/// released here.
		/// </summary>
		static bool n_CanAddressPerson (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanAddressPerson ();
		}

		public unsafe bool CanAddressPerson ()
		{
			// The method ID is looked up only on the first call; later calls reuse it. The
			// signature "()Z" means no arguments and a boolean result.
			if (id_canAddressPerson == IntPtr.Zero)
				id_canAddressPerson = JNIEnv.GetMethodID (class_ref, "canAddressPerson", "()Z");
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_canAddressPerson);
			return __ret;
		}

		static Delegate cb_createInvite;
		IntPtr id_createInvite;

		static Delegate GetCreateInviteHandler ()
		{
			if (cb_createInvite == null)
				cb_createInvite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateInvite);
			return cb_createInvite;
		}

		static IntPtr n_CreateInvite (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the managed result in a fresh local JNI reference, which is what the Java
			// caller receives.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateInvite ());
		}

		public unsafe global::com.belrovo.android.api.GInvite CreateInvite ()
		{
			if (id_createInvite == IntPtr.Zero)
				id_createInvite = JNIEnv.GetMethodID (class_ref, "createInvite", "()Lcom/belrovo/android/api/GInvite;");
			// TransferLocalRef gives the wrapper ownership of the local reference returned by
			// CallObjectMethod, so the reference is released by the peer and not leaked.
			global::com.belrovo.android.api.GInvite __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (JNIEnv.CallObjectMethod (Handle, id_createInvite), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getIcon;
		IntPtr id_getIcon;

		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcon);
			return cb_getIcon;
		}

		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			// Icon is reached through IGAppProfile, so the receiver is cast to that interface
			// before the property is read.
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGAppProfile) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Icon);
		}

		public unsafe global::com.belrovo.android.api.IGImage Icon {
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Lcom/belrovo/android/api/GImage;");
				global::com.belrovo.android.api.IGImage __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (JNIEnv.CallObjectMethod (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getId;
		IntPtr id_getId;

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// Creates a new Java string from the managed Id and returns its reference to the Java
			// caller.
			return JNIEnv.NewString (((global::com.belrovo.android.api.IGAppProfile) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Id);
		}

		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getName;
		IntPtr id_getName;

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (((global::com.belrovo.android.api.IGAppProfile) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Name);
		}

		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_isEqual_Lcom_belrovo_android_core_GCommon_;
		IntPtr id_isEqual_Lcom_belrovo_android_core_GCommon_;

		static Delegate GetIsEqual_Lcom_belrovo_android_core_GCommon_Handler ()
		{
			if (cb_isEqual_Lcom_belrovo_android_core_GCommon_ == null)
				cb_isEqual_Lcom_belrovo_android_core_GCommon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsEqual_Lcom_belrovo_android_core_GCommon_);
			return cb_isEqual_Lcom_belrovo_android_core_GCommon_;
		}

		static bool n_IsEqual_Lcom_belrovo_android_core_GCommon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGApplication __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to the caller, so it is wrapped without
			// transfer. The same handling applies to p0 in Decode and Encode.
			global::com.belrovo.android.core.GCommon p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GCommon> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsEqual (p0);
		}

		public unsafe bool IsEqual (global::com.belrovo.android.core.GCommon p0)
		{
			if (id_isEqual_Lcom_belrovo_android_core_GCommon_ == IntPtr.Zero)
				id_isEqual_Lcom_belrovo_android_core_GCommon_ = JNIEnv.GetMethodID (class_ref, "isEqual", "(Lcom/belrovo/android/core/GCommon;)Z");
			// JValue passes p0's JNI handle as the single object argument that the "(…GCommon;)Z"
			// signature expects.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isEqual_Lcom_belrovo_android_core_GCommon_, new JValue (p0));
			return __ret;
		}

		static Delegate cb_decode_Lcom_belrovo_android_core_GPrimitive_;
		IntPtr id_decode_Lcom_belrovo_android_core_GPrimitive_;

		static Delegate GetDecode_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_decode_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_decode_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Lcom_belrovo_android_core_GPrimitive_);
			return cb_decode_Lcom_belrovo_android_core_GPrimitive_;
		}

		static void n_Decode_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGApplication __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Decode (p0);
		}

		public unsafe void Decode (global::com.belrovo.android.core.GPrimitive p0)
		{
			if (id_decode_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_decode_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/belrovo/android/core/GPrimitive;)V");
			// A void call whose result is not read back; any effect happens on the Java side.
			JNIEnv.CallVoidMethod (Handle, id_decode_Lcom_belrovo_android_core_GPrimitive_, new JValue (p0));
		}

		static Delegate cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
		IntPtr id_encode_Lcom_belrovo_android_core_GPrimitive_I;

		static Delegate GetEncode_Lcom_belrovo_android_core_GPrimitive_IHandler ()
		{
			if (cb_encode_Lcom_belrovo_android_core_GPrimitive_I == null)
				cb_encode_Lcom_belrovo_android_core_GPrimitive_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Encode_Lcom_belrovo_android_core_GPrimitive_I);
			return cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
		}

		static void n_Encode_Lcom_belrovo_android_core_GPrimitive_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::com.belrovo.android.api.IGApplication __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Encode (p0, p1);
		}

		public unsafe void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1)
		{
			if (id_encode_Lcom_belrovo_android_core_GPrimitive_I == IntPtr.Zero)
				id_encode_Lcom_belrovo_android_core_GPrimitive_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lcom/belrovo/android/core/GPrimitive;I)V");
			// The arguments are passed in signature order: the object p0 first, then p1 as a JNI
			// int, matching "(…GPrimitive;I)V".
			JNIEnv.CallVoidMethod (Handle, id_encode_Lcom_belrovo_android_core_GPrimitive_I, new JValue (p0), new JValue (p1));
		}
	}
}
