/*
 * Wraps a Java object that implements the GTask interface so managed code can call its getters,
 * and offers static callbacks that let Java call those same getters on a managed GTask.
 * Construction first checks the handle against the interface's Java class. It then keeps a global
 * reference to the object's own runtime class, which each getter uses to look up and cache its
 * Java method ID on first call. Each getter calls into Java and turns the result into a managed
 * value. The n_ callbacks go the other way: they resolve the Java-side this to a managed GTask and
 * return its result as a JNI value, and each Get...Handler method builds its delegate once and
 * reuses it.
 */
using System;
using Android.Runtime;
using com.belrovo.android.core;

namespace com.belrovo.enroute.android.api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']"
	[Register ("com/belrovo/enroute/android/api/GTask", DoNotGenerateAcw=true)]
	internal class GTaskInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.GTask {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class.
		/// This instance owns it: the constructor creates it and Dispose releases it. Every method
		/// ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a JNI handle to a managed GTask through the runtime's peer lookup; transfer
		/// tells it whether to take over the caller's reference.
		/// </summary>
		public static new GTask GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<GTask> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle whose Java object does not implement
			// GTask fails with InvalidCastException naming its actual Java class before the
			// reference is taken over.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GTask"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete lets a second Dispose skip it, so the same global
			// reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public GTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global one for the life of this object and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static delegate is shared by all instances and filled once by GetGetCardIdHandler,
		/// while the instance field below stays zero until the first read caches the method ID.
		/// </summary>
		static Delegate cb_getCardId;
		IntPtr id_getCardId;
		public string CardId {
                
			get {
                // The lookup by name and the signature ()Ljava/lang/String; happens only on the
                // first read; later reads reuse the cached ID.
                if (id_getCardId == IntPtr.Zero)
                    id_getCardId = JNIEnv.GetMethodID (class_ref, "getCardId", "()Ljava/lang/String;");
                // CallObjectMethod yields a local reference, and TransferLocalRef lets GetString
                // copy the Java string into a .NET string and release that reference.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCardId), JniHandleOwnership.TransferLocalRef);
            }
		}

		static Delegate cb_getMetadata;
		IntPtr id_getMetadata;
		public global::com.belrovo.android.core.GArray Metadata {
                
			get {
                if (id_getMetadata == IntPtr.Zero)
                    id_getMetadata = JNIEnv.GetMethodID (class_ref, "getMetadata", "()Lcom/belrovo/android/core/GArray;");
                // GetObject takes ownership of the returned local reference through
                // TransferLocalRef and gives back a GArray wrapper for it.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMetadata), JniHandleOwnership.TransferLocalRef);
            }
		}

		static Delegate cb_getTicket;
		IntPtr id_getTicket;
		public global::com.belrovo.android.api.GTicket Ticket {
                
			get {
                if (id_getTicket == IntPtr.Zero)
                    id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
                // Same pattern as Metadata, but the peer lookup types the result as GTicket.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
            }
		}

		static Delegate cb_getDescription;
		IntPtr id_getDescription;
		public string getDescription ()
		{
			if (id_getDescription == IntPtr.Zero)
				id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getDueTime;
		IntPtr id_getDueTime;
		public long getDueTime ()
		{
			if (id_getDueTime == IntPtr.Zero)
				id_getDueTime = JNIEnv.GetMethodID (class_ref, "getDueTime", "()J");
			// Signature ()J is a Java long, which maps directly to a 64-bit C# long, so no
			// reference handling is needed.
			return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getDueTime);
		}

		static Delegate cb_getForeignId;
		IntPtr id_getForeignId;
		public string getForeignId ()
		{
			if (id_getForeignId == IntPtr.Zero)
				id_getForeignId = JNIEnv.GetMethodID (class_ref, "getForeignId", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getForeignId), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getId;
		IntPtr id_getId;
		public long getId ()
		{
			if (id_getId == IntPtr.Zero)
				id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
			return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getId);
		}

		static Delegate cb_getOperation;
		IntPtr id_getOperation;
		public global::com.belrovo.enroute.android.api.GOperation getOperation ()
		{
			if (id_getOperation == IntPtr.Zero)
				id_getOperation = JNIEnv.GetMethodID (class_ref, "getOperation", "()Lcom/belrovo/enroute/android/api/GOperation;");
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GOperation> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getOperation), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getPhase;
		IntPtr id_getPhase;
		public string getPhase ()
		{
			if (id_getPhase == IntPtr.Zero)
				id_getPhase = JNIEnv.GetMethodID (class_ref, "getPhase", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPhase), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getState;
		IntPtr id_getState;
		public int getState ()
		{
			if (id_getState == IntPtr.Zero)
				id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getState);
		}

		/// <summary>
		/// The delegate is created on the first request only and reused afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_GetCardId so it can serve as the native
		/// implementation of getCardId.
		/// </summary>
		static Delegate GetGetCardIdHandler ()
		{
			if (cb_getCardId == null)
				cb_getCardId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardId);
			return cb_getCardId;
		}

		static IntPtr n_GetCardId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the calling Java frame;
			// the lookup finds the managed GTask behind it without taking ownership.
			global::com.belrovo.enroute.android.api.GTask __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local reference that Java receives as the return value.
			return JNIEnv.NewString (__this.CardId);
		}

		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata == null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetadata);
			return cb_getMetadata;
		}

		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTask __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the Java peer of the managed
			// GArray.
			return JNIEnv.ToLocalJniHandle (__this.Metadata);
		}

		static Delegate GetGetTicketHandler ()
		{
			if (cb_getTicket == null)
				cb_getTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicket);
			return cb_getTicket;
		}

		static IntPtr n_GetTicket (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTask __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Ticket);
		}

		static Delegate GetgetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getDescription);
			return cb_getDescription;
		}

		static IntPtr n_getDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTask __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getDescription ());
		}

		static Delegate GetgetDueTimeHandler ()
		{
			if (cb_getDueTime == null)
				cb_getDueTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_getDueTime);
			return cb_getDueTime;
		}

		static long n_getDueTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTask __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The primitive value goes back to Java unchanged, with no reference to create.
			return __this.getDueTime ();
		}

		static Delegate GetgetForeignIdHandler ()
		{
			if (cb_getForeignId == null)
				cb_getForeignId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getForeignId);
			return cb_getForeignId;
		}

		static IntPtr n_getForeignId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTask __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getForeignId ());
		}

		static Delegate GetgetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_getId);
			return cb_getId;
		}

		static long n_getId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTask __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.getId ();
		}

		static Delegate GetgetOperationHandler ()
		{
			if (cb_getOperation == null)
				cb_getOperation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getOperation);
			return cb_getOperation;
		}

		static IntPtr n_getOperation (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTask __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GOperation goes back as a new local reference, like the other object-returning
			// callbacks.
			return JNIEnv.ToLocalJniHandle (__this.getOperation ());
		}

		static Delegate GetgetPhaseHandler ()
		{
			if (cb_getPhase == null)
				cb_getPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getPhase);
			return cb_getPhase;
		}

		static IntPtr n_getPhase (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTask __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getPhase ());
		}

		static Delegate GetgetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_getState);
			return cb_getState;
		}

		static int n_getState (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.GTask __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.getState ();
		}

		static IntPtr java_class_ref {
			get {
				// Handle of the Java class resolved from the interface name in _members. Validate
				// checks instances against it, while class_ref holds each object's own class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the per-instance class reference, so it reads as zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static peer metadata keyed by the Java interface name and this invoker type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/enroute/android/api/GTask", typeof (GTaskInvoker));
	}
}
