/*
 * Binds the Java class InvocationAgent, which is built from a Context and offers install,
 * isInstalled, sendBroadcast and startActivity, each taking a GIntent and returning a boolean. A
 * static isIntentAvailable check is also bound. Unlike the invoker wrappers, it routes calls
 * through _members and its InstanceMethods and StaticMethods, which select each Java method by a
 * "name.signature" key. The four instance members are virtual, and their n_ entry points dispatch
 * Java calls to the managed virtual method, so an override in a managed subclass is the code that
 * runs. The Register attributes tie each Java name and signature to the handler getter named in
 * them.
 */
using System;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;

using Android.Graphics;
using Android.Hardware;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Text;
using Android.Telephony;
using Android.Text.Method;
using Android.Webkit;

namespace com.belrovo.android.hal {
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/hal/InvocationAgent", DoNotGenerateAcw=true)]
	public class InvocationAgent : global::Java.Lang.Object, global::com.belrovo.android.hal.IGInvocationAgent {

		/// <summary>
		/// Describes the Java class and its managed peer type, and supplies the method lookup used
		/// by every member below. class_ref and ThresholdClass both resolve the class from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/InvocationAgent", typeof (InvocationAgent));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// new hides the base member of the same name, so code in this class sees the Java class of
		/// InvocationAgent.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// it.
		/// </summary>
		protected InvocationAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe InvocationAgent (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the constructor returns without creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() passes the runtime type, so a managed subclass is created as its own type
			// and not as a plain InvocationAgent.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// SetHandle binds the new object's local reference to this wrapper before
			// FinishCreateInstance runs, so the wrapper already has its handle when construction
			// completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		static Delegate cb_install_Lcom_belrovo_android_hal_GIntent_;
#pragma warning disable 0169
		static Delegate GetInstall_Lcom_belrovo_android_hal_GIntent_Handler ()
		{
			if (cb_install_Lcom_belrovo_android_hal_GIntent_ == null)
				cb_install_Lcom_belrovo_android_hal_GIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Install_Lcom_belrovo_android_hal_GIntent_);
			return cb_install_Lcom_belrovo_android_hal_GIntent_;
		}

		static bool n_Install_Lcom_belrovo_android_hal_GIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.hal.InvocationAgent __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.InvocationAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.hal.IGIntent p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual Install, so a managed override answers calls coming
			// from Java.
			return __this.Install (p0);
		}
#pragma warning restore 0169

		[Register ("install", "(Lcom/belrovo/android/hal/GIntent;)Z", "GetInstall_Lcom_belrovo_android_hal_GIntent_Handler")]
		public virtual unsafe bool Install (global::com.belrovo.android.hal.IGIntent p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The key "install.(Lcom/belrovo/android/hal/GIntent;)Z" selects the Java method and
			// must match the signature in the Register attribute above.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("install.(Lcom/belrovo/android/hal/GIntent;)Z", this, __args);
		}

		static Delegate cb_isInstalled_Lcom_belrovo_android_hal_GIntent_;
#pragma warning disable 0169
		static Delegate GetIsInstalled_Lcom_belrovo_android_hal_GIntent_Handler ()
		{
			if (cb_isInstalled_Lcom_belrovo_android_hal_GIntent_ == null)
				cb_isInstalled_Lcom_belrovo_android_hal_GIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInstalled_Lcom_belrovo_android_hal_GIntent_);
			return cb_isInstalled_Lcom_belrovo_android_hal_GIntent_;
		}

		static bool n_IsInstalled_Lcom_belrovo_android_hal_GIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.hal.InvocationAgent __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.InvocationAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.hal.IGIntent p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsInstalled (p0);
		}
#pragma warning restore 0169

		[Register ("isInstalled", "(Lcom/belrovo/android/hal/GIntent;)Z", "GetIsInstalled_Lcom_belrovo_android_hal_GIntent_Handler")]
		public virtual unsafe bool IsInstalled (global::com.belrovo.android.hal.IGIntent p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Null p0 becomes a null Java reference. A non-null p0 must derive from
			// Java.Lang.Object, or the cast throws.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isInstalled.(Lcom/belrovo/android/hal/GIntent;)Z", this, __args);
		}

		[Register ("isIntentAvailable", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsIntentAvailable (global::Android.Content.Context p0, string p1)
		{
			// The Java string is a local reference owned here. The finally block deletes it
			// whether the call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments follow the signature order, Context first and then String.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.StaticMethods.InvokeBooleanMethod ("isIntentAvailable.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_sendBroadcast_Lcom_belrovo_android_hal_GIntent_;
#pragma warning disable 0169
		static Delegate GetSendBroadcast_Lcom_belrovo_android_hal_GIntent_Handler ()
		{
			if (cb_sendBroadcast_Lcom_belrovo_android_hal_GIntent_ == null)
				cb_sendBroadcast_Lcom_belrovo_android_hal_GIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendBroadcast_Lcom_belrovo_android_hal_GIntent_);
			return cb_sendBroadcast_Lcom_belrovo_android_hal_GIntent_;
		}

		static bool n_SendBroadcast_Lcom_belrovo_android_hal_GIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.hal.InvocationAgent __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.InvocationAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.hal.IGIntent p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Like the other entry points, it wraps p0 with DoNotTransfer because Java still owns
			// that reference.
			return __this.SendBroadcast (p0);
		}
#pragma warning restore 0169

		[Register ("sendBroadcast", "(Lcom/belrovo/android/hal/GIntent;)Z", "GetSendBroadcast_Lcom_belrovo_android_hal_GIntent_Handler")]
		public virtual unsafe bool SendBroadcast (global::com.belrovo.android.hal.IGIntent p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("sendBroadcast.(Lcom/belrovo/android/hal/GIntent;)Z", this, __args);
		}

		static Delegate cb_startActivity_Lcom_belrovo_android_hal_GIntent_;
#pragma warning disable 0169
		static Delegate GetStartActivity_Lcom_belrovo_android_hal_GIntent_Handler ()
		{
			if (cb_startActivity_Lcom_belrovo_android_hal_GIntent_ == null)
				cb_startActivity_Lcom_belrovo_android_hal_GIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_StartActivity_Lcom_belrovo_android_hal_GIntent_);
			return cb_startActivity_Lcom_belrovo_android_hal_GIntent_;
		}

		static bool n_StartActivity_Lcom_belrovo_android_hal_GIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.hal.InvocationAgent __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.InvocationAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.hal.IGIntent p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.IGIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartActivity (p0);
		}
#pragma warning restore 0169

		[Register ("startActivity", "(Lcom/belrovo/android/hal/GIntent;)Z", "GetStartActivity_Lcom_belrovo_android_hal_GIntent_Handler")]
		public virtual unsafe bool StartActivity (global::com.belrovo.android.hal.IGIntent p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same key-based virtual call as Install. The boolean result comes straight from the
			// Java method.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("startActivity.(Lcom/belrovo/android/hal/GIntent;)Z", this, __args);
		}

		/// <summary>
		/// Mirrors the Java field named in Register. As a const, its value is compiled into every
		/// caller that uses it.
		/// </summary>
		[Register ("FLAG_INCLUDE_STOPPED_PACKAGES")]
		public const int FlagIncludeStoppedPackages = (int) 32;

	}
}
