/*
 * Lets managed code call eventsOccurred on a Java object of the GEventListener interface through
 * JNI. A static callback lets Java deliver eventsOccurred to a managed IGEventListener. The
 * constructor checks the handle against the interface class and keeps the object's runtime class
 * as a global reference in class_ref until Dispose. The eventsOccurred method ID is looked up
 * against that class on first call and cached for later calls.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace com.belrovo.android.api {
		[global::Android.Runtime.Register ("com/belrovo/android/api/GEventListener", DoNotGenerateAcw=true)]
		internal class IGEventListenerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGEventListener {
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			IntPtr class_ref;

			public static new global::com.belrovo.android.api.IGEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so an object that does not implement
				// GEventListener throws InvalidCastException before a peer exists.
				if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GEventListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once; the zeroed field makes a repeated Dispose
			/// skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGEventListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one that outlives the
				// constructor, then freed right away.
				IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// Built on first request and reused afterwards for every registration of the callback.
			/// </summary>
			static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
			{
				if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
					cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
				return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
			}

			/// <summary>
			/// Resolves the peer and both object arguments with DoNotTransfer, since those
			/// references belong to the caller; the two ints pass through unchanged.
			/// </summary>
			static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
			{
				global::com.belrovo.android.api.IGEventListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.EventsOccurred (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
			public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
			{
				// Looked up against the runtime class of this object, not the interface, and
				// cached for later calls.
				if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
					id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
				// Four slots in the order of
				// "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V": object, int, int,
				// object. Null objects become IntPtr.Zero.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
			}

			/// <summary>
			/// Shared static data for the type, giving the interface class for Validate and the
			/// managed peer type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GEventListener", typeof (global::com.belrovo.android.api.IGEventListenerInvoker));
		}
	}
