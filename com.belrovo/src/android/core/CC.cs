/*
 * Exposes the Java class com/belrovo/android/core/CC to .NET as a subclass of CoreConstants, so it
 * inherits every constant defined there. Its own peer-member table sends all Java lookups to CC,
 * not to the base class, and the constructors either wrap an existing Java object or create a new
 * one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.core
{
	/// <summary>
	/// <para>These constants are global in Belrovo clients </para>
	/// </summary>
	/// <java-name>
	/// com/belrovo/android/core/CC
	/// </java-name>
	[global::Android.Runtime.Register ("com/belrovo/android/core/CC", DoNotGenerateAcw=true)]
	public class CC : global::com.belrovo.android.core.CoreConstants {
		/// <summary>
		/// Shadows the base class's _members so calls on CC resolve against
		/// com/belrovo/android/core/CC and not CoreConstants.
		/// </summary>
		internal	new	static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/core/CC", typeof (CC));

		/// <summary>
		/// Gives the JNI handle for CC's Java class, hiding the base property that returns
		/// CoreConstants' handle.
		/// </summary>
		internal static	new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		protected	override	IntPtr	ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected	override	Type	ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// reference.
		/// </summary>
		protected  CC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CC () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound, for example because Java created this object, no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference reference;

				const string __id = "()V";
				// The calls must run in this order, creating the Java object, giving its local
				// reference to this wrapper and then finishing construction. GetType passes the
				// runtime type, so a managed subclass gets its own Java class.
				reference = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
