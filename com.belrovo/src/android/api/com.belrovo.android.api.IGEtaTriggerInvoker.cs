/*
 * Lets managed code use a Java object of the GEtaTrigger interface type through JNI: its getters,
 * autoSend, decode and encode. Static n_ callbacks carry calls the other way, from Java into a
 * managed IGEtaTrigger implementation. The constructor first checks the handle against the
 * interface class, then keeps the object's runtime class as a global reference in class_ref. Each
 * wrapped Java method looks up its method ID against class_ref on first use and caches it in its
 * own id_ field, so class_ref must stay valid until Dispose releases it. The static _members holds
 * the interface class and managed peer type shared by all instances.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace com.belrovo.android.api {
		/// <summary>
		/// Binds this type to the Java interface name; DoNotGenerateAcw=true stops an Android
		/// callable wrapper from being generated for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/belrovo/android/api/GEtaTrigger", DoNotGenerateAcw=true)]
		internal class IGEtaTriggerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGEtaTrigger {
			/// <summary>
			/// The class of the GEtaTrigger interface itself, read from _members. Validate tests
			/// handles against it, while class_ref holds the concrete class of one wrapped object.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports class_ref, the runtime class of this particular object, to the base
			/// Java.Lang.Object rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference owned by this instance, created in the constructor and released in
			/// Dispose; every GetMethodID lookup below uses it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject with a version typed to the interface, passing handle and
			/// ownership through unchanged.
			/// </summary>
			public static new global::com.belrovo.android.api.IGEtaTrigger GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, so a handle whose object does not implement
			/// GEtaTrigger throws InvalidCastException, naming its actual Java class, before any
			/// peer is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GEtaTrigger"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before the base disposes the object handle; zeroing
			/// it makes a second Dispose skip DeleteGlobalRef instead of deleting the same
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGEtaTriggerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lives only in the current JNI
				// frame, so it is promoted to a global one for class_ref and the local one is
				// deleted at once.
				IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// Created on the first call to GetGetEtaTicketHandler and then reused, so one delegate
			/// around n_GetEtaTicket serves every request.
			/// </summary>
			static Delegate cb_getEtaTicket;
#pragma warning disable 0169
			static Delegate GetGetEtaTicketHandler ()
			{
				if (cb_getEtaTicket == null)
					cb_getEtaTicket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEtaTicket);
				return cb_getEtaTicket;
			}

			/// <summary>
			/// Java-to-managed path: finds the managed peer for native__this without taking
			/// ownership of the caller's reference, reads EtaTicket, and returns a new local JNI
			/// handle for the Java side.
			/// </summary>
			static IntPtr n_GetEtaTicket (IntPtr jnienv, IntPtr native__this)
			{
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.EtaTicket);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero means getEtaTicket has not been looked up yet for this instance.
			/// </summary>
			IntPtr id_getEtaTicket;
			public global::com.belrovo.android.api.GTicket EtaTicket {
				get {
					if (id_getEtaTicket == IntPtr.Zero)
						id_getEtaTicket = JNIEnv.GetMethodID (class_ref, "getEtaTicket", "()Lcom/belrovo/android/api/GTicket;");
					// TransferLocalRef hands the local reference from CallObjectMethod to the
					// returned GTicket wrapper, so it is not left behind in the current frame.
					return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (Handle, id_getEtaTicket), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getThreshold;
#pragma warning disable 0169
			static Delegate GetGetThresholdHandler ()
			{
				if (cb_getThreshold == null)
					cb_getThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetThreshold);
				return cb_getThreshold;
			}

			static long n_GetThreshold (IntPtr jnienv, IntPtr native__this)
			{
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// A primitive long goes straight back to Java with no handle conversion.
				return __this.Threshold;
			}
#pragma warning restore 0169

			IntPtr id_getThreshold;
			public unsafe long Threshold {
				get {
					if (id_getThreshold == IntPtr.Zero)
						id_getThreshold = JNIEnv.GetMethodID (class_ref, "getThreshold", "()J");
					return JNIEnv.CallLongMethod (Handle, id_getThreshold);
				}
			}

			static Delegate cb_getTransition;
#pragma warning disable 0169
			static Delegate GetGetTransitionHandler ()
			{
				if (cb_getTransition == null)
					cb_getTransition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTransition);
				return cb_getTransition;
			}

			static int n_GetTransition (IntPtr jnienv, IntPtr native__this)
			{
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.Transition;
			}
#pragma warning restore 0169

			IntPtr id_getTransition;
			public unsafe int Transition {
				get {
					if (id_getTransition == IntPtr.Zero)
						id_getTransition = JNIEnv.GetMethodID (class_ref, "getTransition", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getTransition);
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
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Builds a new Java string from the managed Id, because Java expects a JNI string
				// reference, not a managed string.
				return JNIEnv.NewString (__this.Id);
			}
#pragma warning restore 0169

			IntPtr id_getId;
			public unsafe string Id {
				get {
					if (id_getId == IntPtr.Zero)
						id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
					// The returned Java string is converted to a managed string, and
					// TransferLocalRef lets that conversion release the local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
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
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Name);
			}
#pragma warning restore 0169

			IntPtr id_getName;
			public unsafe string Name {
				get {
					if (id_getName == IntPtr.Zero)
						id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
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
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Same pattern as n_GetEtaTicket: the managed GTicket becomes a local JNI handle
				// for Java.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Ticket);
			}
#pragma warning restore 0169

			IntPtr id_getTicket;
			public global::com.belrovo.android.api.GTicket Ticket {
				get {
					if (id_getTicket == IntPtr.Zero)
						id_getTicket = JNIEnv.GetMethodID (class_ref, "getTicket", "()Lcom/belrovo/android/api/GTicket;");
					return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (Handle, id_getTicket), JniHandleOwnership.TransferLocalRef);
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
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TimeConstraint);
			}
#pragma warning restore 0169

			IntPtr id_getTimeConstraint;
			/// <summary>
			/// The JNI signature names the class GTimeConstraint, while the result is wrapped as
			/// the managed IGTimeConstraint interface.
			/// </summary>
			public global::com.belrovo.android.api.IGTimeConstraint TimeConstraint {
				get {
					if (id_getTimeConstraint == IntPtr.Zero)
						id_getTimeConstraint = JNIEnv.GetMethodID (class_ref, "getTimeConstraint", "()Lcom/belrovo/android/api/GTimeConstraint;");
					return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTimeConstraint> (JNIEnv.CallObjectMethod (Handle, id_getTimeConstraint), JniHandleOwnership.TransferLocalRef);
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

			static int n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.Type;
			}
#pragma warning restore 0169

			IntPtr id_getType;
			public unsafe int Type {
				get {
					if (id_getType == IntPtr.Zero)
						id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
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

			static bool n_AutoSend (IntPtr jnienv, IntPtr native__this)
			{
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// AutoSend is a method on both sides, not a property, so it is called rather than
				// read.
				return __this.AutoSend ();
			}
#pragma warning restore 0169

			IntPtr id_autoSend;
			public unsafe bool AutoSend ()
			{
				if (id_autoSend == IntPtr.Zero)
					id_autoSend = JNIEnv.GetMethodID (class_ref, "autoSend", "()Z");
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

			static void n_Decode_Lcom_belrovo_android_core_GPrimitive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The argument reference also belongs to the JNI call, so it is wrapped with
				// DoNotTransfer, just as native__this is.
				global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
#pragma warning restore 0169

			IntPtr id_decode_Lcom_belrovo_android_core_GPrimitive_;
			public unsafe void Decode (global::com.belrovo.android.core.GPrimitive p0)
			{
				if (id_decode_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
					id_decode_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/belrovo/android/core/GPrimitive;)V");
				// One stack slot for the single object argument; a null p0 is passed as
				// IntPtr.Zero, which Java sees as null.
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
				global::com.belrovo.android.api.IGEtaTrigger __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Only the object argument needs wrapping; p1 arrives as a plain int.
				global::com.belrovo.android.core.GPrimitive p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.Encode (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_encode_Lcom_belrovo_android_core_GPrimitive_I;
			public unsafe void Encode (global::com.belrovo.android.core.GPrimitive p0, int p1)
			{
				if (id_encode_Lcom_belrovo_android_core_GPrimitive_I == IntPtr.Zero)
					id_encode_Lcom_belrovo_android_core_GPrimitive_I = JNIEnv.GetMethodID (class_ref, "encode", "(Lcom/belrovo/android/core/GPrimitive;I)V");
				// Slot order must match the signature "(Lcom/belrovo/android/core/GPrimitive;I)V":
				// the object goes in slot 0, the int in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_encode_Lcom_belrovo_android_core_GPrimitive_I, __args);
			}

			/// <summary>
			/// Created once for the type from the Java interface name and this invoker type;
			/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GEtaTrigger", typeof (global::com.belrovo.android.api.IGEtaTriggerInvoker));
		}
	}
