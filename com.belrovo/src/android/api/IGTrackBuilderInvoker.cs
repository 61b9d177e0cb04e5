/*
 * Wraps a Java GTrackBuilder so C# can feed it locations, set its distance and source, run its
 * distance calculation and read back the built track, and lets Java reach a managed implementation
 * of the same interface. Outgoing calls resolve a JNI method ID once against the runtime class in
 * class_ref and invoke it on Handle, passing any arguments as stack-allocated JValue slots.
 * Incoming calls land in the static n_ methods, which resolve the managed peer and its arguments
 * without taking ownership of either. This wrapper adds no ordering of its own between these
 * calls; each one is forwarded as it is made.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	/// <summary>
	/// DoNotGenerateAcw: used only to wrap existing Java GTrackBuilder objects, with no Java
	/// callable wrapper produced for it.
	/// </summary>
	[Register ("com/belrovo/android/api/GTrackBuilder", DoNotGenerateAcw=true)]
	internal class IGTrackBuilderInvoker : Java.Lang.Object, IGTrackBuilder {

		/// <summary>
		/// Handle of the Java GTrackBuilder type from _members, checked against in Validate and
		/// never freed here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference to the concrete class of the wrapped builder, used for every method
		/// lookup; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IGTrackBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGTrackBuilder> (handle, transfer);
		}

		/// <summary>
		/// Called while the base constructor's argument is evaluated, so a wrong-typed handle
		/// throws InvalidCastException before the object is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GTrackBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose does not free the same global
			// reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGTrackBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; the global copy kept in class_ref outlives
			// it, and the local one is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getTrack call, built once on the first request.
		/// </summary>
		static Delegate cb_getTrack;
		static Delegate GetGetTrackHandler ()
		{
			if (cb_getTrack == null)
				cb_getTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrack);
			return cb_getTrack;
		}

		static IntPtr n_GetTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGTrackBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IGTrack is returned to Java as a fresh local reference made by
			// ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.Track);
		}

		/// <summary>
		/// Cached ID of getTrack with signature ()Lcom/belrovo/android/api/GTrack;, looked up on
		/// the first read of Track.
		/// </summary>
		IntPtr id_getTrack;
		public unsafe global::com.belrovo.android.api.IGTrack Track {
			get {
				if (id_getTrack == IntPtr.Zero)
					id_getTrack = JNIEnv.GetMethodID (class_ref, "getTrack", "()Lcom/belrovo/android/api/GTrack;");
				// The returned local reference is taken over by GetObject and presented as
				// IGTrack.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrack> (JNIEnv.CallObjectMethod (Handle, id_getTrack), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addLocation_Lcom_belrovo_android_core_GLocation_;
		static Delegate GetAddLocation_Lcom_belrovo_android_core_GLocation_Handler ()
		{
			if (cb_addLocation_Lcom_belrovo_android_core_GLocation_ == null)
				cb_addLocation_Lcom_belrovo_android_core_GLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLocation_Lcom_belrovo_android_core_GLocation_);
			return cb_addLocation_Lcom_belrovo_android_core_GLocation_;
		}

		static void n_AddLocation_Lcom_belrovo_android_core_GLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGTrackBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The location argument is wrapped as IGLocation without taking ownership; Java keeps
			// native_p0.
			global::com.belrovo.android.core.IGLocation p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddLocation (p0);
		}

		IntPtr id_addLocation_Lcom_belrovo_android_core_GLocation_;
		public unsafe void AddLocation (global::com.belrovo.android.core.IGLocation p0)
		{
			if (id_addLocation_Lcom_belrovo_android_core_GLocation_ == IntPtr.Zero)
				id_addLocation_Lcom_belrovo_android_core_GLocation_ = JNIEnv.GetMethodID (class_ref, "addLocation", "(Lcom/belrovo/android/core/GLocation;)V");
			JValue* __args = stackalloc JValue [1];
			// The cast through object to Java.Lang.Object throws InvalidCastException if p0 is not
			// a Java.Lang.Object; a null p0 goes to Java as a zero handle.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addLocation_Lcom_belrovo_android_core_GLocation_, __args);
		}

		static Delegate cb_calculateDistance;
		static Delegate GetCalculateDistanceHandler ()
		{
			if (cb_calculateDistance == null)
				cb_calculateDistance = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CalculateDistance);
			return cb_calculateDistance;
		}

		/// <summary>
		/// Java calls this with no arguments and expects no result, so it only finds the peer and
		/// forwards the call.
		/// </summary>
		static void n_CalculateDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGTrackBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CalculateDistance ();
		}

		IntPtr id_calculateDistance;
		public unsafe void CalculateDistance ()
		{
			if (id_calculateDistance == IntPtr.Zero)
				id_calculateDistance = JNIEnv.GetMethodID (class_ref, "calculateDistance", "()V");
			// calculateDistance takes no arguments, so no JValue array is built.
			JNIEnv.CallVoidMethod (Handle, id_calculateDistance);
		}

		static Delegate cb_setDistance_I;
		static Delegate GetSetDistance_IHandler ()
		{
			if (cb_setDistance_I == null)
				cb_setDistance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDistance_I);
			return cb_setDistance_I;
		}

		static void n_SetDistance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.api.IGTrackBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDistance (p0);
		}

		IntPtr id_setDistance_I;
		/// <summary>
		/// The int is passed straight through in a single JValue slot to setDistance with signature
		/// (I)V.
		/// </summary>
		public unsafe void SetDistance (int p0)
		{
			if (id_setDistance_I == IntPtr.Zero)
				id_setDistance_I = JNIEnv.GetMethodID (class_ref, "setDistance", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setDistance_I, __args);
		}

		static Delegate cb_setSource_I;
		static Delegate GetSetSource_IHandler ()
		{
			if (cb_setSource_I == null)
				cb_setSource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSource_I);
			return cb_setSource_I;
		}

		static void n_SetSource_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.api.IGTrackBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSource (p0);
		}

		IntPtr id_setSource_I;
		/// <summary>
		/// Same shape as SetDistance, with its own cached ID for setSource; both take a plain int.
		/// </summary>
		public unsafe void SetSource (int p0)
		{
			if (id_setSource_I == IntPtr.Zero)
				id_setSource_I = JNIEnv.GetMethodID (class_ref, "setSource", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setSource_I, __args);
		}

		/// <summary>
		/// Pairs the Java type name with this managed type; java_class_ref and ThresholdType are
		/// both read from it.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/belrovo/android/api/GTrackBuilder", typeof (IGTrackBuilderInvoker));

	}
}
