/*
 * Lets managed code call a Java object that implements GListener through the managed GListener
 * type, and lets Java call eventsOccurred into managed code. On construction the wrapper checks
 * the object's class, then keeps a global reference to that class, which Dispose releases. Managed
 * calls look up and cache the method ID on that class and pass five arguments in a stack array.
 * Java calls arrive at the static n_ method, which wraps the handles without taking ownership and
 * forwards them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.toolbox.listener
{
	/// <summary>
	/// Ties this wrapper to the Java type GListener; it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/toolbox/listener/GListener", DoNotGenerateAcw=true)]
	internal class GListenerInvoker : global::Java.Lang.Object, global::com.belrovo.android.toolbox.listener.GListener {

		/// <summary>
		/// Global reference to the wrapped object's concrete class, held from construction until
		/// Dispose; method IDs are looked up on it.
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

		public static global::com.belrovo.android.toolbox.listener.GListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor argument, so an object that is not a GListener is
		/// rejected with InvalidCastException before this wrapper keeps its handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.toolbox.listener.GListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Skips deletion when the reference was already released, and zeroes it so that a
			// repeated Dispose does nothing here.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public GListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is valid only in the current JNI frame. It
			// is promoted to a global one for the wrapper's lifetime, and the local copy is
			// deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed eventsOccurred calls, created once on the first request.
		/// </summary>
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls arrive with the environment and receiver first, then a GSource, two ints and
		/// two Objects. Each handle is wrapped with DoNotTransfer, and a zero handle becomes a null
		/// argument.
		/// </summary>
		static void n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::com.belrovo.android.toolbox.listener.GListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GSource p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.eventsOccurred (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached on the first call; its signature has five parameters, matching
		/// the array below.
		/// </summary>
		IntPtr id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		public unsafe void eventsOccurred (global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Calls through this wrapper's own Java handle, which is the wrapped GListener object.
			JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_, __args);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/toolbox/listener/GListener", typeof (GListenerInvoker));
	}
}
