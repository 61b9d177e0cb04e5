/*
 * Lets managed code call a Java card-message interface on an object known only by its JNI handle,
 * and lets Java call back into a managed implementation of that interface. The constructor checks
 * the handle against the interface, then keeps a global reference to the object's actual class.
 * Each getter looks up its Java method ID against that class on first use, caches it per instance
 * and calls through JNI. Each n_ callback pairs with a static handler that builds and caches a
 * delegate once; the callback turns a Java call into a call on the managed object and converts the
 * result back. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardMessage", DoNotGenerateAcw=true)]
	internal class GCardMessageInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.GCardMessage {

		/// <summary>
		/// Static peer members resolve the interface type itself; Validate uses them for the
		/// instance check, while calls go through the per-instance class reference.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GCardMessage", typeof (GCardMessageInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete Java class of the wrapped object rather than the interface, so the
		/// value is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; all method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns an existing managed peer for the handle or creates one; transfer decides whether
		/// the handle's reference is taken over.
		/// </summary>
		public static new global::com.belrovo.android.api.GCardMessage GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor. A handle whose object does not implement the
			// interface is rejected with an InvalidCastException naming its real Java class,
			// before any wrapper state exists.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GCardMessage"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted once and then zeroed, so a repeated Dispose does not
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

/// <summary>
/// The transfer mode applies only to the object reference; this wrapper always owns the class
/// reference created below.
/// </summary>
public GCardMessageInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that dies with the current JNI frame. It is
			// therefore promoted to a global reference that lasts as long as the wrapper, and the
			// local one is freed at once.
			IntPtr local_ref =  global::Android.Runtime.JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCardId;
#pragma warning disable 0169
		static Delegate GetGetCardIdHandler ()
		{
			// The delegate is built on the first request and kept in the static field, so later
			// requests get the same instance.
			if (cb_getCardId == null)
				cb_getCardId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardId);
			return cb_getCardId;
		}

		static IntPtr n_GetCardId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns this reference; the managed
			// peer is looked up without taking it over.
			global::com.belrovo.android.api.GCardMessage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh Java string, which goes back to the Java caller as the
			// return value.
			return JNIEnv.NewString (__this.CardId);
		}
#pragma warning restore 0169

		IntPtr id_getCardId;
		public unsafe string CardId {
			get {
				// The method ID is resolved on first use and cached in this instance; zero means
				// it has not been looked up yet.
				if (id_getCardId == IntPtr.Zero)
					id_getCardId = JNIEnv.GetMethodID (class_ref, "getCardId", "()Ljava/lang/String;");
				// The call returns a local reference to a Java string; TransferLocalRef lets
				// GetString convert it and free that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCardId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSenderMemberId;
#pragma warning disable 0169
		static Delegate GetGetSenderMemberIdHandler ()
		{
			if (cb_getSenderMemberId == null)
				cb_getSenderMemberId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSenderMemberId);
			return cb_getSenderMemberId;
		}

		static IntPtr n_GetSenderMemberId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SenderMemberId);
		}
#pragma warning restore 0169

		IntPtr id_getSenderMemberId;
		public unsafe string SenderMemberId {
			get {
				// Each getter keeps its own cached ID, so looking one up does not affect the
				// others.
				if (id_getSenderMemberId == IntPtr.Zero)
					id_getSenderMemberId = JNIEnv.GetMethodID (class_ref, "getSenderMemberId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSenderMemberId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCreatedTime;
#pragma warning disable 0169
		static Delegate GetgetCreatedTimeHandler ()
		{
			if (cb_getCreatedTime == null)
				cb_getCreatedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_getCreatedTime);
			return cb_getCreatedTime;
		}

		static long n_getCreatedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The primitive long is returned directly; unlike the string callbacks, no reference
			// conversion is needed.
			return __this.getCreatedTime ();
		}
#pragma warning restore 0169

		IntPtr id_getCreatedTime;
		public unsafe long getCreatedTime ()
		{
			if (id_getCreatedTime == IntPtr.Zero)
				id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()J");
			// The JNI signature ()J declares a Java long, which CallLongMethod reads.
			return JNIEnv.CallLongMethod  (Handle, id_getCreatedTime);
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetgetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getId);
			return cb_getId;
		}

		static IntPtr n_getId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getId ());
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string getId ()
		{
			if (id_getId == IntPtr.Zero)
				id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSenderAvatarUrl;
#pragma warning disable 0169
		static Delegate GetgetSenderAvatarUrlHandler ()
		{
			if (cb_getSenderAvatarUrl == null)
				cb_getSenderAvatarUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getSenderAvatarUrl);
			return cb_getSenderAvatarUrl;
		}

		static IntPtr n_getSenderAvatarUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getSenderAvatarUrl ());
		}
#pragma warning restore 0169

		IntPtr id_getSenderAvatarUrl;
		public unsafe string getSenderAvatarUrl ()
		{
			if (id_getSenderAvatarUrl == IntPtr.Zero)
				id_getSenderAvatarUrl = JNIEnv.GetMethodID (class_ref, "getSenderAvatarUrl", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSenderAvatarUrl), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSenderNickname;
#pragma warning disable 0169
		static Delegate GetgetSenderNicknameHandler ()
		{
			if (cb_getSenderNickname == null)
				cb_getSenderNickname = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getSenderNickname);
			return cb_getSenderNickname;
		}

		static IntPtr n_getSenderNickname (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getSenderNickname ());
		}
#pragma warning restore 0169

		IntPtr id_getSenderNickname;
		public unsafe string getSenderNickname ()
		{
			if (id_getSenderNickname == IntPtr.Zero)
				id_getSenderNickname = JNIEnv.GetMethodID (class_ref, "getSenderNickname", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSenderNickname), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSenderUserId;
#pragma warning disable 0169
		static Delegate GetgetSenderUserIdHandler ()
		{
			if (cb_getSenderUserId == null)
				cb_getSenderUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getSenderUserId);
			return cb_getSenderUserId;
		}

		static IntPtr n_getSenderUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getSenderUserId ());
		}
#pragma warning restore 0169

		IntPtr id_getSenderUserId;
		public unsafe string getSenderUserId ()
		{
			if (id_getSenderUserId == IntPtr.Zero)
				id_getSenderUserId = JNIEnv.GetMethodID (class_ref, "getSenderUserId", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSenderUserId), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetgetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getText);
			return cb_getText;
		}

		static IntPtr n_getText (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getText ());
		}
#pragma warning restore 0169

		IntPtr id_getText;
		public unsafe string getText ()
		{
			if (id_getText == IntPtr.Zero)
				id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isRead;
#pragma warning disable 0169
		static Delegate GetisReadHandler ()
		{
			if (cb_isRead == null)
				cb_isRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_isRead);
			return cb_isRead;
		}

		static bool n_isRead (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.GCardMessage __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GCardMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A Java boolean maps straight to bool, so the managed result is returned as it is.
			return __this.isRead ();
		}
#pragma warning restore 0169

		IntPtr id_isRead;
		public unsafe bool isRead ()
		{
			if (id_isRead == IntPtr.Zero)
				id_isRead = JNIEnv.GetMethodID (class_ref, "isRead", "()Z");
			// Signature ()Z is a Java boolean; CallBooleanMethod returns it with no reference to
			// free.
			return JNIEnv.CallBooleanMethod  (Handle, id_isRead);
		}

	}
}
