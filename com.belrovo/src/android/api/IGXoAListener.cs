/*
 * Declares a managed interface for the Java GXoAListener, whose single method takes a GTicket and
 * returns a boolean. It also declares an invoker that stands in for Java objects implementing that
 * interface. Managed calls go through the invoker, which resolves the Java method ID against the
 * object's own class and calls it over JNI. Calls from Java reach a static callback, named as the
 * handler in the Register attribute, which finds the managed peers of the receiver and the ticket
 * and forwards to ShouldMonitorTicket.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GXoAListener']"
	[Register ("com/belrovo/android/api/GXoAListener", "", "com.belrovo.android.api.IGXoAListenerInvoker")]
	public partial interface IGXoAListener : global::com.belrovo.android.core.GCommon, IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GXoAListener']/method[@name='shouldMonitorTicket' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GTicket']]"
		[Register ("shouldMonitorTicket", "(Lcom/belrovo/android/api/GTicket;)Z", "GetShouldMonitorTicket_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.IGXoAListenerInvoker, EnRouteApi.Android")]
		bool ShouldMonitorTicket (global::com.belrovo.android.api.GTicket p0);

	}

	[Register ("com/belrovo/android/api/GXoAListener", DoNotGenerateAcw=true)]
	internal class IGXoAListenerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGXoAListener
	{
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GXoAListener", typeof (IGXoAListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, which may be a subclass of the
		/// interface type. This instance owns it, releases it in Dispose, and looks up method IDs
		/// on it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static global::com.belrovo.android.api.IGXoAListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGXoAListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that does not
		/// implement GXoAListener is therefore rejected with InvalidCastException and never
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GXoAListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion stops a second Dispose call from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGXoAListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that stops being valid when the current JNI
			// frame ends. It is promoted to a global reference, and the local one is released at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_shouldMonitorTicket_Lcom_belrovo_android_api_GTicket_;
#pragma warning disable 0169
		static Delegate GetShouldMonitorTicket_Lcom_belrovo_android_api_GTicket_Handler ()
		{
			// The delegate is built on the first request and kept in a static field, so every
			// registration reuses the same wrapper.
			if (cb_shouldMonitorTicket_Lcom_belrovo_android_api_GTicket_ == null)
				cb_shouldMonitorTicket_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldMonitorTicket_Lcom_belrovo_android_api_GTicket_);
			return cb_shouldMonitorTicket_Lcom_belrovo_android_api_GTicket_;
		}

		static bool n_ShouldMonitorTicket_Lcom_belrovo_android_api_GTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the references passed into the callback belong to the
			// Java caller, not to the peers looked up here.
			global::com.belrovo.android.api.IGXoAListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGXoAListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GTicket p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldMonitorTicket (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_shouldMonitorTicket_Lcom_belrovo_android_api_GTicket_;
		public unsafe bool ShouldMonitorTicket (global::com.belrovo.android.api.GTicket p0)
		{
			// The method ID is resolved once per invoker and cached. It stays valid while
			// class_ref holds the class.
			if (id_shouldMonitorTicket_Lcom_belrovo_android_api_GTicket_ == IntPtr.Zero)
				id_shouldMonitorTicket_Lcom_belrovo_android_api_GTicket_ = JNIEnv.GetMethodID (class_ref, "shouldMonitorTicket", "(Lcom/belrovo/android/api/GTicket;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null ticket is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_shouldMonitorTicket_Lcom_belrovo_android_api_GTicket_, __args);
			return __rm;
		}

	}
}
