/*
 * Lets managed code call a Java object of class com/belrovo/android/api/GHandoffProvider through
 * JNI, and lets Java call back into a managed implementation of the same interface. The
 * constructor checks the handle's class and keeps a global reference to the object's runtime
 * class. Each property or method looks up its Java method ID against that class on first use,
 * caches it in a per-instance field, and then calls it. The static n_ functions are the reverse
 * path: Java calls them, they find the managed peer and forward to it, and the Get...Handler
 * methods build and cache their delegates. Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GHandoffProvider", DoNotGenerateAcw=true)]
	internal class IGHandoffProviderInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGHandoffProvider {

		/// <summary>
		/// Resolved from the static _members table, so it names the declared interface class rather
		/// than the object's own class; Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, so it is IntPtr.Zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, owned by this
		/// instance; every method ID below is looked up against it, so it must be set before any
		/// property is read.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle, creating one if needed; transfer tells the runtime
		/// whether it takes ownership of the handle's reference.
		/// </summary>
		public static new global::com.belrovo.android.api.IGHandoffProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHandoffProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a wrong handle throws before any peer state is
		/// built; the message names the handle's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GHandoffProvider"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a second Dispose call from deleting the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGHandoffProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that stops being valid when the current JNI
			// frame ends, so it is promoted to a global one and the local is released at once to
			// free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by every instance and built only on the first request.
		/// </summary>
		static Delegate cb_getDisabledTicketFields;
#pragma warning disable 0169
		/// <summary>
		/// Hands the runtime a delegate over n_GetDisabledTicketFields; the same cached instance is
		/// returned on later calls.
		/// </summary>
		static Delegate GetGetDisabledTicketFieldsHandler ()
		{
			if (cb_getDisabledTicketFields == null)
				cb_getDisabledTicketFields = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDisabledTicketFields);
			return cb_getDisabledTicketFields;
		}

		/// <summary>
		/// DoNotTransfer leaves ownership of native__this with the Java caller; the int is returned
		/// to Java unchanged.
		/// </summary>
		static int n_GetDisabledTicketFields (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHandoffProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHandoffProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisabledTicketFields;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet looked up; after the first read the ID is reused for every call on
		/// this instance.
		/// </summary>
		IntPtr id_getDisabledTicketFields;
		public unsafe int DisabledTicketFields {
			get {
				if (id_getDisabledTicketFields == IntPtr.Zero)
					id_getDisabledTicketFields = JNIEnv.GetMethodID (class_ref, "getDisabledTicketFields", "()I");
				// Signature "()I" means no arguments and a Java int result, returned as is.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getDisabledTicketFields);
			}
		}

		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Java booleans come back as a managed bool; same lookup-and-forward pattern as
		/// n_GetDisabledTicketFields.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHandoffProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHandoffProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isEnabled;
		public unsafe bool IsEnabled {
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// "()Z" is a no-argument method returning a Java boolean.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isEnabled);
			}
		}

		static Delegate cb_isForceable;
#pragma warning disable 0169
		static Delegate GetIsForceableHandler ()
		{
			if (cb_isForceable == null)
				cb_isForceable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsForceable);
			return cb_isForceable;
		}

		static bool n_IsForceable (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHandoffProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHandoffProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsForceable;
		}
#pragma warning restore 0169

		IntPtr id_isForceable;
		public unsafe bool IsForceable {
			get {
				if (id_isForceable == IntPtr.Zero)
					id_isForceable = JNIEnv.GetMethodID (class_ref, "isForceable", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isForceable);
			}
		}

		static Delegate cb_isHandoffAllowed;
#pragma warning disable 0169
		static Delegate GetIsHandoffAllowedHandler ()
		{
			if (cb_isHandoffAllowed == null)
				cb_isHandoffAllowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHandoffAllowed);
			return cb_isHandoffAllowed;
		}

		static bool n_IsHandoffAllowed (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHandoffProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHandoffProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHandoffAllowed;
		}
#pragma warning restore 0169

		IntPtr id_isHandoffAllowed;
		public unsafe bool IsHandoffAllowed {
			get {
				if (id_isHandoffAllowed == IntPtr.Zero)
					id_isHandoffAllowed = JNIEnv.GetMethodID (class_ref, "isHandoffAllowed", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isHandoffAllowed);
			}
		}

		static Delegate cb_isHandoffAvailable;
#pragma warning disable 0169
		static Delegate GetIsHandoffAvailableHandler ()
		{
			if (cb_isHandoffAvailable == null)
				cb_isHandoffAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHandoffAvailable);
			return cb_isHandoffAvailable;
		}

		static bool n_IsHandoffAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHandoffProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHandoffProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHandoffAvailable;
		}
#pragma warning restore 0169

		IntPtr id_isHandoffAvailable;
		public unsafe bool IsHandoffAvailable {
			get {
				if (id_isHandoffAvailable == IntPtr.Zero)
					id_isHandoffAvailable = JNIEnv.GetMethodID (class_ref, "isHandoffAvailable", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isHandoffAvailable);
			}
		}

		static Delegate cb_getProviderId;
#pragma warning disable 0169
		static Delegate GetGetProviderIdHandler ()
		{
			if (cb_getProviderId == null)
				cb_getProviderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderId);
			return cb_getProviderId;
		}

		static IntPtr n_GetProviderId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHandoffProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHandoffProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string to a new Java string handle, which Java receives as the
			// return value.
			return JNIEnv.NewString (__this.ProviderId);
		}
#pragma warning restore 0169

		IntPtr id_getProviderId;
		public unsafe string ProviderId {
			get {
				if (id_getProviderId == IntPtr.Zero)
					id_getProviderId = JNIEnv.GetMethodID (class_ref, "getProviderId", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets GetString
				// release it after copying the text into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProviderId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_allowHandoff;
#pragma warning disable 0169
		static Delegate GetAllowHandoffHandler ()
		{
			if (cb_allowHandoff == null)
				cb_allowHandoff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AllowHandoff);
			return cb_allowHandoff;
		}

		/// <summary>
		/// Nothing is returned to Java; the call only forwards to the managed AllowHandoff.
		/// </summary>
		static void n_AllowHandoff (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGHandoffProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHandoffProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowHandoff ();
		}
#pragma warning restore 0169

		IntPtr id_allowHandoff;
		public unsafe void AllowHandoff ()
		{
			if (id_allowHandoff == IntPtr.Zero)
				id_allowHandoff = JNIEnv.GetMethodID (class_ref, "allowHandoff", "()V");
			// "()V" means no arguments and no result.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_allowHandoff);
		}

		static Delegate cb_getActionUri_I;
#pragma warning disable 0169
		static Delegate GetGetActionUri_IHandler ()
		{
			if (cb_getActionUri_I == null)
				cb_getActionUri_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetActionUri_I);
			return cb_getActionUri_I;
		}

		/// <summary>
		/// p0 arrives from Java as a plain int and is passed straight to the managed GetActionUri.
		/// </summary>
		static IntPtr n_GetActionUri_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.api.IGHandoffProvider __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGHandoffProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetActionUri (p0));
		}
#pragma warning restore 0169

		IntPtr id_getActionUri_I;
		public unsafe string GetActionUri (int p0)
		{
			if (id_getActionUri_I == IntPtr.Zero)
				id_getActionUri_I = JNIEnv.GetMethodID (class_ref, "getActionUri", "(I)Ljava/lang/String;");
			// The signature "(I)Ljava/lang/String;" takes one int, so a single stack-allocated
			// JValue carries p0; it is freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As with ProviderId, the returned local reference is consumed by GetString.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActionUri_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static table keyed by the Java class name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it, and it is set up by the static initializer before any of
		/// them is used.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GHandoffProvider", typeof (IGHandoffProviderInvoker));
	}
}
