/*
 * Binds a Java class that extends a constants base class, giving managed code a peer that it can
 * create through JNI or wrap around an existing Java reference. It resolves its own Java class
 * through a static peer-members object, which the handle and threshold properties read.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='GC']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GC", DoNotGenerateAcw=true)]
	public class GC : com.belrovo.android.api.BelrovoConstants
	{
		/// <summary>
		/// Peer members for the Java GC class, which extends BelrovoConstants.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/api/GC", typeof (GC));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Lets subclasses and the runtime wrap an existing Java reference without creating a new
		/// object.
		/// </summary>
		protected GC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {} 

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='GC']/constructor[@name='GC' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GC () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed so that a managed subclass gets its own Java peer;
				// ownership of the new local reference moves to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
