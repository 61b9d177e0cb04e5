/*
 * Lets managed code drive a Java pickup-manager object through JNI, and lets Java call back into a
 * managed implementation of the same interface. For each managed member, the Java method ID is
 * looked up once against the cached class reference. The arguments are packed into a stack JValue
 * array, the method is called on Handle, and any returned local reference is wrapped as a managed
 * peer. Each static n_ method does the reverse: it turns the raw JNI handles into peers, calls the
 * managed member and converts the result back to a JNI value. The constructor must set class_ref
 * before any member runs, and Dispose releases it.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Android.Views;

using com.belrovo.android.api;
using com.belrovo.android.toolbox;
using com.belrovo.android.core;

namespace com.belrovo.enroute.android.api
{
	/// <summary>
	/// The Register attribute binds this class to the Java type name given here, and
	/// DoNotGenerateAcw=true means no Java-side wrapper class is produced for this managed type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/enroute/android/api/GPickupManager", DoNotGenerateAcw=true)]
	internal class IGPickupManagerInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.IGPickupManager, global::com.belrovo.android.toolbox.listener.GSource, global::com.belrovo.android.toolbox.listener.GListener, global::com.belrovo.android.core.GCommon {
		/// <summary>
		/// This is a global reference to the runtime class of the wrapped object, not the interface
		/// class. Every GetMethodID below resolves against it, so it must be valid from the
		/// constructor until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle, or creates one. The transfer argument
		/// decides whether the peer takes over the caller's reference.
		/// </summary>
		public static new global::com.belrovo.enroute.android.api.IGPickupManager GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer before the base constructor, so a handle whose
		/// object does not implement the Java interface is rejected before any peer exists. The
		/// exception message names both the actual class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GPickupManager"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base cleanup. Resetting the field to zero
		/// keeps a second Dispose call from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// This peer-member table is shared by all instances and keyed on the Java interface name;
		/// java_class_ref and the JniPeerMembers override both read from it.
		/// </summary>
		internal static readonly new JniPeerMembers _members = new JniPeerMembers ("com/belrovo/enroute/android/api/GPickupManager", typeof (IGPickupManagerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the interface's class handle. Validate uses it for the instance check, while
		/// method lookups use the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the concrete class captured in the constructor to the base Java.Lang.Object
		/// machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in the shared member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame, so
		/// it is promoted to a global one for later method lookups. The local reference is then
		/// deleted so the local reference table does not fill up.
		/// </summary>
		public IGPickupManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// This holds the cached callback delegate for getMyPickups; it is null until
		/// GetGetMyPickupsHandler first runs.
		/// </summary>
		static Delegate cb_getMyPickups;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable wrapper around n_GetMyPickups on the first call and returns that
		/// same delegate on every later call.
		/// </summary>
		static Delegate GetGetMyPickupsHandler ()
		{
			if (cb_getMyPickups == null)
				cb_getMyPickups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMyPickups);
			return cb_getMyPickups;
		}

		/// <summary>
		/// This is the entry point when Java calls getMyPickups on a managed implementation. The
		/// this-handle belongs to the JNI caller, so DoNotTransfer leaves it alone, and the
		/// resulting GArray is returned to Java as a fresh local handle.
		/// </summary>
		static IntPtr n_GetMyPickups (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MyPickups);
		}
#pragma warning restore 0169

		/// <summary>
		/// The per-instance method ID cache; zero means it has not been looked up yet. For example,
		/// the first read of MyPickups performs the lookup and stores the ID, and a second read
		/// skips it.
		/// </summary>
		IntPtr id_getMyPickups;
		/// <summary>
		/// Every read calls into Java again, and only the method ID is cached. TransferLocalRef
		/// makes the returned wrapper own, and later release, the local reference that
		/// CallObjectMethod produced.
		/// </summary>
		public global::com.belrovo.android.core.GArray MyPickups {
			get {
				if (id_getMyPickups == IntPtr.Zero)
					id_getMyPickups = JNIEnv.GetMethodID (class_ref, "getMyPickups", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getMyPickups), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This holds the cached callback delegate for getPickups.
		/// </summary>
		static Delegate cb_getPickups;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetPickups once and reuses it afterwards.
		/// </summary>
		static Delegate GetGetPickupsHandler ()
		{
			if (cb_getPickups == null)
				cb_getPickups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPickups);
			return cb_getPickups;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership, reads Pickups and hands the array
		/// back to Java as a local handle.
		/// </summary>
		static IntPtr n_GetPickups (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Pickups);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the lazily filled method ID for getPickups, and it is zero until the first read.
		/// </summary>
		IntPtr id_getPickups;
		/// <summary>
		/// Like MyPickups, this calls Java on each access and returns a new wrapper that owns the
		/// returned local reference.
		/// </summary>
		public global::com.belrovo.android.core.GArray Pickups {
			get {
				if (id_getPickups == IntPtr.Zero)
					id_getPickups = JNIEnv.GetMethodID (class_ref, "getPickups", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getPickups), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This holds the cached callback delegate for getUnassignedPickups.
		/// </summary>
		static Delegate cb_getUnassignedPickups;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetUnassignedPickups on first use.
		/// </summary>
		static Delegate GetGetUnassignedPickupsHandler ()
		{
			if (cb_getUnassignedPickups == null)
				cb_getUnassignedPickups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnassignedPickups);
			return cb_getUnassignedPickups;
		}

		/// <summary>
		/// The Java-to-managed path for getUnassignedPickups: it looks up the peer, reads the
		/// property and returns a local handle.
		/// </summary>
		static IntPtr n_GetUnassignedPickups (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnassignedPickups);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for getUnassignedPickups, which is resolved on the first read.
		/// </summary>
		IntPtr id_getUnassignedPickups;
		/// <summary>
		/// The descriptor "()L…GArray;" must match the Java method's return type exactly, or
		/// GetMethodID cannot find the method.
		/// </summary>
		public global::com.belrovo.android.core.GArray UnassignedPickups {
			get {
				if (id_getUnassignedPickups == IntPtr.Zero)
					id_getUnassignedPickups = JNIEnv.GetMethodID (class_ref, "getUnassignedPickups", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getUnassignedPickups), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This holds the cached callback delegate for claimPickup.
		/// </summary>
		static Delegate cb_claimPickup_Lcom_belrovo_enroute_android_api_GPickup_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_ClaimPickup… with a signature of two JNI pointers plus one object handle
		/// returning bool, matching the Java descriptor ending in Z.
		/// </summary>
		static Delegate GetClaimPickup_Lcom_belrovo_enroute_android_api_GPickup_Handler ()
		{
			if (cb_claimPickup_Lcom_belrovo_enroute_android_api_GPickup_ == null)
				cb_claimPickup_Lcom_belrovo_enroute_android_api_GPickup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ClaimPickup_Lcom_belrovo_enroute_android_api_GPickup_);
			return cb_claimPickup_Lcom_belrovo_enroute_android_api_GPickup_;
		}

		/// <summary>
		/// Both incoming handles belong to the Java caller, so neither peer lookup takes ownership.
		/// The boolean result is passed straight back.
		/// </summary>
		static bool n_ClaimPickup_Lcom_belrovo_enroute_android_api_GPickup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.IGPickup p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ClaimPickup (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for claimPickup, filled on the first call.
		/// </summary>
		IntPtr id_claimPickup_Lcom_belrovo_enroute_android_api_GPickup_;
		/// <summary>
		/// A single JValue slot holds the pickup handle. A null pickup becomes IntPtr.Zero, so the
		/// Java method receives null instead of a dangling handle.
		/// </summary>
		public unsafe bool ClaimPickup (global::com.belrovo.enroute.android.api.IGPickup p0)
		{
			if (id_claimPickup_Lcom_belrovo_enroute_android_api_GPickup_ == IntPtr.Zero)
				id_claimPickup_Lcom_belrovo_enroute_android_api_GPickup_ = JNIEnv.GetMethodID (class_ref, "claimPickup", "(Lcom/belrovo/enroute/android/api/GPickup;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_claimPickup_Lcom_belrovo_enroute_android_api_GPickup_, __args);
			return __ret;
		}

		/// <summary>
		/// This holds the cached callback delegate for completePickup.
		/// </summary>
		static Delegate cb_completePickup_Lcom_belrovo_enroute_android_api_GPickup_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the completePickup callback delegate once.
		/// </summary>
		static Delegate GetCompletePickup_Lcom_belrovo_enroute_android_api_GPickup_Handler ()
		{
			if (cb_completePickup_Lcom_belrovo_enroute_android_api_GPickup_ == null)
				cb_completePickup_Lcom_belrovo_enroute_android_api_GPickup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CompletePickup_Lcom_belrovo_enroute_android_api_GPickup_);
			return cb_completePickup_Lcom_belrovo_enroute_android_api_GPickup_;
		}

		/// <summary>
		/// Converts the pickup handle to its managed peer, calls CompletePickup and returns its
		/// boolean to Java.
		/// </summary>
		static bool n_CompletePickup_Lcom_belrovo_enroute_android_api_GPickup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.IGPickup p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CompletePickup (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the lazily resolved method ID for completePickup.
		/// </summary>
		IntPtr id_completePickup_Lcom_belrovo_enroute_android_api_GPickup_;
		/// <summary>
		/// Same shape as ClaimPickup: one object argument, null becomes a zero handle, and a
		/// boolean comes back from Java.
		/// </summary>
		public unsafe bool CompletePickup (global::com.belrovo.enroute.android.api.IGPickup p0)
		{
			if (id_completePickup_Lcom_belrovo_enroute_android_api_GPickup_ == IntPtr.Zero)
				id_completePickup_Lcom_belrovo_enroute_android_api_GPickup_ = JNIEnv.GetMethodID (class_ref, "completePickup", "(Lcom/belrovo/enroute/android/api/GPickup;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_completePickup_Lcom_belrovo_enroute_android_api_GPickup_, __args);
			return __ret;
		}

		/// <summary>
		/// This holds the cached callback delegate for findPickupById.
		/// </summary>
		static Delegate cb_findPickupById_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate wrapping n_FindPickupById… on the first call.
		/// </summary>
		static Delegate GetFindPickupById_Ljava_lang_String_Handler ()
		{
			if (cb_findPickupById_Ljava_lang_String_ == null)
				cb_findPickupById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindPickupById_Ljava_lang_String_);
			return cb_findPickupById_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a .NET string without taking over the caller's reference.
		/// The found pickup is then returned to Java as a local handle.
		/// </summary>
		static IntPtr n_FindPickupById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.IGPickup __ret = __this.FindPickupById (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for findPickupById, resolved on the first lookup.
		/// </summary>
		IntPtr id_findPickupById_Ljava_lang_String_;
		/// <summary>
		/// The string argument needs a Java string object, which is a new local reference that this
		/// method owns. The result is wrapped before that reference is deleted, so the argument
		/// stays live for the whole call.
		/// </summary>
		public unsafe global::com.belrovo.enroute.android.api.IGPickup FindPickupById (string p0)
		{
			if (id_findPickupById_Ljava_lang_String_ == IntPtr.Zero)
				id_findPickupById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findPickupById", "(Ljava/lang/String;)Lcom/belrovo/enroute/android/api/GPickup;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::com.belrovo.enroute.android.api.IGPickup __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (JNIEnv.CallObjectMethod(Handle, id_findPickupById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// This holds the cached callback delegate for getCardMessagesForPickup.
		/// </summary>
		static Delegate cb_getCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_Handler ()
		{
			if (cb_getCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_ == null)
				cb_getCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_);
			return cb_getCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_;
		}

		/// <summary>
		/// Looks up peers for the manager and the pickup, asks the managed side for its card
		/// messages and returns them as a local handle.
		/// </summary>
		static IntPtr n_GetCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.IGPickup p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GCardMessages __ret = __this.GetCardMessagesForPickup (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for getCardMessagesForPickup, filled on the first call.
		/// </summary>
		IntPtr id_getCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_;
		/// <summary>
		/// A null pickup is sent as a Java null. The returned local reference is handed to the new
		/// GCardMessages wrapper through TransferLocalRef.
		/// </summary>
		public unsafe global::com.belrovo.android.api.GCardMessages GetCardMessagesForPickup (global::com.belrovo.enroute.android.api.IGPickup p0)
		{
			if (id_getCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_ == IntPtr.Zero)
				id_getCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_ = JNIEnv.GetMethodID (class_ref, "getCardMessagesForPickup", "(Lcom/belrovo/enroute/android/api/GPickup;)Lcom/belrovo/android/api/GCardMessages;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::com.belrovo.android.api.GCardMessages __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessages> (JNIEnv.CallObjectMethod(Handle, id_getCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// This holds the cached callback delegate for refresh.
		/// </summary>
		static Delegate cb_refresh;
#pragma warning disable 0169
		/// <summary>
		/// Creates the refresh callback delegate once; it is an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		/// <summary>
		/// Finds the managed peer and calls Refresh, with nothing to marshal back.
		/// </summary>
		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Refresh ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for refresh, and it is zero until the first call.
		/// </summary>
		IntPtr id_refresh;
		/// <summary>
		/// Refresh takes no arguments, so no JValue array is built and CallVoidMethod gets only the
		/// handle and method ID.
		/// </summary>
		public unsafe void Refresh ()
		{
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			JNIEnv.CallVoidMethod (Handle, id_refresh);
		}

		/// <summary>
		/// This holds the cached callback delegate for setPickupPhase.
		/// </summary>
		static Delegate cb_setPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the two-argument callback: the manager and environment pointers, then a pickup
		/// handle and a string handle, returning bool.
		/// </summary>
		static Delegate GetSetPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_Handler ()
		{
			if (cb_setPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_ == null)
				cb_setPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_);
			return cb_setPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the pickup handle to a peer and the Java string to a .NET string, neither
		/// taking ownership, then returns the managed result.
		/// </summary>
		static bool n_SetPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.IGPickup p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetPickupPhase (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for setPickupPhase, resolved on the first call.
		/// </summary>
		IntPtr id_setPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_;
		/// <summary>
		/// The Java string for the phase is created before the two-slot argument array is filled
		/// and deleted only after the Java call returns. Slot 0 is the pickup handle, or zero for
		/// null, and slot 1 is the string.
		/// </summary>
		public unsafe bool SetPickupPhase (global::com.belrovo.enroute.android.api.IGPickup p0, string p1)
		{
			if (id_setPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_ == IntPtr.Zero)
				id_setPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPickupPhase", "(Lcom/belrovo/enroute/android/api/GPickup;Ljava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_setPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// This holds the cached callback delegate for unclaimPickup.
		/// </summary>
		static Delegate cb_unclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the unclaimPickup callback delegate once.
		/// </summary>
		static Delegate GetUnclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_Handler ()
		{
			if (cb_unclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_ == null)
				cb_unclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UnclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_);
			return cb_unclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_;
		}

		/// <summary>
		/// Resolves the manager and pickup peers without ownership and returns the managed
		/// UnclaimPickup result.
		/// </summary>
		static bool n_UnclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.IGPickup p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UnclaimPickup (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for unclaimPickup, filled lazily.
		/// </summary>
		IntPtr id_unclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_;
		/// <summary>
		/// Same marshalling as ClaimPickup, but it targets the Java unclaimPickup method.
		/// </summary>
		public unsafe bool UnclaimPickup (global::com.belrovo.enroute.android.api.IGPickup p0)
		{
			if (id_unclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_ == IntPtr.Zero)
				id_unclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_ = JNIEnv.GetMethodID (class_ref, "unclaimPickup", "(Lcom/belrovo/enroute/android/api/GPickup;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_unclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_, __args);
			return __ret;
		}

		/// <summary>
		/// This holds the cached callback delegate for getListeners.
		/// </summary>
		static Delegate cb_getListeners;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getListeners callback delegate once.
		/// </summary>
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		/// <summary>
		/// The cast to GSource selects the Listeners member that comes from that inherited
		/// interface before the array is returned to Java.
		/// </summary>
		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.toolbox.listener.GSource) __this).Listeners);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for getListeners, resolved against the object's concrete class.
		/// </summary>
		IntPtr id_getListeners;
		/// <summary>
		/// Each read asks Java for the current listener array and wraps it with ownership of the
		/// returned local reference.
		/// </summary>
		public global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This holds the cached callback delegate for addListener.
		/// </summary>
		static Delegate cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the addListener callback delegate once.
		/// </summary>
		static Delegate GetaddListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		/// <summary>
		/// Converts the listener handle to a peer and calls addListener through the GSource
		/// interface, returning its boolean.
		/// </summary>
		static bool n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::com.belrovo.android.toolbox.listener.GSource) __this).addListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for addListener, filled on the first call.
		/// </summary>
		IntPtr id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// Passes the listener's handle, or a Java null for a null listener, and returns whatever
		/// boolean the Java method reports.
		/// </summary>
		public unsafe bool addListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
			return __ret;
		}

		/// <summary>
		/// This holds the cached callback delegate for removeListener.
		/// </summary>
		static Delegate cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the removeListener callback delegate once.
		/// </summary>
		static Delegate GetremoveListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		/// <summary>
		/// Resolves the peers and calls removeListener through the GSource interface.
		/// </summary>
		static bool n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::com.belrovo.android.toolbox.listener.GSource) __this).removeListener (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for removeListener, resolved lazily.
		/// </summary>
		IntPtr id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		/// <summary>
		/// Mirrors addListener: one object argument, with null sent as a zero handle, and a boolean
		/// result.
		/// </summary>
		public unsafe bool removeListener (global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
			return __ret;
		}

		/// <summary>
		/// This holds the cached callback delegate for eventsOccurred.
		/// </summary>
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps a seven-parameter callback: the environment and this pointers, a source handle,
		/// two ints and two object handles, with no return value.
		/// </summary>
		static Delegate GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// The two ints arrive as plain values and need no conversion. The three object handles are
		/// each turned into peers without taking ownership before the GListener member is called.
		/// </summary>
		static void n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::com.belrovo.enroute.android.api.IGPickupManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickupManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GSource p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			((global::com.belrovo.android.toolbox.listener.GListener) __this).eventsOccurred (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for eventsOccurred; its descriptor lists a GSource, two ints (II)
		/// and two Objects, returning void.
		/// </summary>
		IntPtr id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		/// <summary>
		/// The five JValue slots follow the descriptor order. For example, a call with source s, 3,
		/// 7, null and x fills slot 0 with s's handle, slots 1 and 2 with 3 and 7, slot 3 with zero
		/// and slot 4 with x's handle.
		/// </summary>
		public unsafe void eventsOccurred (global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_, __args);
		}
	}
}
