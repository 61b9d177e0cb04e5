/*
 * Exposes a Java GTimeConstraint object to C# and sends Java calls on managed implementations back
 * into C#. Both validate overloads share one Java name and differ only in JNI signature, so each
 * keeps its own cached method ID and its own callback delegate. Decode and Encode pass a
 * GPrimitive between the two sides, and their Java-side callbacks reach the implementation through
 * IGPersistable. The constructor pins the object's class as a global reference that Dispose
 * releases, and every call looks up its method ID on that class the first time it runs.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	/// <summary>
	/// DoNotGenerateAcw: this type only wraps existing Java objects and gets no Java callable
	/// wrapper of its own.
	/// </summary>
	[Register ("com/belrovo/android/api/GTimeConstraint", DoNotGenerateAcw=true)]
	internal class IGTimeConstraintInvoker : Java.Lang.Object, IGTimeConstraint {

		/// <summary>
		/// Handle of the Java GTimeConstraint type, owned by _members and used only for the
		/// instanceof test in the static Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference to the wrapped object's runtime class; every GetMethodID below searches
		/// this class, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IGTimeConstraint GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGTimeConstraint> (handle, transfer);
		}

		/// <summary>
		/// This static check is told apart from the instance Validate overloads by its IntPtr
		/// parameter; it rejects a handle that is not a GTimeConstraint with InvalidCastException
		/// before the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GTimeConstraint"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting and then zeroing the reference makes a repeated Dispose skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGTimeConstraintInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one so it outlives this call, then
			// freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback delegate for the no-argument validate; created on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_validate;
		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Validate);
			return cb_validate;
		}

		static bool n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			// native__this stays owned by Java; the managed peer answers and its bool goes back as
			// the JNI result.
			global::com.belrovo.android.api.IGTimeConstraint __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTimeConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Validate ();
		}

		/// <summary>
		/// ID for validate with signature ()Z, kept apart from id_validate_J because the two
		/// signatures resolve to different Java methods.
		/// </summary>
		IntPtr id_validate;
		public unsafe bool Validate ()
		{
			if (id_validate == IntPtr.Zero)
				id_validate = JNIEnv.GetMethodID (class_ref, "validate", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_validate);
		}

		/// <summary>
		/// Delegate for validate taking a long; J is the JNI type code for long, as in the (J)Z
		/// signature below.
		/// </summary>
		static Delegate cb_validate_J;
		static Delegate GetValidate_JHandler ()
		{
			if (cb_validate_J == null)
				cb_validate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_Validate_J);
			return cb_validate_J;
		}

		static bool n_Validate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGTimeConstraint __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTimeConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Validate (p0);
		}

		IntPtr id_validate_J;
		public unsafe bool Validate (long p0)
		{
			if (id_validate_J == IntPtr.Zero)
				id_validate_J = JNIEnv.GetMethodID (class_ref, "validate", "(J)Z");
			// One JValue slot per Java argument, allocated on the stack; here a single slot for
			// the long p0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_validate_J, __args);
		}

		static Delegate cb_decode_Lcom_belrovo_android_core_GPrimitive_;
		static Delegate GetDecode_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_decode_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_decode_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Lcom_belrovo_android_core_GPrimitive_);
			return cb_decode_Lcom_belrovo_android_core_GPrimitive_;
		}

		static void n_Decode_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGTimeConstraint __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTimeConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The GPrimitive argument is looked up without taking ownership, since Java still owns
			// native_p0.
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.core.IGPersistable) __this).Decode (p0);
		}

		IntPtr id_decode_Lcom_belrovo_android_core_GPrimitive_;
		public unsafe void Decode (global::com.belrovo.android.core.GPrimitive p0)
		{
			if (id_decode_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_decode_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/belrovo/android/core/GPrimitive;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as a zero handle, which Java receives as null; otherwise the
			// handle of the peer object is passed.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_decode_Lcom_belrovo_android_core_GPrimitive_, __args);
		}

		static Delegate cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
		static Delegate GetEncode_Lcom_belrovo_android_core_GPrimitive_IHandler ()
		{
			if (cb_encode_Lcom_belrovo_android_core_GPrimitive_I == null)
				cb_encode_Lcom_belrovo_android_core_GPrimitive_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Encode_Lcom_belrovo_android_core_GPrimitive_I);
			return cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
		}

		static void n_Encode_Lcom_belrovo_android_core_GPrimitive_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::com.belrovo.android.api.IGTimeConstraint __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTimeConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Encode on the Java side passes a GPrimitive and an int; the int p1 arrives as is and
			// is forwarded through IGPersistable with the object.
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.core.IGPersistable) __this).Encode (p0, p1);
		}

		IntPtr id_encode_Lcom_belrovo_android_core_GPrimitive_I;
		public unsafe void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1)
		{
			if (id_encode_Lcom_belrovo_android_core_GPrimitive_I == IntPtr.Zero)
				id_encode_Lcom_belrovo_android_core_GPrimitive_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lcom/belrovo/android/core/GPrimitive;I)V");
			// Two slots in the order of the signature (Lcom/belrovo/android/core/GPrimitive;I)V:
			// the GPrimitive handle first, then the int p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_encode_Lcom_belrovo_android_core_GPrimitive_I, __args);
		}

		/// <summary>
		/// Ties the Java type name to this managed type; the class handle and ThresholdType both
		/// come from here.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/belrovo/android/api/GTimeConstraint", typeof (IGTimeConstraintInvoker));

	}
}
