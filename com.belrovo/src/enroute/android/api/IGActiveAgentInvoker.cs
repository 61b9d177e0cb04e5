/*
 * Wraps a Java object that implements the Java interface GActiveAgent so managed code can use it
 * as IGActiveAgent. The constructor checks the handle's Java type and keeps a global reference to
 * the object's runtime class. Each property getter looks up its Java method ID against that class
 * on first use, caches it in an instance field, and calls the method through JNI. The static n_*
 * methods work in the other direction: they take a JNI environment and the Java 'this', find the
 * managed peer, read the matching property and return the result as a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.enroute.android.api {
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/enroute/android/api/GActiveAgent", DoNotGenerateAcw=true)]
	internal class IGActiveAgentInvoker : Java.Lang.Object, IGActiveAgent {
		/// <summary>
		/// Per-type JNI metadata for the Java interface; ThresholdType and java_class_ref both read
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/enroute/android/api/GActiveAgent", typeof (IGActiveAgentInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class;
		/// method IDs are resolved against it. It is set in the constructor and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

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
		/// Handle of the interface class itself, used by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the inherited static GetObject so callers get the interface type back; the
		/// transfer flag decides who owns the handle afterwards.
		/// </summary>
		public static new IGActiveAgent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGActiveAgent> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, before the handle is stored, so an object of the
		/// wrong Java type fails with InvalidCastException naming its real class and no wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GActiveAgent"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted at most once: the field is zeroed afterwards, so a second
		/// Dispose skips the delete, and only then does the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGActiveAgentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only inside the current JNI
			// frame. It is promoted to a global reference so the cached class outlives this call,
			// and the local copy is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAgent;
#pragma warning disable 0169
		static Delegate GetGetAgentHandler ()
		{
			// Created on first request and then reused for every later request.
			if (cb_getAgent == null)
				cb_getAgent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAgent);
			return cb_getAgent;
		}

		static IntPtr n_GetAgent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the 'this' handle belongs to the JNI caller; the managed
			// result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Agent);
		}
#pragma warning restore 0169

		IntPtr id_getAgent;
		public com.belrovo.enroute.android.api.GAgent Agent {
			get {
				// IntPtr.Zero means "not yet looked up"; after the first call the cached ID is
				// reused on this instance.
				if (id_getAgent == IntPtr.Zero)
					id_getAgent = JNIEnv.GetMethodID (class_ref, "getAgent", "()Lcom/belrovo/enroute/android/api/GAgent;");
				// TransferLocalRef gives the returned local reference to the new wrapper, so the
				// caller does not free it; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.GAgent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAgent), JniHandleOwnership.TransferLocalRef);
			}
		}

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
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AgentId;
		}
#pragma warning restore 0169

		IntPtr id_getAgentId;
		public long AgentId {
			get {
				if (id_getAgentId == IntPtr.Zero)
					id_getAgentId = JNIEnv.GetMethodID (class_ref, "getAgentId", "()J");
				// The "()J" signature returns a primitive long, so there is no reference to take
				// ownership of.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getAgentId);
			}
		}

		static Delegate cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Session);
		}
#pragma warning restore 0169

		IntPtr id_getSession;
		public com.belrovo.enroute.android.api.IGSession Session {
			get {
				if (id_getSession == IntPtr.Zero)
					id_getSession = JNIEnv.GetMethodID (class_ref, "getSession", "()Lcom/belrovo/enroute/android/api/GSession;");
				// The Java method returns the concrete GSession class, but GetObject hands it back
				// through the IGSession interface.
				return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGSession> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSession), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTicket;
#pragma warning disable 0169
		static Delegate GetGetTicketHandler ()
		{
			if (cb_getTicket == null)
				cb_getTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicket);
			return cb_getTicket;
		}

		static IntPtr n_GetTicket (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGActiveAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ticket);
		}
#pragma warning restore 0169

		IntPtr id_getTicket;
		public global::com.belrovo.android.api.GTicket Ticket {
			get {
				if (id_getTicket == IntPtr.Zero)
					id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
