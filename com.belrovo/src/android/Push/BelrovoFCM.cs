/*
 * Managed peer for the Java class com/belrovo/android/push/BelrovoFCM that offers only
 * construction. One constructor wraps an existing Java reference, and the other creates a new Java
 * instance through its no-argument constructor and binds it to this object.
 */
using System;
using Java.Interop;

namespace Com.Belrovo.Android.Push {

	[global::Android.Runtime.Register ("com/belrovo/android/push/BelrovoFCM", DoNotGenerateAcw=true)]
	public class BelrovoFCM : global::Java.Lang.Object {

		/// <summary>
		/// Peer members keyed by the JNI class name of BelrovoFCM.
		/// </summary>
		internal static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belrovo/android/push/BelrovoFCM", typeof (BelrovoFCM));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BelrovoFCM (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BelrovoFCM () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// When a handle is already set, construction stops here, so no second Java object is
			// created for this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order. The
			// new local reference is handed to this object before Java construction is completed
			// against it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
