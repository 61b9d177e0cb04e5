/*
 * Wraps a Java object of the GGroup type so managed code can use it through the IGGroup interface,
 * and lets Java call into a managed IGGroup the other way. Each bound Java member looks up its
 * Java method ID on first use against class_ref and caches it in a per-instance field. It then
 * packs its arguments into a JValue array and calls through JNIEnv. Each static n_ method is the
 * reverse path: it resolves the managed peer from the raw handle, calls the matching member and
 * converts the result back to a JNI value, with its delegate built once by the paired
 * Get...Handler method. class_ref is set by the constructor and released by Dispose, and all
 * method-ID lookups depend on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api
{
    /// <summary>
    /// Binds this type to the Java name "com/belrovo/android/api/GGroup". DoNotGenerateAcw means no
    /// Java wrapper class is emitted, because the Java side already exists and this class only
    /// wraps instances of it.
    /// </summary>
    [global::Android.Runtime.Register("com/belrovo/android/api/GGroup", DoNotGenerateAcw = true)]
    internal class IGGroupInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGGroup
    {
        /// <summary>
        /// Handle of the Java class named in _members, read only by Validate for its type check.
        /// Unlike class_ref, this class never deletes it.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the single static _members table shared by every instance, which ties the Java
        /// type name to IGGroupInvoker.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports the runtime class captured in the constructor, which is the wrapped object's own
        /// Java class rather than the type named in _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        /// <summary>
        /// Managed type recorded in _members, which is IGGroupInvoker itself.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Hides the base GetObject with one typed to IGGroup. transfer says whether the wrapper
        /// takes over the handle's reference (for example TransferLocalRef) or leaves it with the
        /// caller (DoNotTransfer).
        /// </summary>
        public static new global::com.belrovo.android.api.IGGroup GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup>(handle, transfer);
        }

        /// <summary>
        /// Runs as the argument of the constructor's base call, so before the base class binds the
        /// handle. A handle to an object that is not a GGroup therefore fails with
        /// InvalidCastException naming its actual Java class, instead of producing a wrapper.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GGroup"));
            // Returns the handle unchanged so the check can sit inside the base(...) argument
            // list.
            return handle;
        }

        /// <summary>
        /// Releases the global class reference taken in the constructor, then lets the base class
        /// release the instance handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroing after the delete makes a second Dispose skip DeleteGlobalRef, so the same
            // global reference is never deleted twice.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Global reference to the Java runtime class of the wrapped object, valid across JNI calls
        /// and threads until Dispose deletes it. Every GetMethodID in this class resolves against
        /// it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Validate runs first and the base class then binds the handle with the given ownership.
        /// Only after that can this.Handle be read to fetch the object's class.
        /// </summary>
        public IGGroupInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference, valid only in the current native frame. It
            // is promoted to a global reference before being stored, and the local one is freed
            // right after.
            var lref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (lref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (lref);
        }
/// <summary>
/// Cached delegate for the Java-to-managed getAvatar callback, null until GetGetAvatarHandler first
/// runs. Every cb_ field below follows the same pattern.
/// </summary>
static Delegate cb_getAvatar;
		/// <summary>
		/// Builds the delegate once through JNINativeWrapper.CreateDelegate and returns the same
		/// instance on later calls. Holding it in the static field keeps it from being collected.
		/// </summary>
		static Delegate GetGetAvatarHandler ()
		{
			if (cb_getAvatar == null)
				cb_getAvatar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvatar);
			return cb_getAvatar;
		}

		/// <summary>
		/// Called from Java with the raw environment and receiver handles. DoNotTransfer leaves
		/// Java's reference alone, and the image is turned into a fresh local handle that Java
		/// receives as the method result.
		/// </summary>
		static IntPtr n_GetAvatar (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Avatar);
		}
#pragma warning disable 0169
		IntPtr id_getAvatar;
		public global::com.belrovo.android.api.IGImage Avatar {
			get {
				// The first call looks up the ID with a signature meaning no arguments and a
				// GImage object returned; later calls reuse the cached value.
				if (id_getAvatar == IntPtr.Zero)
					id_getAvatar = JNIEnv.GetMethodID (class_ref, "getAvatar", "()Lcom/belrovo/android/api/GImage;");
				// CallObjectMethod returns a new local reference. TransferLocalRef hands it to
				// GetObject, which takes over releasing it, so no reference is left behind per
				// call.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage>(JNIEnv.CallObjectMethod (Handle, id_getAvatar), JniHandleOwnership.TransferLocalRef);
			}
		}
static Delegate cb_getId;
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// For a string result the managed value becomes a new Java string through NewString,
			// and that local reference is what Java gets back.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id);
		}
#pragma warning disable 0169
		IntPtr id_getId;
		public string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string. With TransferLocalRef it
				// also releases the local reference from CallObjectMethod.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}
static Delegate cb_getInvites;
		static Delegate GetGetInvitesHandler ()
		{
			if (cb_getInvites == null)
				cb_getInvites = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvites);
			return cb_getInvites;
		}

		static IntPtr n_GetInvites (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Invites);
		}
#pragma warning disable 0169
		IntPtr id_getInvites;
		/// <summary>
		/// Same lookup-and-wrap steps as Avatar, with the result wrapped as GArray.
		/// </summary>
		public global::com.belrovo.android.core.GArray Invites {
			get {
				if (id_getInvites == IntPtr.Zero)
					id_getInvites = JNIEnv.GetMethodID (class_ref, "getInvites", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod (Handle, id_getInvites), JniHandleOwnership.TransferLocalRef);
			}
		}
static Delegate cb_getMembers;
		static Delegate GetGetMembersHandler ()
		{
			if (cb_getMembers == null)
				cb_getMembers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMembers);
			return cb_getMembers;
		}

		static IntPtr n_GetMembers (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Members);
		}
#pragma warning disable 0169
		IntPtr id_getMembers;
		/// <summary>
		/// Parameterless getMembers. Its ID is cached apart from id_getMembers_Z because the two
		/// Java overloads differ only by signature.
		/// </summary>
		public global::com.belrovo.android.core.GArray Members {
			get {
				if (id_getMembers == IntPtr.Zero)
					id_getMembers = JNIEnv.GetMethodID (class_ref, "getMembers", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod (Handle, id_getMembers), JniHandleOwnership.TransferLocalRef);
			}
		}
static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
		}
#pragma warning disable 0169
		IntPtr id_getName;
		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}
static Delegate cb_getState;
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// An int result needs no handle conversion and is returned to Java as is.
		/// </summary>
		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).State;
		}
#pragma warning disable 0169
		IntPtr id_getState;
		public int State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				// Signature "()I" means no arguments and a Java int result, so CallIntMethod is
				// used and no reference has to be released.
				return JNIEnv.CallIntMethod (Handle, id_getState);
			}
		}
static Delegate cb_clearInvites;
		static Delegate GetClearInvitesHandler ()
		{
			if (cb_clearInvites == null)
				cb_clearInvites = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearInvites);
			return cb_clearInvites;
		}

		static void n_ClearInvites (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearInvites ();
		}
#pragma warning disable 0169
		IntPtr id_clearInvites;
		/// <summary>
		/// Signature "()V" takes nothing and returns void, so CallVoidMethod is called with no
		/// argument array.
		/// </summary>
		public void ClearInvites ()
		{
			if (id_clearInvites == IntPtr.Zero)
				id_clearInvites = JNIEnv.GetMethodID (class_ref, "clearInvites", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearInvites);
		}
static Delegate cb_findMemberByUserId_Ljava_lang_String_;
		static Delegate GetFindMemberByUserId_Ljava_lang_String_Handler ()
		{
			if (cb_findMemberByUserId_Ljava_lang_String_ == null)
				cb_findMemberByUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindMemberByUserId_Ljava_lang_String_);
			return cb_findMemberByUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// The receiver and the string argument are both borrowed with DoNotTransfer, since Java
		/// still owns those references for the duration of the call.
		/// </summary>
		static IntPtr n_FindMemberByUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindMemberByUserId (p0));
		}
#pragma warning disable 0169
		IntPtr id_findMemberByUserId_Ljava_lang_String_;
		/// <summary>
		/// The managed string must become a Java string before the call and be deleted afterwards.
		/// The returned member is wrapped with TransferLocalRef.
		/// </summary>
		public unsafe global::com.belrovo.android.api.IGGroupMember FindMemberByUserId (string p0)
		{
			if (id_findMemberByUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_findMemberByUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findMemberByUserId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GGroupMember;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot per Java parameter, allocated on the stack. The array only has to
			// outlive the CallObjectMethod just below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroupMember>(JNIEnv.CallObjectMethod (Handle, id_findMemberByUserId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call returns, because Java reads the string during the call.
			// The result was already wrapped, so it does not depend on this reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}
static Delegate cb_getMembers_Z;
		static Delegate GetGetMembers_ZHandler ()
		{
			if (cb_getMembers_Z == null)
				cb_getMembers_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetMembers_Z);
			return cb_getMembers_Z;
		}

		/// <summary>
		/// The delegate type declares the Java boolean as a C# bool, so it reaches GetMembers
		/// without conversion.
		/// </summary>
		static IntPtr n_GetMembers_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetMembers (p0));
		}
#pragma warning disable 0169
		IntPtr id_getMembers_Z;
		/// <summary>
		/// Overload with signature "(Z)...GArray;": one boolean in and a GArray out, with the bool
		/// placed directly in a JValue.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray GetMembers (bool p0)
		{
			if (id_getMembers_Z == IntPtr.Zero)
				id_getMembers_Z = JNIEnv.GetMethodID (class_ref, "getMembers", "(Z)Lcom/belrovo/android/core/GArray;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod (Handle, id_getMembers_Z, __args), JniHandleOwnership.TransferLocalRef);
		}
static Delegate cb_leave;
		static Delegate GetLeaveHandler ()
		{
			if (cb_leave == null)
				cb_leave = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Leave);
			return cb_leave;
		}

		static void n_Leave (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Leave ();
		}
#pragma warning disable 0169
		IntPtr id_leave;
		/// <summary>
		/// Same no-argument void call as ClearInvites, against leave.
		/// </summary>
		public void Leave ()
		{
			if (id_leave == IntPtr.Zero)
				id_leave = JNIEnv.GetMethodID (class_ref, "leave", "()V");
			JNIEnv.CallVoidMethod (Handle, id_leave);
		}
static Delegate cb_modify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_;
		static Delegate GetModify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_Handler ()
		{
			if (cb_modify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_ == null)
				cb_modify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Modify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_);
			return cb_modify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_;
		}

		/// <summary>
		/// Converts each Java argument to its managed form, a string and an IGImage, before calling
		/// Modify on the peer.
		/// </summary>
		static void n_Modify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGGroup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGImage p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Modify (p0, p1);
		}
#pragma warning disable 0169
		IntPtr id_modify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_;
		public unsafe void Modify (string p0, global::com.belrovo.android.api.IGImage p1)
		{
			if (id_modify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_ == IntPtr.Zero)
				id_modify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_ = JNIEnv.GetMethodID (class_ref, "modify", "(Ljava/lang/String;Lcom/belrovo/android/api/GImage;)V");
			// Only the string needs a temporary local reference; the image already has its own
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// Casting to object makes this a plain reference test. A null image is sent as a Java
			// null (IntPtr.Zero) instead of having its Handle read.
			__args [1] = new JValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_modify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_, __args);
			// Freed after the call. The image's handle belongs to its wrapper and is not deleted
			// here.
			JNIEnv.DeleteLocalRef (native_p0);
		}
static Delegate cb_send_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_;
		static Delegate GetSend_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_Handler ()
		{
			if (cb_send_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_ == null)
				cb_send_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Send_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_);
			return cb_send_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed bool from Send straight to Java as the method's boolean result.
		/// </summary>
		static bool n_Send_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGGroup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GInvite p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Send (p0, p1);
		}
#pragma warning disable 0169
		IntPtr id_send_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_;
		/// <summary>
		/// Signature "(...GInvite;Ljava/lang/String;)Z": an invite and a string in, a Java boolean
		/// out.
		/// </summary>
		public unsafe bool Send (global::com.belrovo.android.api.GInvite p0, string p1)
		{
			if (id_send_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_ == IntPtr.Zero)
				id_send_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "send", "(Lcom/belrovo/android/api/GInvite;Ljava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// The invite goes in slot 0 to match the Java parameter order, and a null invite
			// becomes a Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_send_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_, __args);
			// The result is already copied into __rm, so the string reference can be deleted
			// before returning.
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}
static Delegate cb_getContextKeys;
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		/// <summary>
		/// Reaches the peer through its IGEventSink view to read ContextKeys, and returns the
		/// enumeration to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGEventSink) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).ContextKeys);
		}
#pragma warning disable 0169
		IntPtr id_getContextKeys;
		/// <summary>
		/// Signature "()Ljava/util/Enumeration;". The result is wrapped as the platform's
		/// IEnumeration binding.
		/// </summary>
		public global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration>(JNIEnv.CallObjectMethod (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}
static Delegate cb_getListeners;
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGEventSink) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Listeners);
		}
#pragma warning disable 0169
		IntPtr id_getListeners;
		/// <summary>
		/// Same steps as Members, against getListeners.
		/// </summary>
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}
static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// The group and the listener are both borrowed with DoNotTransfer. The call goes through
		/// the IGEventSink view, and its bool is returned to Java.
		/// </summary>
		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return ((global::com.belrovo.android.api.IGEventSink) __this).AddListener (p0);
		}
#pragma warning disable 0169
		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null listener reaches Java as null. The listener's wrapper keeps ownership of its
			// own handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}
static Delegate cb_associateContext_JLjava_lang_Object_;
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// The long key arrives as a plain C# long; only the object argument has to be resolved to
		/// a managed wrapper.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGGroup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).AssociateContext (p0, p1);
		}
#pragma warning disable 0169
		IntPtr id_associateContext_JLjava_lang_Object_;
		/// <summary>
		/// Signature "(JLjava/lang/Object;)V": J is a Java long matching the C# long, followed by
		/// any Java object. For example, key 42 and a wrapped object fill the two JValue slots as
		/// [42, its handle].
		/// </summary>
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_associateContext_JLjava_lang_Object_, __args);
		}
static Delegate cb_clearContext_J;
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			((global::com.belrovo.android.api.IGEventSink) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).ClearContext (p0);
		}
#pragma warning disable 0169
		IntPtr id_clearContext_J;
		/// <summary>
		/// Signature "(J)V": a single long in, nothing out.
		/// </summary>
		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_clearContext_J, __args);
		}
static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventSink) __this).DeriveContext (p0);
		}
#pragma warning disable 0169
		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		/// <summary>
		/// Passes another event sink's handle to deriveContext, or a Java null when p0 is null.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}
static Delegate cb_getContext_J;
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		/// <summary>
		/// Looks up the context for the long key through the IGEventSink view and returns the
		/// object to Java as a local handle.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGEventSink) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).GetContext (p0));
		}
#pragma warning disable 0169
		IntPtr id_getContext_J;
		/// <summary>
		/// Signature "(J)Ljava/lang/Object;". GetObject takes over the returned local reference
		/// through TransferLocalRef.
		/// </summary>
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}
static Delegate cb_hasContext_J;
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		/// <summary>
		/// The boolean answer for the key is returned to Java unchanged.
		/// </summary>
		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return ((global::com.belrovo.android.api.IGEventSink) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).HasContext (p0);
		}
#pragma warning disable 0169
		IntPtr id_hasContext_J;
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_hasContext_J, __args);
		}
static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Mirror of the AddListener callback, calling RemoveListener instead.
		/// </summary>
		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGGroup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return ((global::com.belrovo.android.api.IGEventSink) __this).RemoveListener (p0);
		}
#pragma warning disable 0169
		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}
static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// The two ints come through as C# ints. The GBelrovo argument and the trailing object are
		/// resolved from their handles before EventsOccurred is called on the IGEventListener view.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGGroup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.api.IGEventListener) __this).EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning disable 0169
		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// Four slots in Java parameter order (object, int, int, object), matching the
			// signature "(...GBelrovo;IILjava/lang/Object;)V". Both object slots fall back to
			// IntPtr.Zero for null.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue ((object) p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}
/// <summary>
/// Static table naming the Java type and this managed type; java_class_ref, JniPeerMembers and
/// ThresholdType all read it. Static initializers run before the first instance is built, so it is
/// ready when Validate runs inside the constructor.
/// </summary>
internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GGroup", typeof (IGGroupInvoker));
	}
}
