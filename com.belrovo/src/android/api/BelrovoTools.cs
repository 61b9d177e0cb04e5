/*
 * Exposes the static helpers of the Java class BelrovoTools to C#: they convert invite types and
 * ticket states between int codes and strings, and guess an invite type from a string. Each static
 * call puts its single argument into a one-slot stackalloc'd JniArgumentValue array and calls
 * through the shared _members table, keyed by method name plus JNI signature. A string argument
 * becomes a JNI local reference that is deleted in a finally block. A string result is read from a
 * local reference whose ownership passes to GetString.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/BelrovoTools", DoNotGenerateAcw=true)]
	public class BelrovoTools : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer table that ThresholdClass
		/// uses.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/api/BelrovoTools", typeof (BelrovoTools));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BelrovoTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BelrovoTools () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, so one managed instance never gets a
			// second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// The new local reference goes to SetHandle between the start and finish steps, so
			// this instance owns it before creation completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("guessInviteType", "(Ljava/lang/String;)I", "")]
		public static unsafe int GuessInviteType (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeInt32Method ("guessInviteType.(Ljava/lang/String;)I", __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("inviteTypeEnumToString", "(I)Ljava/lang/String;", "")]
		public static unsafe string InviteTypeEnumToString (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// TransferLocalRef lets GetString free the returned local reference once it has copied
			// the characters.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("inviteTypeEnumToString.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("inviteTypeStringToEnum", "(Ljava/lang/String;)I", "")]
		public static unsafe int InviteTypeStringToEnum (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeInt32Method ("inviteTypeStringToEnum.(Ljava/lang/String;)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("ticketStateEnumToString", "(I)Ljava/lang/String;", "")]
		public static unsafe string TicketStateEnumToString (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("ticketStateEnumToString.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("ticketStateStringToEnum", "(Ljava/lang/String;)I", "")]
		public static unsafe int TicketStateStringToEnum (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeInt32Method ("ticketStateStringToEnum.(Ljava/lang/String;)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
