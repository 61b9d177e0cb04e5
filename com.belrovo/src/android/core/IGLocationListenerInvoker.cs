/*
 * Lets managed code use a Java object of the GLocationListener type through IGLocationListener, in
 * the same way as the GLocation wrapper. The constructor validates the handle and keeps a global
 * reference to the object's class. LocationChanged and StateChanged look up their void Java
 * methods once per instance and call them with one packed argument. The static n_ methods let Java
 * call into a managed listener, converting handles back into peers.
 */
using System;

using Android.Runtime;

namespace com.belrovo.android.core
{
	/// <java-name>com/belrovo/android/core/GLocationListener</java-name>
	[global::Android.Runtime.Register ("com/belrovo/android/core/GLocationListener", DoNotGenerateAcw=true)]
	internal class IGLocationListenerInvoker : global::Java.Lang.Object, global::com.belrovo.android.core.IGLocationListener {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped listener's runtime class, used for method lookups and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IGLocationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGLocationListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before base construction if the object is not a
		/// GLocationListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.core.GLocationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the local class reference to a global one and frees the local one, as in the
		/// GLocation wrapper.
		/// </summary>
		public IGLocationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_locationChanged_Lcom_belrovo_android_core_GLocation_;
#pragma warning disable 0169
		static Delegate GetLocationChanged_Lcom_belrovo_android_core_GLocation_Handler ()
		{
			if (cb_locationChanged_Lcom_belrovo_android_core_GLocation_ == null)
				cb_locationChanged_Lcom_belrovo_android_core_GLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LocationChanged_Lcom_belrovo_android_core_GLocation_);
			return cb_locationChanged_Lcom_belrovo_android_core_GLocation_;
		}

		/// <summary>
		/// Resolves the listener and the GLocation argument without taking ownership, then forwards
		/// the call. A zero argument handle reaches the managed method as the result of GetObject
		/// for zero.
		/// </summary>
		static void n_LocationChanged_Lcom_belrovo_android_core_GLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.core.IGLocationListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.IGLocation p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_locationChanged_Lcom_belrovo_android_core_GLocation_;
		/// <summary>
		/// "(L...GLocation;)V" means one GLocation argument and no result, so CallVoidMethod is
		/// used. A null p0 is sent as a zero handle.
		/// </summary>
		public unsafe void LocationChanged (global::com.belrovo.android.core.IGLocation p0)
		{
			if (id_locationChanged_Lcom_belrovo_android_core_GLocation_ == IntPtr.Zero)
				id_locationChanged_Lcom_belrovo_android_core_GLocation_ = JNIEnv.GetMethodID (class_ref, "locationChanged", "(Lcom/belrovo/android/core/GLocation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_locationChanged_Lcom_belrovo_android_core_GLocation_, __args);
		}

		static Delegate cb_stateChanged_I;
#pragma warning disable 0169
		static Delegate GetStateChanged_IHandler ()
		{
			if (cb_stateChanged_I == null)
				cb_stateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StateChanged_I);
			return cb_stateChanged_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value, so no peer lookup is needed for it.
		/// </summary>
		static void n_StateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_stateChanged_I;
		/// <summary>
		/// "(I)V" means one Java int and no result. The int is stored directly in the JValue slot.
		/// </summary>
		public unsafe void StateChanged (int p0)
		{
			if (id_stateChanged_I == IntPtr.Zero)
				id_stateChanged_I = JNIEnv.GetMethodID (class_ref, "stateChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_stateChanged_I, __args);
		}

		/// <summary>
		/// Names the Java listener type. Validate and ThresholdType depend on this entry.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/core/GLocationListener", typeof (IGLocationListenerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
