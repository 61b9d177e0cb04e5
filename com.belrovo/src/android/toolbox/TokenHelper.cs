/*
 * Binds the Java class com.belrovo.android.toolbox.TokenHelper and its nested GTokenListener
 * interface. Managed code can create a TokenHelper and call the static AcquireToken, which hands a
 * GBelrovo and a listener to Java and returns Java's boolean result. Java reports back through the
 * listener. Its calls land in the static n_ methods, reached through the handlers named in the
 * interface's Register attributes, which convert handles or strings and forward to the managed
 * implementation. IGTokenListenerInvoker goes the other way, letting managed code call a Java
 * GTokenListener object through IGTokenListener.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.toolbox
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='TokenHelper']"
	[global::Android.Runtime.Register ("com/belrovo/android/toolbox/TokenHelper", DoNotGenerateAcw=true)]
	public class TokenHelper : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for TokenHelper, read from the shared _members table.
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

		/// <summary>
		/// Wraps an existing Java TokenHelper; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected TokenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='TokenHelper']/constructor[@name='TokenHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TokenHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when a Java peer was attached before this constructor
			// body runs. Creating a second Java object would then replace it, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates the Java object for the runtime type of this, which may
			// be a managed subclass. SetHandle then takes over the returned local reference, and
			// FinishCreateInstance completes construction once the handle is bound.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='TokenHelper']/method[@name='acquireToken' and count(parameter)=2 and parameter[1][@type='com.belrovo.android.api.GBelrovo'] and parameter[2][@type='TokenHelper.GTokenListener']]"
		[Register ("acquireToken", "(Lcom/belrovo/android/api/GBelrovo;Lcom/belrovo/android/toolbox/TokenHelper$GTokenListener;)Z", "")]
		public static unsafe bool AcquireToken (global::com.belrovo.android.api.GBelrovo belrovo, global::com.belrovo.android.toolbox.TokenHelper.IGTokenListener tokenListener)
		{
			// The signature ends in Z, so Java returns a boolean. What true or false means is
			// decided on the Java side.
			const string __id = "acquireToken.(Lcom/belrovo/android/api/GBelrovo;Lcom/belrovo/android/toolbox/TokenHelper$GTokenListener;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((belrovo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) belrovo).Handle);
			// Null arguments pass as Java null. A listener not derived from Java.Lang.Object fails
			// this cast with InvalidCastException.
			__args [1] = new JniArgumentValue ((tokenListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tokenListener).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Per-class table for the TokenHelper Java class, shared by class_ref, the Threshold
		/// properties, the constructor and AcquireToken.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/toolbox/TokenHelper", typeof (TokenHelper));
		/// <summary>
		/// Managed view of a Java object that implements GTokenListener, used when Java hands such
		/// an object to managed code. Each IGTokenListener call is forwarded to the Java method of
		/// the same name.
		/// </summary>
		[global::Android.Runtime.Register ("com/belrovo/android/toolbox/TokenHelper$GTokenListener", DoNotGenerateAcw=true)]
		internal class IGTokenListenerInvoker : global::Java.Lang.Object, global::com.belrovo.android.toolbox.TokenHelper.IGTokenListener, global::com.belrovo.android.core.GCommon {

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is owned here, freed in
			/// Dispose, and used for method ID lookups.
			/// </summary>
			IntPtr class_ref;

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

			public static global::com.belrovo.android.toolbox.TokenHelper.IGTokenListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.TokenHelper.IGTokenListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, rejecting objects that are not
			/// GTokenListener instances with InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.toolbox.TokenHelper.GTokenListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after deletion keeps a repeated Dispose from freeing the global
				// reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGTokenListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference tied to the current JNI frame, so it
				// is kept as a global reference and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for failedToAcquireToken callbacks from Java, created on the first request
			/// and reused afterwards.
			/// </summary>
			static Delegate cb_failedToAcquireToken;
#pragma warning disable 0169
			static Delegate GetFailedToAcquireTokenHandler ()
			{
				if (cb_failedToAcquireToken == null)
					cb_failedToAcquireToken = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FailedToAcquireToken);
				return cb_failedToAcquireToken;
			}

			static void n_FailedToAcquireToken (IntPtr jnienv, IntPtr native__this)
			{
				global::com.belrovo.android.toolbox.TokenHelper.IGTokenListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.TokenHelper.IGTokenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.FailedToAcquireToken ();
			}
#pragma warning restore 0169

			IntPtr id_failedToAcquireToken;
			public void FailedToAcquireToken ()
			{
				if (id_failedToAcquireToken == IntPtr.Zero)
					id_failedToAcquireToken = JNIEnv.GetMethodID (class_ref, "failedToAcquireToken", "()V");
				JNIEnv.CallVoidMethod (Handle, id_failedToAcquireToken);
			}

			static Delegate cb_tokenAcquired_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetTokenAcquired_Ljava_lang_String_Handler ()
			{
				if (cb_tokenAcquired_Ljava_lang_String_ == null)
					cb_tokenAcquired_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TokenAcquired_Ljava_lang_String_);
				return cb_tokenAcquired_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string argument to a managed string before forwarding;
			/// DoNotTransfer leaves the caller's local reference alone.
			/// </summary>
			static void n_TokenAcquired_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::com.belrovo.android.toolbox.TokenHelper.IGTokenListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.TokenHelper.IGTokenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.TokenAcquired (p0);
			}
#pragma warning restore 0169

			IntPtr id_tokenAcquired_Ljava_lang_String_;
			/// <summary>
			/// The method ID is cached per wrapper after the first lookup on class_ref.
			/// </summary>
			public unsafe void TokenAcquired (string p0)
			{
				if (id_tokenAcquired_Ljava_lang_String_ == IntPtr.Zero)
					id_tokenAcquired_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "tokenAcquired", "(Ljava/lang/String;)V");
				// The managed string is copied into a new Java string local reference. That
				// reference is freed right after the call, so repeated calls do not pile up local
				// references in the current frame.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_tokenAcquired_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Peer members for the GTokenListener interface, read by java_class_ref,
			/// JniPeerMembers and ThresholdType.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/toolbox/TokenHelper$GTokenListener", typeof (IGTokenListenerInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='TokenHelper']/interface[@name='GTokenListener']"
		[Register ("com/belrovo/android/toolbox/TokenHelper$GTokenListener", "", "com.belrovo.android.toolbox.TokenHelper/IGTokenListenerInvoker")]
		public interface IGTokenListener : global::com.belrovo.android.core.GCommon {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='TokenHelper']/interface[@name='GTokenListener']/method[@name='failedToAcquireToken' and count(parameter)=0]"
			[Register ("failedToAcquireToken", "()V", "GetFailedToAcquireTokenHandler:com.belrovo.android.toolbox.TokenHelper/IGTokenListenerInvoker, EnRouteApi.Android")]
			void FailedToAcquireToken ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='TokenHelper']/interface[@name='GTokenListener']/method[@name='tokenAcquired' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("tokenAcquired", "(Ljava/lang/String;)V", "GetTokenAcquired_Ljava_lang_String_Handler:com.belrovo.android.toolbox.TokenHelper/IGTokenListenerInvoker, EnRouteApi.Android")]
			void TokenAcquired (string p0);

		}
	}
}
