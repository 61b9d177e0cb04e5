/*
 * Wraps a Java object that implements the GPickup interface so managed code can read its
 * identifiers, names, times, phase, ticket and metadata through JNI. The constructor checks the
 * handle against the interface class and keeps a global reference to the object's concrete class.
 * Each getter resolves its Java method ID against that reference on first use, caches it in a
 * per-instance field, then calls it. Java strings are copied into .NET strings, object results
 * become managed wrappers that take over the returned local reference, and long values pass
 * through unchanged. For calls from Java, each getter has a static n_ entry point with a cached
 * delegate that finds the managed peer and converts its value back to a JNI value.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']"
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GPickup", DoNotGenerateAcw=true)]
	internal class IGPickupInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.IGPickup {
		/// <summary>
		/// Handle of the GPickup interface class, taken from _members. Validate checks incoming
		/// objects against it; method IDs are looked up against class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor creates
		/// it, Dispose deletes it, and every getter's method ID lookup depends on it being
		/// non-zero.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Gives the base class this instance's own class reference, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for handle. The transfer argument states whether the caller's
		/// reference is taken over, so a reference the caller still needs should be passed with
		/// DoNotTransfer.
		/// </summary>
		public static IGPickup GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so an object that does not implement GPickup
		/// raises InvalidCastException, with its real Java class name in the message, and no
		/// wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GPickup"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete rather than free the global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGPickupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and would die with the current JNI
			// frame, so a global copy is kept and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate around n_GetAgentId; it stays null until GetGetAgentIdHandler first runs, then
		/// the same instance is returned every time.
		/// </summary>
		static Delegate cb_getAgentId;
#pragma warning disable 0169
		static Delegate GetGetAgentIdHandler ()
		{
			if (cb_getAgentId == null)
				cb_getAgentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAgentId);
			return cb_getAgentId;
		}

		static long n_GetAgentId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller; the long result needs no
			// conversion on the way back.
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AgentId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getAgentId. "()J" is a no-argument method returning a 64-bit Java
		/// long.
		/// </summary>
		IntPtr id_getAgentId;
		public unsafe long AgentId {
			get {
				if (id_getAgentId == IntPtr.Zero)
					id_getAgentId = JNIEnv.GetMethodID (class_ref, "getAgentId", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getAgentId);
			}
		}

		static Delegate cb_getArrivedTime;
#pragma warning disable 0169
		static Delegate GetGetArrivedTimeHandler ()
		{
			if (cb_getArrivedTime == null)
				cb_getArrivedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetArrivedTime);
			return cb_getArrivedTime;
		}

		static long n_GetArrivedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ArrivedTime;
		}
#pragma warning restore 0169

		IntPtr id_getArrivedTime;
		public unsafe long ArrivedTime {
			get {
				if (id_getArrivedTime == IntPtr.Zero)
					id_getArrivedTime = JNIEnv.GetMethodID (class_ref, "getArrivedTime", "()J");
				// CallLongMethod returns the Java long as is; no unit or time-zone conversion
				// happens in this getter.
				return JNIEnv.CallLongMethod (Handle, id_getArrivedTime);
			}
		}

		static Delegate cb_getCardId;
#pragma warning disable 0169
		static Delegate GetGetCardIdHandler ()
		{
			if (cb_getCardId == null)
				cb_getCardId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardId);
			return cb_getCardId;
		}

		static IntPtr n_GetCardId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string from the managed value and hands Java a local
			// reference to it.
			return JNIEnv.NewString (__this.CardId);
		}
#pragma warning restore 0169

		IntPtr id_getCardId;
		public unsafe string CardId {
			get {
				if (id_getCardId == IntPtr.Zero)
					id_getCardId = JNIEnv.GetMethodID (class_ref, "getCardId", "()Ljava/lang/String;");
				// GetString copies the Java string into a .NET string; TransferLocalRef lets it
				// release the local reference returned by CallObjectMethod.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCardId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCompletedTime;
#pragma warning disable 0169
		static Delegate GetGetCompletedTimeHandler ()
		{
			if (cb_getCompletedTime == null)
				cb_getCompletedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCompletedTime);
			return cb_getCompletedTime;
		}

		static long n_GetCompletedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CompletedTime;
		}
#pragma warning restore 0169

		IntPtr id_getCompletedTime;
		public unsafe long CompletedTime {
			get {
				if (id_getCompletedTime == IntPtr.Zero)
					id_getCompletedTime = JNIEnv.GetMethodID (class_ref, "getCompletedTime", "()J");
				// Same long pass-through as ArrivedTime, with its own cached method ID.
				return JNIEnv.CallLongMethod (Handle, id_getCompletedTime);
			}
		}

		static Delegate cb_getCreatedTime;
#pragma warning disable 0169
		static Delegate GetGetCreatedTimeHandler ()
		{
			if (cb_getCreatedTime == null)
				cb_getCreatedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedTime);
			return cb_getCreatedTime;
		}

		static long n_GetCreatedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreatedTime;
		}
#pragma warning restore 0169

		IntPtr id_getCreatedTime;
		public unsafe long CreatedTime {
			get {
				if (id_getCreatedTime == IntPtr.Zero)
					id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()J");
				// Same lazy lookup and long pass-through as the other time getters.
				return JNIEnv.CallLongMethod (Handle, id_getCreatedTime);
			}
		}

		static Delegate cb_getCustomerName;
#pragma warning disable 0169
		static Delegate GetGetCustomerNameHandler ()
		{
			if (cb_getCustomerName == null)
				cb_getCustomerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomerName);
			return cb_getCustomerName;
		}

		static IntPtr n_GetCustomerName (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed CustomerName back into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.CustomerName);
		}
#pragma warning restore 0169

		IntPtr id_getCustomerName;
		public unsafe string CustomerName {
			get {
				if (id_getCustomerName == IntPtr.Zero)
					id_getCustomerName = JNIEnv.GetMethodID (class_ref, "getCustomerName", "()Ljava/lang/String;");
				// Copies the Java string into a .NET string and releases the returned local
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCustomerName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCustomerTicket;
#pragma warning disable 0169
		static Delegate GetGetCustomerTicketHandler ()
		{
			if (cb_getCustomerTicket == null)
				cb_getCustomerTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomerTicket);
			return cb_getCustomerTicket;
		}

		static IntPtr n_GetCustomerTicket (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed ticket object into a local reference returned to
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.CustomerTicket);
		}
#pragma warning restore 0169

		IntPtr id_getCustomerTicket;
		/// <summary>
		/// The ticket type lives in com.belrovo.android.api, not in this package, so the JNI
		/// signature must name that package exactly or the method lookup fails.
		/// </summary>
		public unsafe global::com.belrovo.android.api.GTicket CustomerTicket {
			get {
				if (id_getCustomerTicket == IntPtr.Zero)
					id_getCustomerTicket = JNIEnv.GetMethodID (class_ref, "getCustomerTicket", "()Lcom/belrovo/android/api/GTicket;");
				// TransferLocalRef gives the returned local reference to the GTicket wrapper,
				// which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (Handle, id_getCustomerTicket), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Description into a new Java string for the caller.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		IntPtr id_getDescription;
		public unsafe string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDueTime;
#pragma warning disable 0169
		static Delegate GetGetDueTimeHandler ()
		{
			if (cb_getDueTime == null)
				cb_getDueTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDueTime);
			return cb_getDueTime;
		}

		static long n_GetDueTime (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DueTime;
		}
#pragma warning restore 0169

		IntPtr id_getDueTime;
		public unsafe long DueTime {
			get {
				if (id_getDueTime == IntPtr.Zero)
					id_getDueTime = JNIEnv.GetMethodID (class_ref, "getDueTime", "()J");
				// Reads getDueTime as a raw 64-bit value, with the lookup cached after the first
				// call.
				return JNIEnv.CallLongMethod (Handle, id_getDueTime);
			}
		}

		static Delegate cb_getForeignId;
#pragma warning disable 0169
		static Delegate GetGetForeignIdHandler ()
		{
			if (cb_getForeignId == null)
				cb_getForeignId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForeignId);
			return cb_getForeignId;
		}

		static IntPtr n_GetForeignId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed ForeignId into a new Java string returned to Java.
			return JNIEnv.NewString (__this.ForeignId);
		}
#pragma warning restore 0169

		IntPtr id_getForeignId;
		public unsafe string ForeignId {
			get {
				if (id_getForeignId == IntPtr.Zero)
					id_getForeignId = JNIEnv.GetMethodID (class_ref, "getForeignId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getForeignId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// The signature "()Ljava/lang/String;" must match the Java getter exactly, or
				// GetMethodID fails when the lookup first runs.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInviteCode;
#pragma warning disable 0169
		static Delegate GetGetInviteCodeHandler ()
		{
			if (cb_getInviteCode == null)
				cb_getInviteCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInviteCode);
			return cb_getInviteCode;
		}

		static IntPtr n_GetInviteCode (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed InviteCode into a new Java string for the caller.
			return JNIEnv.NewString (__this.InviteCode);
		}
#pragma warning restore 0169

		IntPtr id_getInviteCode;
		public unsafe string InviteCode {
			get {
				if (id_getInviteCode == IntPtr.Zero)
					id_getInviteCode = JNIEnv.GetMethodID (class_ref, "getInviteCode", "()Ljava/lang/String;");
				// Copies getInviteCode's result into a .NET string and frees the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInviteCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMetadata;
#pragma warning disable 0169
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata == null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetadata);
			return cb_getMetadata;
		}

		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed GArray to Java as a local reference created by ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.Metadata);
		}
#pragma warning restore 0169

		IntPtr id_getMetadata;
		public unsafe global::com.belrovo.android.core.GArray Metadata {
			get {
				if (id_getMetadata == IntPtr.Zero)
					id_getMetadata = JNIEnv.GetMethodID (class_ref, "getMetadata", "()Lcom/belrovo/android/core/GArray;");
				// Uses the same getMetadata signature as GPhaseConfig. Its method ID is cached in
				// this instance's own field, looked up against this object's class.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getMetadata), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPhase;
#pragma warning disable 0169
		static Delegate GetGetPhaseHandler ()
		{
			if (cb_getPhase == null)
				cb_getPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhase);
			return cb_getPhase;
		}

		static IntPtr n_GetPhase (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPickup __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPickup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Phase travels as a plain string in both directions; nothing here parses or checks
			// its value.
			return JNIEnv.NewString (__this.Phase);
		}
#pragma warning restore 0169

		IntPtr id_getPhase;
		public unsafe string Phase {
			get {
				if (id_getPhase == IntPtr.Zero)
					id_getPhase = JNIEnv.GetMethodID (class_ref, "getPhase", "()Ljava/lang/String;");
				// Copies the phase string into .NET and frees the local reference returned by the
				// call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPhase), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ties the Java interface name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType are all derived from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/enroute/android/api/GPickup", typeof (IGPickupInvoker));
	}
}
