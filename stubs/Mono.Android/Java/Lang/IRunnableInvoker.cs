// Stand-in for Xamarin's Java.Lang.IRunnableInvoker: wraps a Java Runnable, and carries the host's callback into a managed one.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Runnable", typeof (IRunnableInvoker), true);

		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType => typeof (IRunnableInvoker);

		static Delegate cb_run;

		static Delegate GetRunHandler ()
		{
			return cb_run ?? (cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run));
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
		}

		public unsafe void Run ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("run.()V", this, null);
		}
	}
}
