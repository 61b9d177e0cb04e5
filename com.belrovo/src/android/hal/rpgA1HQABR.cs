/*
 * Gives managed code the Java class com/belrovo/android/hal/GHashtable, a Hashtable subclass with
 * Java type parameters K and V that also implements IGMap and GCommon. Only the two constructors
 * are bound here, and map operations come from the inherited Java.Util.Hashtable members. Both
 * constructors follow the same pattern. If a Java object is already attached they stop; otherwise
 * they create the Java instance with the matching JNI signature and bind it to this peer.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.hal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GHashtable']"
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/hal/GHashtable", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
	public class GHashtable : global::Java.Util.Hashtable, global::com.belrovo.android.core.IGMap, global::com.belrovo.android.core.GCommon {

		// JNI member table for this class; its JNI name must match the Register attribute above
		// because Java class lookups go through it.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/GHashtable", typeof (GHashtable));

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

		protected GHashtable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GHashtable']/constructor[@name='GHashtable' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GHashtable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound, so a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='GHashtable']/constructor[@name='GHashtable' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe GHashtable (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The int goes into a one-slot stack array that lives only for this constructor call,
			// and the same array is given to both the start and the finish call so the Java
			// constructor receives it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// As in the no-argument constructor, the handle is attached first and only then does
			// the Java constructor run against this peer.
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}
	}
}
