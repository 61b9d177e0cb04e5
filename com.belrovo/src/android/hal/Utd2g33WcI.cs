/*
 * Exposes the Java class com/belrovo/android/hal/FCM to managed code as one constant, a
 * constructor and two static methods. Each member forwards through the shared JNI member table
 * _members to the Java side, using its JNI name and signature. No managed logic runs here, so
 * results and side effects come from the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.hal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='FCM']"
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/hal/FCM", DoNotGenerateAcw = true)]
	public class FCM : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("SENDER_ID")]
		public const string SenderId = (string)"YOUR_SENDER_ID";

		/// <summary>
		/// Raw JNI class handle, read from _members on each access rather than stored.
		/// </summary>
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

		protected FCM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='FCM']/constructor[@name='FCM' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FCM () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, for instance
			// when Java created it first, so creating another would leave two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before FinishCreateInstance, which runs the Java
			// constructor against this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("handleNewToken", "(Ljava/lang/String;)Z", "")]
		public unsafe static bool HandleNewToken (string p0)
		{
			const string __id = "handleNewToken.(Ljava/lang/String;)Z";
			// The managed string becomes a JNI local reference, and the finally block frees it
			// whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				bool __result = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("register", "()V", "")]
		public unsafe static void Register ()
		{
			const string __id = "register.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Java class lookup is keyed by this JNI name, so it must match the Register attribute on
		/// the class and the method ids used above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/FCM", typeof (FCM));
	}
}
