/*
 * Wraps a Java object that implements the GCardTicketBuilder interface so managed code can call it
 * through JNI, and supplies static callbacks that let Java call into a managed implementation of
 * the same interface. The constructor checks the handle's type and pins the object's runtime class
 * as a global reference. Each member looks up its Java method ID against that class on first use
 * and caches it. Outbound calls pack arguments into a stack-allocated JValue array, while the n_
 * callbacks resolve the managed peer without taking over Java's references.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardTicketBuilder']"
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/api/GCardTicketBuilder", DoNotGenerateAcw=true)]
	internal class IGCardTicketBuilderInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGCardTicketBuilder {
		/// <summary>
		/// Handle of the Java interface class itself, taken from _members; Validate tests incoming
		/// instances against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's concrete runtime class rather than the interface class, the same
		/// class that every method ID here is resolved on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; zero means none is held.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the typed interface; the transfer value decides
		/// whether the wrapper takes over the handle's reference.
		/// </summary>
		public static new global::com.belrovo.android.api.IGCardTicketBuilder GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardTicketBuilder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so a handle of the wrong Java
			// type fails here with InvalidCastException naming both types instead of producing a
			// wrapper.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GCardTicketBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef rather than
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGCardTicketBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference for the wrapper's lifetime and the
			// local one is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCardTicket;
		/// <summary>
		/// Builds the Java-to-managed delegate on the first call and returns the same static
		/// instance afterwards.
		/// </summary>
		static Delegate GetGetCardTicketHandler ()
		{
			if (cb_getCardTicket == null)
				cb_getCardTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardTicket);
			return cb_getCardTicket;
		}

		static IntPtr n_GetCardTicket (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the ticket goes back
			// as a new local reference made by ToLocalJniHandle.
			com.belrovo.android.api.IGCardTicketBuilder __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardTicketBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CardTicket);
		}

		/// <summary>
		/// Zero until first use, then holds the method ID found on class_ref, so the lookup happens
		/// once per wrapper.
		/// </summary>
		IntPtr id_getCardTicket;
		public global::com.belrovo.android.api.IGCardTicket CardTicket {
			get {
				if (id_getCardTicket == IntPtr.Zero)
					id_getCardTicket = JNIEnv.GetMethodID (class_ref, "getCardTicket", "()Lcom/belrovo/android/api/GCardTicket;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper to release.
				return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardTicket> (JNIEnv.CallObjectMethod  (Handle, id_getCardTicket), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addCardMember_Lcom_belrovo_android_api_GCardMember_;
		static Delegate GetAddCardMember_Lcom_belrovo_android_api_GCardMember_Handler ()
		{
			if (cb_addCardMember_Lcom_belrovo_android_api_GCardMember_ == null)
				cb_addCardMember_Lcom_belrovo_android_api_GCardMember_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCardMember_Lcom_belrovo_android_api_GCardMember_);
			return cb_addCardMember_Lcom_belrovo_android_api_GCardMember_;
		}

		static void n_AddCardMember_Lcom_belrovo_android_api_GCardMember_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGCardTicketBuilder __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardTicketBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is wrapped without taking
			// ownership.
			com.belrovo.android.api.IGCardMember p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardMember> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddCardMember (p0);
		}

		IntPtr id_addCardMember_Lcom_belrovo_android_api_GCardMember_;
		public unsafe void AddCardMember (global::com.belrovo.android.api.IGCardMember p0)
		{
			if (id_addCardMember_Lcom_belrovo_android_api_GCardMember_ == IntPtr.Zero)
				id_addCardMember_Lcom_belrovo_android_api_GCardMember_ = JNIEnv.GetMethodID (class_ref, "addCardMember", "(Lcom/belrovo/android/api/GCardMember;)V");
			JValue* __args = stackalloc JValue [1];
			// A null member is sent as a zero handle; otherwise the peer's existing handle is
			// passed without creating a new reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addCardMember_Lcom_belrovo_android_api_GCardMember_, __args);
		}

		static Delegate cb_setReference_Ljava_lang_String_;
		static Delegate GetSetReference_Ljava_lang_String_Handler ()
		{
			if (cb_setReference_Ljava_lang_String_ == null)
				cb_setReference_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReference_Ljava_lang_String_);
			return cb_setReference_Ljava_lang_String_;
		}

		static void n_SetReference_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGCardTicketBuilder __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardTicketBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string and leaves the caller's reference
			// untouched.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetReference (p0);
		}

		IntPtr id_setReference_Ljava_lang_String_;
		public unsafe void SetReference (string p0)
		{
			if (id_setReference_Ljava_lang_String_ == IntPtr.Zero)
				id_setReference_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReference", "(Ljava/lang/String;)V");
			// The Java string created here is a local reference owned by this method, which is why
			// it is deleted once CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setReference_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setTicket_Lcom_belrovo_android_api_GTicket_;
		static Delegate GetSetTicket_Lcom_belrovo_android_api_GTicket_Handler ()
		{
			if (cb_setTicket_Lcom_belrovo_android_api_GTicket_ == null)
				cb_setTicket_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTicket_Lcom_belrovo_android_api_GTicket_);
			return cb_setTicket_Lcom_belrovo_android_api_GTicket_;
		}

		static void n_SetTicket_Lcom_belrovo_android_api_GTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGCardTicketBuilder __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardTicketBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.GTicket p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTicket (p0);
		}

		IntPtr id_setTicket_Lcom_belrovo_android_api_GTicket_;
		public unsafe void SetTicket (global::com.belrovo.android.api.GTicket p0)
		{
			if (id_setTicket_Lcom_belrovo_android_api_GTicket_ == IntPtr.Zero)
				id_setTicket_Lcom_belrovo_android_api_GTicket_ = JNIEnv.GetMethodID (class_ref, "setTicket", "(Lcom/belrovo/android/api/GTicket;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null-to-zero-handle rule as AddCardMember.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setTicket_Lcom_belrovo_android_api_GTicket_, __args);
		}

		/// <summary>
		/// Names the Java type this wrapper binds; java_class_ref, JniPeerMembers and ThresholdType
		/// all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GCardTicketBuilder", typeof (IGCardTicketBuilderInvoker));

	}
}
