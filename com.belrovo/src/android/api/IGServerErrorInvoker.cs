/*
 * Wraps a Java object of the GServerError interface so C# can read its error text, details, extra
 * parameter and type code, and lets Java call a managed implementation of the same interface.
 * Calls from C# go through properties that look up a JNI method ID once, against the runtime class
 * held in class_ref, and invoke it on Handle. Calls from Java arrive at the static n_ methods,
 * which find the managed peer and turn its result into a JNI handle or an int. class_ref is set in
 * the constructor and released in Dispose, and the properties rely on it being set.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type; it only wraps
	/// Java objects that already exist.
	/// </summary>
	[Register ("com/belrovo/android/api/GServerError", DoNotGenerateAcw=true)]
	internal class IGServerErrorInvoker : Java.Lang.Object, IGServerError {

		/// <summary>
		/// Handle of the Java GServerError type itself, used by Validate for the instanceof check;
		/// it belongs to _members and is never deleted here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference to the concrete class of the wrapped object, so method IDs resolve
		/// against the real implementation; zero after Dispose.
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

		public static IGServerError GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGServerError> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle that is not a GServerError throws
		/// InvalidCastException before any peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GServerError"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGServerErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame;
			// it is promoted to a global one and the local is freed at once so it does not hold a
			// slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first call to GetGetErrorHandler and returned unchanged on every later
		/// call.
		/// </summary>
		static Delegate cb_getError;
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller; NewString hands
			// back a new local reference to the managed string.
			global::com.belrovo.android.api.IGServerError __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGServerError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Error);
		}

		/// <summary>
		/// Zero until the first read of Error, then the cached ID of getError with signature
		/// ()Ljava/lang/String; for this object's class.
		/// </summary>
		IntPtr id_getError;
		public unsafe string Error {
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned local reference once its
				// text has been copied into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getErrorDetails;
		static Delegate GetGetErrorDetailsHandler ()
		{
			if (cb_getErrorDetails == null)
				cb_getErrorDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorDetails);
			return cb_getErrorDetails;
		}

		static IntPtr n_GetErrorDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGServerError __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGServerError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ErrorDetails);
		}

		IntPtr id_getErrorDetails;
		public unsafe string ErrorDetails {
			get {
				if (id_getErrorDetails == IntPtr.Zero)
					id_getErrorDetails = JNIEnv.GetMethodID (class_ref, "getErrorDetails", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getErrorDetails), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExtraParam;
		static Delegate GetGetExtraParamHandler ()
		{
			if (cb_getExtraParam == null)
				cb_getExtraParam = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraParam);
			return cb_getExtraParam;
		}

		static IntPtr n_GetExtraParam (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGServerError __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGServerError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ExtraParam is a general Java object, so ToLocalJniHandle turns the managed peer back
			// into a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.ExtraParam);
		}

		IntPtr id_getExtraParam;
		public unsafe global::Java.Lang.Object ExtraParam {
			get {
				if (id_getExtraParam == IntPtr.Zero)
					id_getExtraParam = JNIEnv.GetMethodID (class_ref, "getExtraParam", "()Ljava/lang/Object;");
				// The result is wrapped as a plain Java.Lang.Object; callers cast it to a narrower
				// type themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getExtraParam), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGServerError __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGServerError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The type code crosses JNI as a plain int, so no reference handling is needed in
			// either direction.
			return __this.Type;
		}

		IntPtr id_getType;
		public unsafe int Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getType);
			}
		}

		/// <summary>
		/// Pairs the Java type name with this managed type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/belrovo/android/api/GServerError", typeof (IGServerErrorInvoker));

	}
}
