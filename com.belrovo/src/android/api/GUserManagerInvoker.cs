/*
 * Wraps a Java object that implements com/belrovo/android/api/GUserManager so managed code can
 * call it through JNI, and exposes static callbacks so Java can call back into a managed
 * GUserManager implementation. Each public member follows the same path. It looks up its Java
 * method ID against class_ref on first use, packs any arguments into a stack JValue array, makes
 * the JNI call, and wraps the returned reference as a managed peer. The constructor validates the
 * handle and captures class_ref, and Dispose releases it. Each Get...Handler method builds and
 * caches a delegate around an n_ method, which resolves the managed peer and forwards to the
 * matching interface member.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	/// <summary>
	/// Binds this managed type to the Java interface name. DoNotGenerateAcw means no Java-side
	/// class is produced for it, because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GUserManager", DoNotGenerateAcw=true)]
	internal class GUserManagerInvoker : Java.Lang.Object, GUserManager, com.belrovo.android.core.GCommon {
		/// <summary>
		/// Handle of the Java interface type held by _members. Validate uses it only for the
		/// instance-of check, unlike class_ref, which is the wrapped object's concrete runtime
		/// class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the concrete class captured in the constructor rather than the
		/// interface reference from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type registered with _members, that is, GUserManagerInvoker itself.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed wrapper for the handle. transfer states whether the wrapper takes over
		/// the JNI reference (TransferLocalRef, TransferGlobalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		public static GUserManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<GUserManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) call, before the base object takes the handle. A
		/// Java object that is not a GUserManager is therefore rejected with an
		/// InvalidCastException naming its actual class, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GUserManager"));
			return handle;
		}

	#pragma warning disable 0169
		/// <summary>
		/// Static delegates shared by all instances. Each starts null, is set by its Get...Handler
		/// method on first request, and that same delegate is returned on every later request.
		/// </summary>
		static Delegate cb_getSelfTrack;
		static Delegate cb_getStandaloneUsers;
		static Delegate cb_getTracking;
		static Delegate cb_getUserTrackingMode;
		static Delegate cb_setUserTrackingMode_I;
		static Delegate cb_getUsers;
		static Delegate cb_anyActive;
		static Delegate cb_anyActiveTracked;
		static Delegate cb_enablePersistence_Z;
		static Delegate cb_enableSorting_Z;
		static Delegate cb_findOrCreateUserByUserId_Ljava_lang_String_;
		static Delegate cb_findTicketByInviteCode_Ljava_lang_String_;
		static Delegate cb_findUserByInviteCode_Ljava_lang_String_;
		static Delegate cb_findUserByUserId_Ljava_lang_String_;
		static Delegate cb_getNumTrackers_Lcom_belrovo_android_api_GUser_;
		static Delegate cb_getSelf;
		static Delegate cb_startTracking_Lcom_belrovo_android_api_GUser_;
		static Delegate cb_startTrackingAll;
		static Delegate cb_stopTracking_Lcom_belrovo_android_api_GUser_;
		static Delegate cb_stopTrackingAll_Z;
	#pragma warning restore 0169

		/// <summary>
		/// Per-instance JNI method IDs, where IntPtr.Zero means not looked up yet. The first call
		/// to the matching member fills the ID from class_ref, and later calls reuse it. Because
		/// these are instance fields, every new wrapper repeats its own lookups.
		/// </summary>
		IntPtr id_getSelfTrack;
		IntPtr id_getStandaloneUsers;
		IntPtr id_getTracking;
		IntPtr id_getUserTrackingMode;
		IntPtr id_setUserTrackingMode_I;
		IntPtr id_getUsers;
		IntPtr id_anyActive;
		IntPtr id_anyActiveTracked;
		IntPtr id_enablePersistence_Z;
		IntPtr id_enableSorting_Z;
		IntPtr id_findOrCreateUserByUserId_Ljava_lang_String_;
		IntPtr id_findTicketByInviteCode_Ljava_lang_String_;
		IntPtr id_findUserByInviteCode_Ljava_lang_String_;
		IntPtr id_findUserByUserId_Ljava_lang_String_;
		IntPtr id_getNumTrackers_Lcom_belrovo_android_api_GUser_;
		IntPtr id_getSelf;
		IntPtr id_startTracking_Lcom_belrovo_android_api_GUser_;
		IntPtr id_startTrackingAll;
		IntPtr id_stopTracking_Lcom_belrovo_android_api_GUser_;
		IntPtr id_stopTrackingAll_Z;
		/// <summary>
		/// Shared peer description naming the Java interface and this managed type. It supplies
		/// java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GUserManager", typeof (GUserManagerInvoker));
		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. It is
		/// set in the constructor and released in Dispose. A global reference is needed because the
		/// value is kept across calls, and a local reference stops being valid once the JNI frame
		/// that created it ends.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Deletes the class reference only if one is held, then zeroes the field so a repeated
		/// Dispose does not delete it twice. Only after that does the base class release the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After the base constructor has taken the validated handle, this fetches the object's
		/// class as a local reference and promotes it to a global one held in class_ref. It then
		/// deletes the local reference so it does not pile up in the current local reference frame.
		/// </summary>
		public GUserManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the delegate through which Java-side calls to getSelfTrack reach n_GetSelfTrack.
		/// JNINativeWrapper.CreateDelegate wraps the method for calling from Java, and the result
		/// is cached in cb_getSelfTrack. Every later Get...Handler method follows this same shape.
		/// </summary>
		static Delegate GetGetSelfTrackHandler ()
		{
			if (cb_getSelfTrack == null)
				cb_getSelfTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelfTrack);
			return cb_getSelfTrack;
		}

		/// <summary>
		/// jnienv and native__this come from the Java caller. DoNotTransfer leaves that reference
		/// with Java. ToLocalJniHandle turns the managed result into a new local reference, which
		/// the caller receives on return.
		/// </summary>
		static IntPtr n_GetSelfTrack (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelfTrack);
		}

		/// <summary>
		/// Looks up getSelfTrack, which returns a GTrack in its JNI signature, and wraps the result
		/// as IGTrack. TransferLocalRef hands the local reference returned by CallObjectMethod to
		/// the wrapper, so nothing is left to delete here.
		/// </summary>
		public IGTrack SelfTrack {
			get {
				if (id_getSelfTrack == IntPtr.Zero)
					id_getSelfTrack = JNIEnv.GetMethodID (class_ref, "getSelfTrack", "()Lcom/belrovo/android/api/GTrack;");
				return global::Java.Lang.Object.GetObject<IGTrack> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSelfTrack), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetStandaloneUsersHandler ()
		{
			if (cb_getStandaloneUsers == null)
				cb_getStandaloneUsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStandaloneUsers);
			return cb_getStandaloneUsers;
		}

		static IntPtr n_GetStandaloneUsers (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StandaloneUsers);
		}

		/// <summary>
		/// Same shape as Users, but it calls the Java method getStandaloneUsers. Both return a
		/// GArray.
		/// </summary>
		public com.belrovo.android.core.GArray StandaloneUsers {
			get {
				if (id_getStandaloneUsers == IntPtr.Zero)
					id_getStandaloneUsers = JNIEnv.GetMethodID (class_ref, "getStandaloneUsers", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getStandaloneUsers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTrackingHandler ()
		{
			if (cb_getTracking == null)
				cb_getTracking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTracking);
			return cb_getTracking;
		}

		static IntPtr n_GetTracking (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Tracking);
		}

		/// <summary>
		/// Calls getTracking, which returns a java.util.Enumeration, wrapped as IEnumeration. The
		/// JNI signature does not state the element type, so callers must cast each element
		/// themselves.
		/// </summary>
		public Java.Util.IEnumeration Tracking {
			get {
				if (id_getTracking == IntPtr.Zero)
					id_getTracking = JNIEnv.GetMethodID (class_ref, "getTracking", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTracking), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetUserTrackingModeHandler ()
		{
			if (cb_getUserTrackingMode == null)
				cb_getUserTrackingMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUserTrackingMode);
			return cb_getUserTrackingMode;
		}

		/// <summary>
		/// Returns the int unchanged, since primitive results need no handle conversion.
		/// </summary>
		static int n_GetUserTrackingMode (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserTrackingMode;
		}

		static Delegate GetSetUserTrackingMode_IHandler ()
		{
			if (cb_setUserTrackingMode_I == null)
				cb_setUserTrackingMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUserTrackingMode_I);
			return cb_setUserTrackingMode_I;
		}

		/// <summary>
		/// Java passes the new value as p0, and it is assigned through the managed property setter.
		/// </summary>
		static void n_SetUserTrackingMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserTrackingMode = p0;
		}

		/// <summary>
		/// The getter and setter map to two separate Java methods, "()I" and "(I)V", each with its
		/// own cached ID. Nothing is stored on the managed side: every get asks Java again, and
		/// every set makes one Java call.
		/// </summary>
		public unsafe int UserTrackingMode {
			get {
				if (id_getUserTrackingMode == IntPtr.Zero)
					id_getUserTrackingMode = JNIEnv.GetMethodID (class_ref, "getUserTrackingMode", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getUserTrackingMode);
			}
			set {
				if (id_setUserTrackingMode_I == IntPtr.Zero)
					id_setUserTrackingMode_I = JNIEnv.GetMethodID (class_ref, "setUserTrackingMode", "(I)V");
				// A one-slot argument array on the stack, so the call allocates no heap memory. It
				// is valid only for this call, during which JNI reads it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setUserTrackingMode_I, __args);
			}
		}

		static Delegate GetGetUsersHandler ()
		{
			if (cb_getUsers == null)
				cb_getUsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsers);
			return cb_getUsers;
		}

		/// <summary>
		/// Forwards Java's getUsers call to the managed implementation and returns the GArray as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetUsers (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Users);
		}

		/// <summary>
		/// Calls getUsers, which returns a GArray; the wrapper takes over the returned local
		/// reference.
		/// </summary>
		public com.belrovo.android.core.GArray Users {
			get {
				if (id_getUsers == IntPtr.Zero)
					id_getUsers = JNIEnv.GetMethodID (class_ref, "getUsers", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUsers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetAnyActiveHandler ()
		{
			if (cb_anyActive == null)
				cb_anyActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AnyActive);
			return cb_anyActive;
		}

		/// <summary>
		/// The managed bool result is handed straight back to Java as the jboolean result of
		/// anyActive.
		/// </summary>
		static bool n_AnyActive (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnyActive ();
		}

		/// <summary>
		/// "()Z" is the JNI signature for a method with no arguments that returns a boolean.
		/// CallBooleanMethod converts the jboolean to bool.
		/// </summary>
		public bool AnyActive ()
		{
			if (id_anyActive == IntPtr.Zero)
				id_anyActive = JNIEnv.GetMethodID (class_ref, "anyActive", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_anyActive);
		}

		static Delegate GetAnyActiveTrackedHandler ()
		{
			if (cb_anyActiveTracked == null)
				cb_anyActiveTracked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AnyActiveTracked);
			return cb_anyActiveTracked;
		}

		static bool n_AnyActiveTracked (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnyActiveTracked ();
		}

		/// <summary>
		/// Same shape as AnyActive, but it calls anyActiveTracked.
		/// </summary>
		public bool AnyActiveTracked ()
		{
			if (id_anyActiveTracked == IntPtr.Zero)
				id_anyActiveTracked = JNIEnv.GetMethodID (class_ref, "anyActiveTracked", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_anyActiveTracked);
		}

		static Delegate GetEnablePersistence_ZHandler ()
		{
			if (cb_enablePersistence_Z == null)
				cb_enablePersistence_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnablePersistence_Z);
			return cb_enablePersistence_Z;
		}

		/// <summary>
		/// Java's jboolean argument arrives as p0 and is passed straight to EnablePersistence.
		/// </summary>
		static void n_EnablePersistence_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnablePersistence (p0);
		}

		/// <summary>
		/// Packs the bool into one JValue and calls enablePersistence "(Z)V", which takes a boolean
		/// and returns nothing.
		/// </summary>
		public unsafe void EnablePersistence (bool p0)
		{
			if (id_enablePersistence_Z == IntPtr.Zero)
				id_enablePersistence_Z = JNIEnv.GetMethodID (class_ref, "enablePersistence", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enablePersistence_Z, __args);
		}

		static Delegate GetEnableSorting_ZHandler ()
		{
			if (cb_enableSorting_Z == null)
				cb_enableSorting_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableSorting_Z);
			return cb_enableSorting_Z;
		}

		static void n_EnableSorting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableSorting (p0);
		}

		/// <summary>
		/// Same shape as EnablePersistence, but it calls enableSorting.
		/// </summary>
		public unsafe void EnableSorting (bool p0)
		{
			if (id_enableSorting_Z == IntPtr.Zero)
				id_enableSorting_Z = JNIEnv.GetMethodID (class_ref, "enableSorting", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableSorting_Z, __args);
		}

		static Delegate GetFindOrCreateUserByUserId_Ljava_lang_String_Handler ()
		{
			if (cb_findOrCreateUserByUserId_Ljava_lang_String_ == null)
				cb_findOrCreateUserByUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindOrCreateUserByUserId_Ljava_lang_String_);
			return cb_findOrCreateUserByUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument into a managed string. DoNotTransfer leaves the
		/// caller's reference intact for Java to manage.
		/// </summary>
		static IntPtr n_FindOrCreateUserByUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindOrCreateUserByUserId (p0));
		}

		/// <summary>
		/// Creates a Java string from p0 as a local reference and passes it as the single argument.
		/// The result is wrapped with TransferLocalRef, and the argument's local reference is
		/// deleted only after the call returns, because Java reads the string during the call. The
		/// same order holds in the other string-taking methods below.
		/// </summary>
		public unsafe GUser FindOrCreateUserByUserId (string p0)
		{
			if (id_findOrCreateUserByUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_findOrCreateUserByUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findOrCreateUserByUserId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GUser;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<GUser> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_findOrCreateUserByUserId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate GetFindTicketByInviteCode_Ljava_lang_String_Handler ()
		{
			if (cb_findTicketByInviteCode_Ljava_lang_String_ == null)
				cb_findTicketByInviteCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindTicketByInviteCode_Ljava_lang_String_);
			return cb_findTicketByInviteCode_Ljava_lang_String_;
		}

		static IntPtr n_FindTicketByInviteCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindTicketByInviteCode (p0));
		}

		/// <summary>
		/// Same steps as FindOrCreateUserByUserId, but it calls findTicketByInviteCode and wraps
		/// the result as GTicket.
		/// </summary>
		public unsafe GTicket FindTicketByInviteCode (string p0)
		{
			if (id_findTicketByInviteCode_Ljava_lang_String_ == IntPtr.Zero)
				id_findTicketByInviteCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findTicketByInviteCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<GTicket> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_findTicketByInviteCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate GetFindUserByInviteCode_Ljava_lang_String_Handler ()
		{
			if (cb_findUserByInviteCode_Ljava_lang_String_ == null)
				cb_findUserByInviteCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindUserByInviteCode_Ljava_lang_String_);
			return cb_findUserByInviteCode_Ljava_lang_String_;
		}

		static IntPtr n_FindUserByInviteCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindUserByInviteCode (p0));
		}

		/// <summary>
		/// Same steps, calling findUserByInviteCode and returning a GUser.
		/// </summary>
		public unsafe GUser FindUserByInviteCode (string p0)
		{
			if (id_findUserByInviteCode_Ljava_lang_String_ == IntPtr.Zero)
				id_findUserByInviteCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findUserByInviteCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GUser;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<GUser> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_findUserByInviteCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate GetFindUserByUserId_Ljava_lang_String_Handler ()
		{
			if (cb_findUserByUserId_Ljava_lang_String_ == null)
				cb_findUserByUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindUserByUserId_Ljava_lang_String_);
			return cb_findUserByUserId_Ljava_lang_String_;
		}

		static IntPtr n_FindUserByUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindUserByUserId (p0));
		}

		/// <summary>
		/// Same steps, calling findUserByUserId. Unlike FindOrCreateUserByUserId, its Java method
		/// name does not include "Create".
		/// </summary>
		public unsafe GUser FindUserByUserId (string p0)
		{
			if (id_findUserByUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_findUserByUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findUserByUserId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GUser;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<GUser> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_findUserByUserId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate GetGetNumTrackers_Lcom_belrovo_android_api_GUser_Handler ()
		{
			if (cb_getNumTrackers_Lcom_belrovo_android_api_GUser_ == null)
				cb_getNumTrackers_Lcom_belrovo_android_api_GUser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetNumTrackers_Lcom_belrovo_android_api_GUser_);
			return cb_getNumTrackers_Lcom_belrovo_android_api_GUser_;
		}

		/// <summary>
		/// Wraps the incoming GUser reference with DoNotTransfer, because that reference belongs to
		/// the Java caller and must not be released here.
		/// </summary>
		static int n_GetNumTrackers_Lcom_belrovo_android_api_GUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.GUser p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetNumTrackers (p0);
		}

		/// <summary>
		/// A null p0 is sent as IntPtr.Zero, which Java receives as null. The int from
		/// getNumTrackers is returned unchanged.
		/// </summary>
		public unsafe int GetNumTrackers (GUser p0)
		{
			if (id_getNumTrackers_Lcom_belrovo_android_api_GUser_ == IntPtr.Zero)
				id_getNumTrackers_Lcom_belrovo_android_api_GUser_ = JNIEnv.GetMethodID (class_ref, "getNumTrackers", "(Lcom/belrovo/android/api/GUser;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			int __rm = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getNumTrackers_Lcom_belrovo_android_api_GUser_, __args);
			return __rm;
		}

		/// <summary>
		/// The lowercase "get" in this handler's name follows the managed method getSelf, which
		/// keeps the Java casing.
		/// </summary>
		static Delegate GetgetSelfHandler ()
		{
			if (cb_getSelf == null)
				cb_getSelf = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getSelf);
			return cb_getSelf;
		}

		static IntPtr n_getSelf (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.getSelf ());
		}

		/// <summary>
		/// Calls getSelf with no arguments and wraps the returned GUser, taking over its local
		/// reference.
		/// </summary>
		public GUser getSelf ()
		{
			if (id_getSelf == IntPtr.Zero)
				id_getSelf = JNIEnv.GetMethodID (class_ref, "getSelf", "()Lcom/belrovo/android/api/GUser;");
			return global::Java.Lang.Object.GetObject<GUser> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSelf), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetStartTracking_Lcom_belrovo_android_api_GUser_Handler ()
		{
			if (cb_startTracking_Lcom_belrovo_android_api_GUser_ == null)
				cb_startTracking_Lcom_belrovo_android_api_GUser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StartTracking_Lcom_belrovo_android_api_GUser_);
			return cb_startTracking_Lcom_belrovo_android_api_GUser_;
		}

		/// <summary>
		/// Wraps the GUser argument without taking ownership and returns the managed int result to
		/// Java.
		/// </summary>
		static int n_StartTracking_Lcom_belrovo_android_api_GUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.GUser p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartTracking (p0);
		}

		/// <summary>
		/// Sends p0's handle, or IntPtr.Zero for null, to startTracking. The int result is passed
		/// back as is and is not interpreted here.
		/// </summary>
		public unsafe int StartTracking (GUser p0)
		{
			if (id_startTracking_Lcom_belrovo_android_api_GUser_ == IntPtr.Zero)
				id_startTracking_Lcom_belrovo_android_api_GUser_ = JNIEnv.GetMethodID (class_ref, "startTracking", "(Lcom/belrovo/android/api/GUser;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			int __rm = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_startTracking_Lcom_belrovo_android_api_GUser_, __args);
			return __rm;
		}

		static Delegate GetStartTrackingAllHandler ()
		{
			if (cb_startTrackingAll == null)
				cb_startTrackingAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTrackingAll);
			return cb_startTrackingAll;
		}

		static void n_StartTrackingAll (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingAll ();
		}

		/// <summary>
		/// "()V" takes no arguments and returns nothing, so no argument array is built.
		/// </summary>
		public void StartTrackingAll ()
		{
			if (id_startTrackingAll == IntPtr.Zero)
				id_startTrackingAll = JNIEnv.GetMethodID (class_ref, "startTrackingAll", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startTrackingAll);
		}

		static Delegate GetStopTracking_Lcom_belrovo_android_api_GUser_Handler ()
		{
			if (cb_stopTracking_Lcom_belrovo_android_api_GUser_ == null)
				cb_stopTracking_Lcom_belrovo_android_api_GUser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StopTracking_Lcom_belrovo_android_api_GUser_);
			return cb_stopTracking_Lcom_belrovo_android_api_GUser_;
		}

		static int n_StopTracking_Lcom_belrovo_android_api_GUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.api.GUser p0 = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StopTracking (p0);
		}

		/// <summary>
		/// Mirrors StartTracking: null becomes IntPtr.Zero, and stopTracking's int result is
		/// returned unchanged.
		/// </summary>
		public unsafe int StopTracking (GUser p0)
		{
			if (id_stopTracking_Lcom_belrovo_android_api_GUser_ == IntPtr.Zero)
				id_stopTracking_Lcom_belrovo_android_api_GUser_ = JNIEnv.GetMethodID (class_ref, "stopTracking", "(Lcom/belrovo/android/api/GUser;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			int __rm = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_stopTracking_Lcom_belrovo_android_api_GUser_, __args);
			return __rm;
		}

		static Delegate GetStopTrackingAll_ZHandler ()
		{
			if (cb_stopTrackingAll_Z == null)
				cb_stopTrackingAll_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_StopTrackingAll_Z);
			return cb_stopTrackingAll_Z;
		}

		static void n_StopTrackingAll_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			com.belrovo.android.api.GUserManager __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTrackingAll (p0);
		}

		/// <summary>
		/// Unlike StartTrackingAll, this takes a bool, sent through one JValue to stopTrackingAll
		/// "(Z)V".
		/// </summary>
		public unsafe void StopTrackingAll (bool p0)
		{
			if (id_stopTrackingAll_Z == IntPtr.Zero)
				id_stopTrackingAll_Z = JNIEnv.GetMethodID (class_ref, "stopTrackingAll", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopTrackingAll_Z, __args);
		}
	}
}
