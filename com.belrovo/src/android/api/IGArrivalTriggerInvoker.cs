/*
 * Lets managed code call a Java object that implements the Java type named in the Register
 * attribute as if it were an IGArrivalTrigger, and lets Java call back into managed
 * IGArrivalTrigger objects. In the managed-to-Java direction, each member looks up its Java method
 * ID the first time it is called and keeps it in an instance field. It then calls through JNI on
 * Handle, resolving the ID against class_ref, the global class reference taken in the constructor
 * and released in Dispose. In the Java-to-managed direction, each static n_ method finds the
 * managed peer for a Java handle and calls the matching member, turning its result into a JNI
 * value. The matching Get...Handler method creates and caches the delegate that wraps each n_
 * method.
 */
using Android.Runtime;
using System;
namespace com.belrovo.android.api
{
	[global::Android.Runtime.Register ("com/belrovo/android/api/GArrivalTrigger", DoNotGenerateAcw=true)]
	internal class IGArrivalTriggerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGArrivalTrigger {

		/// <summary>
		/// Binds the Java type name to this class; java_class_ref and JniPeerMembers both read from
		/// this single object.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GArrivalTrigger", typeof (IGArrivalTriggerInvoker));

		/// <summary>
		/// This is the class of the Java interface type itself, used only by Validate. It differs
		/// from class_ref, which is the runtime class of the wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped instance's own class reference rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. It is created in the constructor and deleted in
		/// Dispose, and every method-ID lookup below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for handle; transfer states whether ownership of the JNI
		/// reference passes to the wrapper.
		/// </summary>
		public static global::com.belrovo.android.api.IGArrivalTrigger GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so an object of the wrong Java type throws
		/// InvalidCastException naming its real class before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
					JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GArrivalTrigger"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips DeleteGlobalRef instead
		/// of deleting the same reference twice; the base call then releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame.
		/// Promoting it to a global reference lets later calls use class_ref, and the local one is
		/// deleted at once so it does not occupy the local reference table.
		/// </summary>
		public IGArrivalTriggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Holds the delegate wrapping n_GetConfig. It is created on the first handler request and
		/// reused afterwards; the null check is not locked, so two threads may each create one.
		/// </summary>
		static Delegate cb_getConfig;
#pragma warning disable 0169
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// DoNotTransfer is used because the Java caller still owns native__this. ToLocalJniHandle
		/// turns the managed result into a local reference handed back to Java.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until Config is first read; after that, reads skip GetMethodID.
		/// </summary>
		IntPtr id_getConfig;
		public global::com.belrovo.android.core.GPrimitive Config {
			get {
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lcom/belrovo/android/core/GPrimitive;");
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// CallObjectMethod, so it is released without a separate DeleteLocalRef here.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod  (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMonitoredTicket;
#pragma warning disable 0169
		static Delegate GetGetMonitoredTicketHandler ()
		{
			if (cb_getMonitoredTicket == null)
				cb_getMonitoredTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMonitoredTicket);
			return cb_getMonitoredTicket;
		}

		static IntPtr n_GetMonitoredTicket (IntPtr jnienv, IntPtr native__this)
		{
			// Follows the same pattern as n_GetConfig: the peer is looked up without taking
			// ownership, and the property value goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MonitoredTicket);
		}
#pragma warning restore 0169

		IntPtr id_getMonitoredTicket;
		public global::com.belrovo.android.api.GTicket MonitoredTicket {
			get {
				if (id_getMonitoredTicket == IntPtr.Zero)
					id_getMonitoredTicket = JNIEnv.GetMethodID (class_ref, "getMonitoredTicket", "()Lcom/belrovo/android/api/GTicket;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod  (Handle, id_getMonitoredTicket), JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Id is reached through the IGTrigger interface by the cast. The same cast appears in
		/// every callback below that reads a member not declared on IGArrivalTrigger itself.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// NewString builds a Java string from the managed string and returns its handle to the
			// Java caller.
			return JNIEnv.NewString (((global::com.belrovo.android.api.IGTrigger) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// makes it release the returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (((global::com.belrovo.android.api.IGTrigger) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Same path as Id: the method ID is looked up once, then the Java string result is
				// converted and its local reference released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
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
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGTrigger) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Ticket);
		}
#pragma warning restore 0169

		IntPtr id_getTicket;
		public global::com.belrovo.android.api.GTicket Ticket {
			get {
				if (id_getTicket == IntPtr.Zero)
					id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
				// Ticket and MonitoredTicket use different Java method names, getTicket and
				// getMonitoredTicket, but the same return type and wrapping.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod  (Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimeConstraint;
#pragma warning disable 0169
		static Delegate GetGetTimeConstraintHandler ()
		{
			if (cb_getTimeConstraint == null)
				cb_getTimeConstraint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeConstraint);
			return cb_getTimeConstraint;
		}

		static IntPtr n_GetTimeConstraint (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (((global::com.belrovo.android.api.IGTrigger) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).TimeConstraint);
		}
#pragma warning restore 0169

		IntPtr id_getTimeConstraint;
		public global::com.belrovo.android.api.IGTimeConstraint TimeConstraint {
			get {
				if (id_getTimeConstraint == IntPtr.Zero)
					id_getTimeConstraint = JNIEnv.GetMethodID (class_ref, "getTimeConstraint", "()Lcom/belrovo/android/api/GTimeConstraint;");
				// The Java signature returns the class GTimeConstraint, while the managed result
				// is wrapped as the IGTimeConstraint interface type.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTimeConstraint> (JNIEnv.CallObjectMethod  (Handle, id_getTimeConstraint), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// A primitive int result needs no handle conversion and is returned to Java as is.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return ((global::com.belrovo.android.api.IGTrigger) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Type;
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public int Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				// The signature "()I" must match the int return; CallIntMethod reads the primitive
				// directly, so no reference needs releasing.
				return JNIEnv.CallIntMethod (Handle, id_getType);
			}
		}

		static Delegate cb_autoSend;
#pragma warning disable 0169
		static Delegate GetAutoSendHandler ()
		{
			if (cb_autoSend == null)
				cb_autoSend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AutoSend);
			return cb_autoSend;
		}

		/// <summary>
		/// The bool result goes straight back to Java; no object handles are created.
		/// </summary>
		static bool n_AutoSend (IntPtr jnienv, IntPtr native__this)
		{
			return ((global::com.belrovo.android.api.IGTrigger) global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).AutoSend ();
		}
#pragma warning restore 0169

		IntPtr id_autoSend;
		public bool AutoSend ()
		{
			if (id_autoSend == IntPtr.Zero)
				id_autoSend = JNIEnv.GetMethodID (class_ref, "autoSend", "()Z");
			// "()Z" is the JNI descriptor for a no-argument method returning boolean, which
			// CallBooleanMethod requires.
			return JNIEnv.CallBooleanMethod (Handle, id_autoSend);
		}

		static Delegate cb_decode_Lcom_belrovo_android_core_GPrimitive_;
#pragma warning disable 0169
		static Delegate GetDecode_Lcom_belrovo_android_core_GPrimitive_Handler ()
		{
			if (cb_decode_Lcom_belrovo_android_core_GPrimitive_ == null)
				cb_decode_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Lcom_belrovo_android_core_GPrimitive_);
			return cb_decode_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// Both the target and the argument are looked up with DoNotTransfer, so the Java caller
		/// keeps ownership of both references.
		/// </summary>
		static void n_Decode_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGArrivalTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Decode (p0);
		}
#pragma warning restore 0169

		IntPtr id_decode_Lcom_belrovo_android_core_GPrimitive_;
		public unsafe void Decode (global::com.belrovo.android.core.GPrimitive p0)
		{
			if (id_decode_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
				id_decode_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/belrovo/android/core/GPrimitive;)V");
			// A null p0 is passed as a zero handle, which Java receives as null. The one-slot
			// array lives on the stack only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_decode_Lcom_belrovo_android_core_GPrimitive_, __args);
		}

		static Delegate cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
#pragma warning disable 0169
		static Delegate GetEncode_Lcom_belrovo_android_core_GPrimitive_IHandler ()
		{
			if (cb_encode_Lcom_belrovo_android_core_GPrimitive_I == null)
				cb_encode_Lcom_belrovo_android_core_GPrimitive_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Encode_Lcom_belrovo_android_core_GPrimitive_I);
			return cb_encode_Lcom_belrovo_android_core_GPrimitive_I;
		}

		static void n_Encode_Lcom_belrovo_android_core_GPrimitive_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// The managed peer receives p0 as a wrapper and p1 unchanged as an int.
			global::com.belrovo.android.api.IGArrivalTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Encode (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_encode_Lcom_belrovo_android_core_GPrimitive_I;
		public unsafe void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1)
		{
			if (id_encode_Lcom_belrovo_android_core_GPrimitive_I == IntPtr.Zero)
				id_encode_Lcom_belrovo_android_core_GPrimitive_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lcom/belrovo/android/core/GPrimitive;I)V");
			// Arguments must be in the order of the descriptor
			// "(Lcom/belrovo/android/core/GPrimitive;I)V": object handle in slot 0, int in slot 1.
			// Swapping them would pass an int where Java expects a reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_encode_Lcom_belrovo_android_core_GPrimitive_I, __args);
		}

	}
}
