/*
 * Binds the member-less Java interface GCommon and supplies the invoker that wraps any Java object
 * implementing it. Validate checks a handle against the Java class before the base wrapper adopts
 * it. The constructor then keeps a global reference to the object's runtime class, which
 * ThresholdClass returns and Dispose releases.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GCommon']"
	[global::Android.Runtime.Register ("com/belrovo/android/core/GCommon", "", "com.belrovo.android.core.GCommonInvoker")]
	public interface GCommon : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}

	[global::Android.Runtime.Register ("com/belrovo/android/core/GCommon", DoNotGenerateAcw=true)]
	internal class GCommonInvoker : global::Java.Lang.Object, global::com.belrovo.android.core.GCommon {

		/// <summary>
		/// Keyed by the Java class name; java_class_ref and JniPeerMembers both read from this one
		/// shared instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/core/GCommon", typeof (GCommonInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		IntPtr class_ref;

		public static GCommon GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<GCommon> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a GCommon fails here with InvalidCastException naming
			// its actual Java class, before the base constructor can take it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.core.GCommon"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed so that a second Dispose finds nothing to release.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public GCommonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current JNI frame,
			// so it is promoted to a global one for class_ref and the local one is deleted at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
