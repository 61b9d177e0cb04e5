/*
 * Wraps the Java class com/belrovo/android/hal/EventThread so managed code can start, cancel and
 * join it and read its handler. Calls go in two directions. Managed callers reach Java through the
 * InvokeVirtual methods on _members. Java calls back into a managed subclass through the n_
 * methods, which Android.Runtime finds through the connector name given as the third argument of
 * each Register attribute. Each n_ method finds the managed peer for the Java this reference and
 * calls the virtual member, so a C# override answers calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.hal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='EventThread']"
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/hal/EventThread", DoNotGenerateAcw = true)]
	public class EventThread : global::Java.Lang.Object, global::com.belrovo.android.hal.IGEventThread, global::com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Cached callback delegates, one per overridable member; holding them in static fields
		/// keeps them reachable for as long as native code may call them.
		/// </summary>
		static Delegate cb_getHandler;
		static Delegate cb_cancel;
		static Delegate cb_join;
		static Delegate cb_start;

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

		protected EventThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='EventThread']/constructor[@name='EventThread' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EventThread () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As with the other bound classes, a non-zero handle means the Java object already
			// exists and is bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetHandlerHandler ()
		{
			// The null check makes creation lazy: the first request builds the delegate and later
			// requests return the cached one.
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHandler);
			return cb_getHandler;
		}

		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java this reference belongs to the JNI caller, so
			// the lookup must neither take nor free it.
			global::com.belrovo.android.hal.EventThread __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.EventThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handler is handed back as a new local reference, which the Java caller owns once
			// the call returns.
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}

		public unsafe virtual global::com.belrovo.android.core.IGHandler Handler {
			[global::Android.Runtime.Register ("getHandler", "()Lcom/belrovo/android/core/GHandler;", "GetGetHandlerHandler")]
			get {
				const string __id = "getHandler.()Lcom/belrovo/android/core/GHandler;";
				// This is virtual dispatch on the Java side, so a Java subclass override of
				// getHandler is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over and later release the local
				// reference, and the result is exposed through the IGHandler interface.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.hal.EventThread __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.EventThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual member routes the Java call to the C# override when a subclass
			// provides one; n_Join and n_Start work the same way.
			__this.Cancel ();
		}

		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public unsafe virtual void Cancel ()
		{
			const string __id = "cancel.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetJoinHandler ()
		{
			if (cb_join == null)
				cb_join = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Join);
			return cb_join;
		}

		static void n_Join (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.hal.EventThread __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.EventThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Join ();
		}

		[global::Android.Runtime.Register ("join", "()V", "GetJoinHandler")]
		public unsafe virtual void Join ()
		{
			const string __id = "join.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.hal.EventThread __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.EventThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}

		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		public unsafe virtual void Start ()
		{
			const string __id = "start.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// JNI member table for EventThread; its JNI name must match the Register attribute on the
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/EventThread", typeof (EventThread));
	}
}
