/*
 * Describes an abstract Java PendingResult whose managed subclasses supply waiting, cancellation
 * and callback registration. Apart from the constructor, nothing here calls into Java. Each
 * abstract member carries a Java signature and a handler name, and its n_ function turns the raw
 * JNI arguments into managed wrappers before calling the subclass override. Results are typed as
 * Java.Lang.Object because the Java type parameter R, bounded by Result, is recorded only in the
 * JavaTypeParameters attribute.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
	[Register("com/elrevex/android/lost/api/PendingResult", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"R extends com.elrevex.android.lost.api.Result"})]
	public abstract class PendingResult : Java.Lang.Object
	{
		// Filled by JNIEnv.FindClass on the first read of class_ref and reused afterwards.
		internal new static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elrevex/android/lost/api/PendingResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PendingResult); }
		}

		// Runtime path for wrapping an existing Java PendingResult; transfer says whether this
		// wrapper takes over the reference.
		protected PendingResult (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public PendingResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The class is abstract, so any instance reaching here has a subclass runtime type,
			// and its Java object is created from that type with the no-argument signature.
			if (GetType () != typeof (PendingResult)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		// Built on the first request for the handler named in IsCanceled's Register attribute,
		// then reused.
		static Delegate cb_isCanceled;
#pragma warning disable 0169
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		// Java's isCanceled lands here; the answer comes from the subclass's IsCanceled override.
		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}
#pragma warning restore 0169
		// Subclasses must implement this getter, and Java callers reach it through
		// GetIsCanceledHandler and n_IsCanceled.
		public abstract bool IsCanceled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='PendingResult']/method[@name='isCanceled' and count(parameter)=0]"
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")] get;
		}

		static Delegate cb_await;
#pragma warning disable 0169
		static Delegate GetAwaitHandler ()
		{
			if (cb_await == null)
				cb_await = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Await);
			return cb_await;
		}

		// Wraps this instance without taking over Java's reference, calls the override, and hands
		// its result back as a new local reference for Java.
		static IntPtr n_Await (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Await ());
		}
#pragma warning restore 0169

		static Delegate cb_await_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetAwait_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_await_JLjava_util_concurrent_TimeUnit_ == null)
				cb_await_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_Await_JLjava_util_concurrent_TimeUnit_);
			return cb_await_JLjava_util_concurrent_TimeUnit_;
		}

		// p0 arrives as a raw Java long and passes straight through, while the TimeUnit is wrapped
		// without taking over the caller's reference.
		static IntPtr n_Await_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Await (p0, p1));
		}
#pragma warning restore 0169

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		// Nothing is returned to Java, which is why the delegate shape is Action<IntPtr, IntPtr>.
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		static Delegate cb_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_;
#pragma warning disable 0169
		static Delegate GetSetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_Handler ()
		{
			if (cb_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_ == null)
				cb_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_);
			return cb_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_;
		}

		// The Java callback object is wrapped as IResultCallback without taking over the
		// reference, and the override decides whether to keep it.
		static void n_SetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IResultCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResultCallback (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_ == null)
				cb_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_SetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_);
			return cb_setResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_;
		}

		// Parameters follow the Java signature order of callback, long, then TimeUnit; changing
		// the order here would misread the JNI arguments.
		static void n_SetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IResultCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Java.Util.Concurrent.TimeUnit> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetResultCallback (p0, p1, p2);
		}
#pragma warning restore 0169

		// Java types the return value as Result while managed code sees Java.Lang.Object; n_Await
		// passes whatever the override returns back to Java.
		[Register ("await", "()Lcom/elrevex/android/lost/api/Result;", "GetAwaitHandler")]
		public abstract Java.Lang.Object Await ();

		// The long and TimeUnit pair is the Java timeout form, and how it is honored is left to
		// the override.
		[Register ("await", "(JLjava/util/concurrent/TimeUnit;)Lcom/elrevex/android/lost/api/Result;", "GetAwait_JLjava_util_concurrent_TimeUnit_Handler")]
		public abstract Java.Lang.Object Await (long p0, Java.Util.Concurrent.TimeUnit p1);

		// Reached from Java through n_Cancel; the effect of cancelling is defined only by the
		// subclass.
		[Register ("cancel", "()V", "GetCancelHandler")]
		public abstract void Cancel ();

		// Overrides receive the callback already wrapped by
		// n_SetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_.
		[Register ("setResultCallback", "(Lcom/elrevex/android/lost/api/ResultCallback;)V", "GetSetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_Handler")]
		public abstract void SetResultCallback (global::Com.Elrevex.Android.Lost.Api.IResultCallback p0);

		// Timed variant of SetResultCallback. It shares the Java name setResultCallback and is
		// told apart from the other overload by its JNI signature.
		[Register ("setResultCallback", "(Lcom/elrevex/android/lost/api/ResultCallback;JLjava/util/concurrent/TimeUnit;)V", "GetSetResultCallback_Lcom_elrevex_android_lost_api_ResultCallback_JLjava_util_concurrent_TimeUnit_Handler")]
		public abstract void SetResultCallback (global::Com.Elrevex.Android.Lost.Api.IResultCallback p0, long p1, Java.Util.Concurrent.TimeUnit p2);
	}
}
