/*
 * Presents a Java GTrack object to C# as IGTrack and lets Java call a managed IGTrack through the
 * static n_ callbacks. Distance and Length come back as JNI ints. Locations and NewLocations come
 * back as GList objects wrapped as IGList, taking over the local reference each Java call returns.
 * The constructor holds the object's runtime class as a global reference for method lookups until
 * Dispose frees it.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	/// <summary>
	/// DoNotGenerateAcw: only wraps existing Java GTrack objects; no Java callable wrapper is
	/// produced for this type.
	/// </summary>
	[Register ("com/belrovo/android/api/GTrack", DoNotGenerateAcw=true)]
	internal class IGTrackInvoker : Java.Lang.Object, IGTrack {

		/// <summary>
		/// Handle of the Java GTrack type, owned by _members and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference to the wrapped track's runtime class; method IDs below are looked up on
		/// it.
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

		public static IGTrack GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGTrack> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a GTrack raises
		/// InvalidCastException and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GTrack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset let Dispose run more than once without freeing the
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGTrackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, is kept as a global one, and the local
			// one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getDistance;
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDistance);
			return cb_getDistance;
		}

		static int n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGTrack __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Distance is an int in both directions, so it needs no reference conversion.
			return __this.Distance;
		}

		IntPtr id_getDistance;
		public unsafe int Distance {
			get {
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDistance);
			}
		}

		static Delegate cb_getLocations;
		static Delegate GetGetLocationsHandler ()
		{
			if (cb_getLocations == null)
				cb_getLocations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocations);
			return cb_getLocations;
		}

		static IntPtr n_GetLocations (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGTrack __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Locations);
		}

		/// <summary>
		/// Cached ID of getLocations with signature ()Lcom/belrovo/android/core/GList;, looked up
		/// on first use.
		/// </summary>
		IntPtr id_getLocations;
		public unsafe global::com.belrovo.android.core.IGList Locations {
			get {
				if (id_getLocations == IntPtr.Zero)
					id_getLocations = JNIEnv.GetMethodID (class_ref, "getLocations", "()Lcom/belrovo/android/core/GList;");
				// TransferLocalRef hands the returned local reference to the IGList wrapper to
				// own.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGList> (JNIEnv.CallObjectMethod (Handle, id_getLocations), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNewLocations;
		static Delegate GetGetNewLocationsHandler ()
		{
			if (cb_getNewLocations == null)
				cb_getNewLocations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNewLocations);
			return cb_getNewLocations;
		}

		static IntPtr n_GetNewLocations (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGTrack __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewLocations);
		}

		IntPtr id_getNewLocations;
		public unsafe global::com.belrovo.android.core.IGList NewLocations {
			get {
				if (id_getNewLocations == IntPtr.Zero)
					id_getNewLocations = JNIEnv.GetMethodID (class_ref, "getNewLocations", "()Lcom/belrovo/android/core/GList;");
				// Same lookup and ownership rules as Locations, but against getNewLocations.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGList> (JNIEnv.CallObjectMethod (Handle, id_getNewLocations), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_length;
		static Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Length);
			return cb_length;
		}

		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGTrack __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length ();
		}

		/// <summary>
		/// Java names this method length, a plain method rather than a get-prefixed one, so it is
		/// exposed as Length() and not as a property.
		/// </summary>
		IntPtr id_length;
		public unsafe int Length ()
		{
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
			return JNIEnv.CallIntMethod (Handle, id_length);
		}

		/// <summary>
		/// Ties the Java GTrack type name to this managed type for java_class_ref and
		/// ThresholdType.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/belrovo/android/api/GTrack", typeof (IGTrackInvoker));

	}
}
