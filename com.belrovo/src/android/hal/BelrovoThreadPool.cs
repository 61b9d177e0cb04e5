/*
 * Wraps a Java thread pool: Instance calls Java's static instance() and wraps the object it
 * returns, and Submit hands a Runnable to Java's submit and wraps the returned Future as IFuture.
 * Submit is virtual and registered with a handler, so a managed subclass that overrides it also
 * receives calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace com.belrovo.android.hal {
	/// <summary>
	/// Managed peer for the Java BelrovoThreadPool; no Java wrapper is generated, so the class must
	/// come from the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/hal/BelrovoThreadPool", DoNotGenerateAcw=true)]
	public class BelrovoThreadPool : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoThreadPool']/method[@name='instance' and count(parameter)=0]"
		[Register ("instance", "()Lcom/belrovo/android/hal/BelrovoThreadPool;", "")]
		public static unsafe global::com.belrovo.android.hal.BelrovoThreadPool Instance ()
		{
			// Gives null if Java returns null; the local reference from the call is owned and
			// released by the wrapper.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.BelrovoThreadPool> (_members.StaticMethods.InvokeObjectMethod ("instance.()Lcom/belrovo/android/hal/BelrovoThreadPool;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Hides the inherited class_ref so it resolves to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// The only constructor is protected and wraps an existing reference, so managed code
		/// obtains instances through Instance or from Java.
		/// </summary>
		protected BelrovoThreadPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_submit_Ljava_lang_Runnable_;
		static Delegate GetSubmit_Ljava_lang_Runnable_Handler ()
		{
			// Cached delegate named by Submit's Register attribute and used when a managed
			// override is registered.
			if (cb_submit_Ljava_lang_Runnable_ == null)
				cb_submit_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Submit_Ljava_lang_Runnable_);
			return cb_submit_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Neither incoming reference is owned by this frame, hence DoNotTransfer; the resulting
		/// Future returns to Java as a new local reference.
		/// </summary>
		static IntPtr n_Submit_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.BelrovoThreadPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Submit (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoThreadPool']/method[@name='submit' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("submit", "(Ljava/lang/Runnable;)Ljava/util/concurrent/Future;", "GetSubmit_Ljava_lang_Runnable_Handler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture Submit (global::Java.Lang.IRunnable p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The runnable must be backed by a Java object; an IRunnable that isn't a
			// Java.Lang.Object makes this cast throw InvalidCastException.
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) ((object) p0)).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (_members.InstanceMethods.InvokeVirtualObjectMethod ("submit.(Ljava/lang/Runnable;)Ljava/util/concurrent/Future;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member lookup table shared by every call on this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/BelrovoThreadPool", typeof (BelrovoThreadPool));
	}
}
#pragma warning restore 1591
