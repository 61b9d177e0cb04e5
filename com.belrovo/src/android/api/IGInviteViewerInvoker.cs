/*
 * Wraps a Java object that implements GInviteViewer so managed code can read its last-viewed time
 * and user ID, and lets Java call a managed implementation through the n_ callbacks. The
 * constructor validates the handle and pins the object's runtime class in class_ref. Each property
 * looks up its method ID once against that class, and Dispose releases the reference.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GInviteViewer", DoNotGenerateAcw=true)]
	internal class IGInviteViewerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGInviteViewer {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GInviteViewer", typeof (IGInviteViewerInvoker));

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

		IntPtr class_ref;

		public static global::com.belrovo.android.api.IGInviteViewer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGInviteViewer> (handle, transfer);
		}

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

		/// <summary>
		/// Rejects, before the base constructor runs, any handle whose object is not an instance of
		/// GInviteViewer, throwing InvalidCastException with both type names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GInviteViewer"));
			return handle;
		}
	
		/// <summary>
		/// Zeroing class_ref after freeing it means a second Dispose does not delete the same
		/// global reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		/// <summary>
		/// Promotes the object's class to a global reference owned by this instance, then frees the
		/// temporary local reference.
		/// </summary>
		public IGInviteViewerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_getLastViewedTime;
		static Delegate GetGetLastViewedTimeHandler ()
		{
			if (cb_getLastViewedTime == null)
				cb_getLastViewedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastViewedTime);
			return cb_getLastViewedTime;
		}

		/// <summary>
		/// A Java long maps directly to a C# long, so the value is returned without conversion.
		/// </summary>
		static long n_GetLastViewedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGInviteViewer __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGInviteViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastViewedTime;
		}

		IntPtr id_getLastViewedTime;
		/// <summary>
		/// Signature "()J" means no arguments and a Java long result, read with CallLongMethod.
		/// </summary>
		public long LastViewedTime {
			get {
				if (id_getLastViewedTime == IntPtr.Zero)
					id_getLastViewedTime = JNIEnv.GetMethodID (class_ref, "getLastViewedTime", "()J");
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getLastViewedTime);
			}
		}
		
		static Delegate cb_getUserId;
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
			return cb_getUserId;
		}

		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGInviteViewer __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGInviteViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string returned as a local reference.
			return JNIEnv.NewString (__this.UserId);
		}

		IntPtr id_getUserId;
		public string UserId {
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				// GetString copies the Java result into a managed string and takes ownership of
				// the local reference through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
			}
		}
	
	}
}
