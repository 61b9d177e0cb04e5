/*
 * Wraps a Java object of type com/belrovo/android/api/GGroupMember so managed code can call its
 * getInvite, getTicket and getUser getters, and lets Java call the managed versions of those
 * getters. The constructor checks that the handle is an instance of that Java type, then keeps a
 * global reference to the object's actual runtime class. Each property looks up its method ID
 * against that class on first use and wraps the returned local reference as a managed object. Each
 * n_ method works in the other direction: it resolves the managed peer from a JNI this pointer,
 * reads the property and returns a new local handle. Dispose frees the cached class reference
 * before the base disposal runs.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GGroupMember", DoNotGenerateAcw=true)]
	internal class IGGroupMemberInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGGroupMember {
		/// <summary>
		/// Peer table keyed by the Java type name; Validate uses its class for the instance check,
		/// and ThresholdType reports its managed type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GGroupMember", typeof (global::com.belrovo.android.api.IGGroupMemberInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the per-instance runtime class, not the interface's class, so method IDs resolve
		/// against the concrete implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		IntPtr class_ref;

		public static global::com.belrovo.android.api.IGGroupMember GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGGroupMember> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes ownership, so a handle of the wrong type throws
		/// InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				          global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GGroupMember"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset keep a second Dispose call from deleting the global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGGroupMemberInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame,
			// so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		

		static Delegate cb_getInvite;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-facing delegate once and caches it in a static field shared by all
		/// instances.
		/// </summary>
		static Delegate GetGetInviteHandler ()
		{
			if (cb_getInvite == null)
				cb_getInvite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvite);
			return cb_getInvite;
		}

		static IntPtr n_GetInvite (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this.
			com.belrovo.android.api.IGGroupMember __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGGroupMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Invite);
		}
#pragma warning restore 0169

		IntPtr id_getInvite;
		public unsafe global::com.belrovo.android.api.GInvite Invite {
			get {
				// A zero ID means the method has not been looked up yet; the ID is cached per
				// instance because class_ref can differ between instances.
				if (id_getInvite == IntPtr.Zero)
					id_getInvite = JNIEnv.GetMethodID (class_ref, "getInvite", "()Lcom/belrovo/android/api/GInvite;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the returned
				// wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInvite), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTicket;
#pragma warning disable 0169
		static Delegate GetGetTicketHandler ()
		{
			if (cb_getTicket == null)
				cb_getTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicket);
			return cb_getTicket;
		}

		static IntPtr n_GetTicket (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGGroupMember __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGGroupMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Ticket);
		}
#pragma warning restore 0169

		IntPtr id_getTicket;
		public unsafe global::com.belrovo.android.api.GTicket Ticket {
			get {
				// Same lazy per-instance lookup as Invite, with the signature naming a GTicket
				// return.
				if (id_getTicket == IntPtr.Zero)
					id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUser;
#pragma warning disable 0169
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGGroupMember __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGGroupMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.User);
		}
#pragma warning restore 0169

		IntPtr id_getUser;
		public unsafe global::com.belrovo.android.api.GUser User {
			get {
				// Same lazy per-instance lookup as Invite, with the signature naming a GUser
				// return.
				if (id_getUser == IntPtr.Zero)
					id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lcom/belrovo/android/api/GUser;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GUser> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
