/*
 * Wraps a Java GUserTicket object so managed code can read its invite, ticket and user through
 * IGUserTicket, and lets Java read the same three values from a managed implementation. The
 * constructor validates the handle and keeps a global reference to the object's runtime class.
 * Each getter looks up its JNI method ID in that class on first use, caches it per instance, and
 * wraps the returned local reference. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	[Android.Runtime.RegisterAttribute ("com/belrovo/android/api/GUserTicket", DoNotGenerateAcw=true)]
	internal class IGUserTicketInvoker : global::Java.Lang.Object, IGUserTicket {

		IntPtr class_ref;

		public static new IGUserTicket GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGUserTicket> (handle, transfer);
		}

		/// <summary>
		/// Called from the base-constructor argument, so it relies only on the static
		/// java_class_ref; an object of another Java type throws InvalidCastException instead of
		/// being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						string.Format (
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle),
							"com.belrovo.android.api.GUserTicket"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip DeleteGlobalRef for the class
			// reference before the base releases the object itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		/// <summary>
		/// The runtime class is fetched as a local reference, kept as a global one so later getters
		/// can look up methods in it, and the local copy is freed at once.
		/// </summary>
		public unsafe IGUserTicketInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getInvite;
		IntPtr id_getInvite;
#pragma warning disable 0169
		static Delegate GetGetInviteHandler ()
		{
			if (cb_getInvite == null)
				cb_getInvite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvite);
			return cb_getInvite;
		}

		/// <summary>
		/// Java calling getInvite on a managed implementation lands here; the result is returned as
		/// a new local reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetInvite (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGUserTicket __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGUserTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Invite);
		}
#pragma warning restore 0169
		public global::com.belrovo.android.api.GInvite Invite {
			get {
				if (id_getInvite == IntPtr.Zero)
					id_getInvite = JNIEnv.GetMethodID (class_ref, "getInvite", "()Lcom/belrovo/android/api/GInvite;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the GInvite
				// wrapper, which frees it.
				return global::Java.Lang.Object.GetObject<com.belrovo.android.api.GInvite> (JNIEnv.CallObjectMethod (Handle, id_getInvite), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTicket;
		IntPtr id_getTicket;
#pragma warning disable 0169
		static Delegate GetGetTicketHandler ()
		{
			if (cb_getTicket == null)
				cb_getTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicket);
			return cb_getTicket;
		}

		static IntPtr n_GetTicket (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGUserTicket __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGUserTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Ticket);
		}
#pragma warning restore 0169
		public global::com.belrovo.android.api.GTicket Ticket {
			get {
				if (id_getTicket == IntPtr.Zero)
					id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
				// Same pattern as Invite: a lazily cached method ID, a call with no arguments, and
				// the local result reference handed to the wrapper.
				return global::Java.Lang.Object.GetObject<com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUser;
		IntPtr id_getUser;
#pragma warning disable 0169
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGUserTicket __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGUserTicket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.User);
		}
#pragma warning restore 0169
		public global::com.belrovo.android.api.GUser User {
			get {
				if (id_getUser == IntPtr.Zero)
					id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lcom/belrovo/android/api/GUser;");
				return global::Java.Lang.Object.GetObject<com.belrovo.android.api.GUser> (JNIEnv.CallObjectMethod (Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Identifies the Java type for the static class handle that Validate checks against and
		/// for the peer members the base class reads.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GUserTicket", typeof (IGUserTicketInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
