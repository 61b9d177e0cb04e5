/*
 * Lets managed code read the settings of a Java object that implements the GOrgConfig interface,
 * through the IGOrgConfig interface. Each setting has a managed getter that calls the Java method
 * of the same name over JNI. Each setting also has a static n_ callback and a handler factory for
 * the other direction, where Java calls into a managed IGOrgConfig. The constructor checks the
 * handle's class and holds that class in a global reference, class_ref. Every getter resolves its
 * method ID against class_ref on first use and caches it in a per-instance field. Dispose releases
 * class_ref before the base class releases the wrapped object.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api {
	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw=true means no Java callable
	/// wrapper class is produced for it, because it only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GOrgConfig", DoNotGenerateAcw=true)]
	internal class IGOrgConfigInvoker : global::Java.Lang.Object, IGOrgConfig {
		/// <summary>
		/// Handle of the Java interface class itself, taken from _members. Validate tests incoming
		/// objects against it, so it names the interface, not the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type the base class compares against when it decides how to dispatch; here
		/// it is the type registered in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the concrete Java class of the wrapped object (class_ref), not the interface
		/// class, so lookups resolve against the implementation that actually sits behind Handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Exposes the shared member table, so the base-class JNI helpers use this interface's peer
		/// information.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// One static table shared by all instances and keyed to the Java interface name.
		/// java_class_ref, ThresholdType and JniPeerMembers all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/enroute/android/api/GOrgConfig", typeof (IGOrgConfigInvoker));

		/// <summary>
		/// Turns a raw handle into an IGOrgConfig through the runtime's object lookup. transfer
		/// says whether the wrapper takes over the reference; for example, TransferLocalRef lets
		/// the wrapper free a local reference that was passed in.
		/// </summary>
		public static new global::com.belrovo.enroute.android.api.IGOrgConfig GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (handle, transfer);
		}

		/// <summary>
		/// Guards the constructor. If the handle's object is not an instance of GOrgConfig, it
		/// throws InvalidCastException naming the object's actual Java class, so a wrong object is
		/// never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts subclasses and implementers, so any Java class that
			// implements the interface passes this check.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GOrgConfig"));
			// Returning the same handle lets Validate sit inline in the base-constructor argument
			// list.
			return handle;
		}

		/// <summary>
		/// Order matters here. class_ref belongs to this class and is freed first; then the base
		/// class disposes the wrapped instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose call from deleting a reference that was
			// already released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field records that the global reference is gone, so the check above
			// skips the delete on any later call.
			this.class_ref = IntPtr.Zero;
			// The base class releases the object reference behind Handle, which is separate from
			// the class reference freed above.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. It is
		/// set in the constructor and released in Dispose, and every GetMethodID call in the
		/// getters below uses it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs while the base-constructor arguments are evaluated, so a mismatched handle
		/// throws before the base class takes ownership of it.
		/// </summary>
		public IGOrgConfigInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame and so cannot be stored as it is.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference keeps the class usable across later calls and threads until
			// Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is not needed once the global one exists. Deleting it keeps the
			// local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed direction of getActiveSessionTimeout. It stays
		/// null until the handler below is first requested.
		/// </summary>
		static Delegate cb_getActiveSessionTimeout;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapping delegate once and returns the cached instance afterwards. Holding
		/// it in a static field keeps the delegate alive while native code may call it. Every later
		/// member repeats this pattern.
		/// </summary>
		static Delegate GetGetActiveSessionTimeoutHandler ()
		{
			if (cb_getActiveSessionTimeout == null)
				cb_getActiveSessionTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetActiveSessionTimeout);
			return cb_getActiveSessionTimeout;
		}

		/// <summary>
		/// Entry point for Java calling getActiveSessionTimeout on a managed implementation.
		/// native__this is looked up as an IGOrgConfig with DoNotTransfer, because the caller still
		/// owns that reference, and the long goes back as a JNI long.
		/// </summary>
		static long n_GetActiveSessionTimeout (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ActiveSessionTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; IntPtr.Zero means it is not yet resolved. It is per instance because
		/// it is looked up on this object's class_ref.
		/// </summary>
		IntPtr id_getActiveSessionTimeout;
		public long ActiveSessionTimeout {
			get {
				// Resolved by name and JNI signature on the first read only. "()J" means no
				// arguments and a Java long result, which maps to the C# long.
				if (id_getActiveSessionTimeout == IntPtr.Zero)
					id_getActiveSessionTimeout = JNIEnv.GetMethodID (class_ref, "getActiveSessionTimeout", "()J");
				// Each read calls into Java again. The value is not cached on the managed side, so
				// changes in the Java object show through.
				return JNIEnv.CallLongMethod  (Handle, id_getActiveSessionTimeout);
			}
		}

		/// <summary>
		/// The same delegate cache, here for a getter that returns an object rather than a
		/// primitive.
		/// </summary>
		static Delegate cb_getAdvancedXoaProfile;
#pragma warning disable 0169
		static Delegate GetGetAdvancedXoaProfileHandler ()
		{
			if (cb_getAdvancedXoaProfile == null)
				cb_getAdvancedXoaProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvancedXoaProfile);
			return cb_getAdvancedXoaProfile;
		}

		/// <summary>
		/// Managed references cannot cross JNI, so ToLocalJniHandle turns the managed GPrimitive
		/// into a local reference that the Java caller receives.
		/// </summary>
		static IntPtr n_GetAdvancedXoaProfile (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).AdvancedXoaProfile);
		}
#pragma warning restore 0169

		IntPtr id_getAdvancedXoaProfile;
		public global::com.belrovo.android.core.GPrimitive AdvancedXoaProfile {
			get {
				if (id_getAdvancedXoaProfile == IntPtr.Zero)
					id_getAdvancedXoaProfile = JNIEnv.GetMethodID (class_ref, "getAdvancedXoaProfile", "()Lcom/belrovo/android/core/GPrimitive;");
				// CallObjectMethod returns a new local reference. TransferLocalRef gives its
				// ownership to the GPrimitive wrapper, and a null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod  (Handle, id_getAdvancedXoaProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getArrivalPhase;
#pragma warning disable 0169
		static Delegate GetGetArrivalPhaseHandler ()
		{
			if (cb_getArrivalPhase == null)
				cb_getArrivalPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArrivalPhase);
			return cb_getArrivalPhase;
		}

		/// <summary>
		/// NewString builds a fresh java.lang.String from the managed string and returns its local
		/// handle to the Java caller.
		/// </summary>
		static IntPtr n_GetArrivalPhase (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ArrivalPhase);
		}
#pragma warning restore 0169

		IntPtr id_getArrivalPhase;
		public string ArrivalPhase {
			get {
				if (id_getArrivalPhase == IntPtr.Zero)
					id_getArrivalPhase = JNIEnv.GetMethodID (class_ref, "getArrivalPhase", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string. With TransferLocalRef it
				// also releases the local reference, so no Java string handle outlives this
				// getter.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getArrivalPhase), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAutoFinishDuration;
#pragma warning disable 0169
		static Delegate GetGetAutoFinishDurationHandler ()
		{
			if (cb_getAutoFinishDuration == null)
				cb_getAutoFinishDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAutoFinishDuration);
			return cb_getAutoFinishDuration;
		}

		static long n_GetAutoFinishDuration (IntPtr jnienv, IntPtr native__this)
		{
			// A primitive long crosses JNI by value, so unlike the object callbacks no reference
			// is created for the caller.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).AutoFinishDuration;
		}
#pragma warning restore 0169

		IntPtr id_getAutoFinishDuration;
		public long AutoFinishDuration {
			get {
				if (id_getAutoFinishDuration == IntPtr.Zero)
					id_getAutoFinishDuration = JNIEnv.GetMethodID (class_ref, "getAutoFinishDuration", "()J");
				// Passes the long through unchanged. No unit conversion or range check happens on
				// this side.
				return JNIEnv.CallLongMethod  (Handle, id_getAutoFinishDuration);
			}
		}

		static Delegate cb_getAutoRefreshPeriod;
#pragma warning disable 0169
		static Delegate GetGetAutoRefreshPeriodHandler ()
		{
			if (cb_getAutoRefreshPeriod == null)
				cb_getAutoRefreshPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAutoRefreshPeriod);
			return cb_getAutoRefreshPeriod;
		}

		static long n_GetAutoRefreshPeriod (IntPtr jnienv, IntPtr native__this)
		{
			// Same shape as the other long callbacks: look up the managed implementation by
			// native__this, then return its property value.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).AutoRefreshPeriod;
		}
#pragma warning restore 0169

		IntPtr id_getAutoRefreshPeriod;
		public long AutoRefreshPeriod {
			get {
				// The first read of AutoRefreshPeriod on an instance pays for GetMethodID; later
				// reads reuse id_getAutoRefreshPeriod.
				if (id_getAutoRefreshPeriod == IntPtr.Zero)
					id_getAutoRefreshPeriod = JNIEnv.GetMethodID (class_ref, "getAutoRefreshPeriod", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getAutoRefreshPeriod);
			}
		}

		static Delegate cb_getBaseGeofenceRadius;
#pragma warning disable 0169
		static Delegate GetGetBaseGeofenceRadiusHandler ()
		{
			if (cb_getBaseGeofenceRadius == null)
				cb_getBaseGeofenceRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBaseGeofenceRadius);
			return cb_getBaseGeofenceRadius;
		}

		static long n_GetBaseGeofenceRadius (IntPtr jnienv, IntPtr native__this)
		{
			// BaseGeofenceRadius is read from the managed implementation without changes and
			// returned as a JNI long.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).BaseGeofenceRadius;
		}
#pragma warning restore 0169

		IntPtr id_getBaseGeofenceRadius;
		public long BaseGeofenceRadius {
			get {
				if (id_getBaseGeofenceRadius == IntPtr.Zero)
					id_getBaseGeofenceRadius = JNIEnv.GetMethodID (class_ref, "getBaseGeofenceRadius", "()J");
				// Callers get exactly what the Java getter returns. This wrapper adds no default
				// for zero or negative values.
				return JNIEnv.CallLongMethod  (Handle, id_getBaseGeofenceRadius);
			}
		}

		static Delegate cb_getBrandingId;
#pragma warning disable 0169
		static Delegate GetGetBrandingIdHandler ()
		{
			if (cb_getBrandingId == null)
				cb_getBrandingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrandingId);
			return cb_getBrandingId;
		}

		static IntPtr n_GetBrandingId (IntPtr jnienv, IntPtr native__this)
		{
			// Same conversion as n_GetArrivalPhase: the managed BrandingId string becomes a new
			// Java string handed back to the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).BrandingId);
		}
#pragma warning restore 0169

		IntPtr id_getBrandingId;
		public string BrandingId {
			get {
				if (id_getBrandingId == IntPtr.Zero)
					id_getBrandingId = JNIEnv.GetMethodID (class_ref, "getBrandingId", "()Ljava/lang/String;");
				// Each read produces a new managed string copy; repeated reads are not
				// deduplicated here.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBrandingId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCompletionPhases;
#pragma warning disable 0169
		static Delegate GetGetCompletionPhasesHandler ()
		{
			if (cb_getCompletionPhases == null)
				cb_getCompletionPhases = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompletionPhases);
			return cb_getCompletionPhases;
		}

		static IntPtr n_GetCompletionPhases (IntPtr jnienv, IntPtr native__this)
		{
			// The managed GArray is handed back as a local reference, so the Java caller owns that
			// reference once this returns.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CompletionPhases);
		}
#pragma warning restore 0169

		IntPtr id_getCompletionPhases;
		public global::com.belrovo.android.core.GArray CompletionPhases {
			get {
				if (id_getCompletionPhases == IntPtr.Zero)
					id_getCompletionPhases = JNIEnv.GetMethodID (class_ref, "getCompletionPhases", "()Lcom/belrovo/android/core/GArray;");
				// Only the reference is wrapped here; this getter copies no array elements into
				// managed memory.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getCompletionPhases), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDefaultDuration;
#pragma warning disable 0169
		static Delegate GetGetDefaultDurationHandler ()
		{
			if (cb_getDefaultDuration == null)
				cb_getDefaultDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDefaultDuration);
			return cb_getDefaultDuration;
		}

		static long n_GetDefaultDuration (IntPtr jnienv, IntPtr native__this)
		{
			// DefaultDuration follows the long-callback shape; nothing is converted on the way
			// back to Java.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).DefaultDuration;
		}
#pragma warning restore 0169

		IntPtr id_getDefaultDuration;
		public long DefaultDuration {
			get {
				if (id_getDefaultDuration == IntPtr.Zero)
					id_getDefaultDuration = JNIEnv.GetMethodID (class_ref, "getDefaultDuration", "()J");
				// Method ID resolution fails if the Java class has no getDefaultDuration with
				// signature ()J.
				return JNIEnv.CallLongMethod  (Handle, id_getDefaultDuration);
			}
		}

		static Delegate cb_getEtaQueryPeriod;
#pragma warning disable 0169
		static Delegate GetGetEtaQueryPeriodHandler ()
		{
			if (cb_getEtaQueryPeriod == null)
				cb_getEtaQueryPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEtaQueryPeriod);
			return cb_getEtaQueryPeriod;
		}

		static long n_GetEtaQueryPeriod (IntPtr jnienv, IntPtr native__this)
		{
			// EtaQueryPeriod is returned as is to the Java caller.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).EtaQueryPeriod;
		}
#pragma warning restore 0169

		IntPtr id_getEtaQueryPeriod;
		public long EtaQueryPeriod {
			get {
				if (id_getEtaQueryPeriod == IntPtr.Zero)
					id_getEtaQueryPeriod = JNIEnv.GetMethodID (class_ref, "getEtaQueryPeriod", "()J");
				// Like the other period and duration getters, the raw Java long is returned with
				// no conversion.
				return JNIEnv.CallLongMethod  (Handle, id_getEtaQueryPeriod);
			}
		}

		static Delegate cb_getFinalPhase;
#pragma warning disable 0169
		static Delegate GetGetFinalPhaseHandler ()
		{
			if (cb_getFinalPhase == null)
				cb_getFinalPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFinalPhase);
			return cb_getFinalPhase;
		}

		static IntPtr n_GetFinalPhase (IntPtr jnienv, IntPtr native__this)
		{
			// A fresh Java string is created on every call, even if FinalPhase returns the same
			// managed string each time.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).FinalPhase);
		}
#pragma warning restore 0169

		IntPtr id_getFinalPhase;
		public string FinalPhase {
			get {
				if (id_getFinalPhase == IntPtr.Zero)
					id_getFinalPhase = JNIEnv.GetMethodID (class_ref, "getFinalPhase", "()Ljava/lang/String;");
				// Same path as ArrivalPhase: call the object method, then copy the string and
				// release the local reference through GetString.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFinalPhase), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInitialPhase;
#pragma warning disable 0169
		static Delegate GetGetInitialPhaseHandler ()
		{
			if (cb_getInitialPhase == null)
				cb_getInitialPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInitialPhase);
			return cb_getInitialPhase;
		}

		static IntPtr n_GetInitialPhase (IntPtr jnienv, IntPtr native__this)
		{
			// The managed InitialPhase string is converted into a new local Java string for the
			// caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).InitialPhase);
		}
#pragma warning restore 0169

		IntPtr id_getInitialPhase;
		public string InitialPhase {
			get {
				if (id_getInitialPhase == IntPtr.Zero)
					id_getInitialPhase = JNIEnv.GetMethodID (class_ref, "getInitialPhase", "()Ljava/lang/String;");
				// The phase names come back as plain strings; this class does not check them
				// against the completion phases or the phase map.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInitialPhase), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDeviceSupportEnabled;
#pragma warning disable 0169
		static Delegate GetIsDeviceSupportEnabledHandler ()
		{
			if (cb_isDeviceSupportEnabled == null)
				cb_isDeviceSupportEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDeviceSupportEnabled);
			return cb_isDeviceSupportEnabled;
		}

		/// <summary>
		/// Boolean callbacks return the managed bool, which goes back to Java as a jboolean.
		/// </summary>
		static bool n_IsDeviceSupportEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).IsDeviceSupportEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isDeviceSupportEnabled;
		public bool IsDeviceSupportEnabled {
			get {
				if (id_isDeviceSupportEnabled == IntPtr.Zero)
					id_isDeviceSupportEnabled = JNIEnv.GetMethodID (class_ref, "isDeviceSupportEnabled", "()Z");
				// CallBooleanMethod turns the jboolean result into a C# bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_isDeviceSupportEnabled);
			}
		}

		static Delegate cb_isPhaseSupportEnabled;
#pragma warning disable 0169
		static Delegate GetIsPhaseSupportEnabledHandler ()
		{
			if (cb_isPhaseSupportEnabled == null)
				cb_isPhaseSupportEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPhaseSupportEnabled);
			return cb_isPhaseSupportEnabled;
		}

		static bool n_IsPhaseSupportEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the flag from the managed implementation that native__this maps to.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).IsPhaseSupportEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isPhaseSupportEnabled;
		public bool IsPhaseSupportEnabled {
			get {
				if (id_isPhaseSupportEnabled == IntPtr.Zero)
					id_isPhaseSupportEnabled = JNIEnv.GetMethodID (class_ref, "isPhaseSupportEnabled", "()Z");
				// Queried again on every access, so toggling the flag in Java takes effect on the
				// next read.
				return JNIEnv.CallBooleanMethod  (Handle, id_isPhaseSupportEnabled);
			}
		}

		static Delegate cb_isPickupEnabled;
#pragma warning disable 0169
		static Delegate GetIsPickupEnabledHandler ()
		{
			if (cb_isPickupEnabled == null)
				cb_isPickupEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPickupEnabled);
			return cb_isPickupEnabled;
		}

		static bool n_IsPickupEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Same boolean-callback shape as n_IsDeviceSupportEnabled, for the pickup flag.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).IsPickupEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isPickupEnabled;
		public bool IsPickupEnabled {
			get {
				if (id_isPickupEnabled == IntPtr.Zero)
					id_isPickupEnabled = JNIEnv.GetMethodID (class_ref, "isPickupEnabled", "()Z");
				// Resolves isPickupEnabled with signature ()Z on first use, then reuses the cached
				// ID.
				return JNIEnv.CallBooleanMethod  (Handle, id_isPickupEnabled);
			}
		}

		static Delegate cb_isRoutingEnabled;
#pragma warning disable 0169
		static Delegate GetIsRoutingEnabledHandler ()
		{
			if (cb_isRoutingEnabled == null)
				cb_isRoutingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRoutingEnabled);
			return cb_isRoutingEnabled;
		}

		static bool n_IsRoutingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed IsRoutingEnabled value to Java as a jboolean.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).IsRoutingEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isRoutingEnabled;
		public bool IsRoutingEnabled {
			get {
				if (id_isRoutingEnabled == IntPtr.Zero)
					id_isRoutingEnabled = JNIEnv.GetMethodID (class_ref, "isRoutingEnabled", "()Z");
				// The routing flag and RoutingProfile are separate Java calls; reading one does
				// not fetch the other.
				return JNIEnv.CallBooleanMethod  (Handle, id_isRoutingEnabled);
			}
		}

		static Delegate cb_isSessionModeEnabled;
#pragma warning disable 0169
		static Delegate GetIsSessionModeEnabledHandler ()
		{
			if (cb_isSessionModeEnabled == null)
				cb_isSessionModeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSessionModeEnabled);
			return cb_isSessionModeEnabled;
		}

		static bool n_IsSessionModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed session-mode flag for the Java caller.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).IsSessionModeEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isSessionModeEnabled;
		public bool IsSessionModeEnabled {
			get {
				if (id_isSessionModeEnabled == IntPtr.Zero)
					id_isSessionModeEnabled = JNIEnv.GetMethodID (class_ref, "isSessionModeEnabled", "()Z");
				// Each call crosses JNI; callers that read this in a loop pay one JNI call per
				// read.
				return JNIEnv.CallBooleanMethod  (Handle, id_isSessionModeEnabled);
			}
		}

		static Delegate cb_isVoipEnabled;
#pragma warning disable 0169
		static Delegate GetIsVoipEnabledHandler ()
		{
			if (cb_isVoipEnabled == null)
				cb_isVoipEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVoipEnabled);
			return cb_isVoipEnabled;
		}

		static bool n_IsVoipEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed VoIP flag to Java.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).IsVoipEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isVoipEnabled;
		public bool IsVoipEnabled {
			get {
				if (id_isVoipEnabled == IntPtr.Zero)
					id_isVoipEnabled = JNIEnv.GetMethodID (class_ref, "isVoipEnabled", "()Z");
				// VoipProfile is fetched separately; this flag alone does not load it.
				return JNIEnv.CallBooleanMethod  (Handle, id_isVoipEnabled);
			}
		}

		static Delegate cb_getMinimumSessionDuration;
#pragma warning disable 0169
		static Delegate GetGetMinimumSessionDurationHandler ()
		{
			if (cb_getMinimumSessionDuration == null)
				cb_getMinimumSessionDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMinimumSessionDuration);
			return cb_getMinimumSessionDuration;
		}

		static long n_GetMinimumSessionDuration (IntPtr jnienv, IntPtr native__this)
		{
			// MinimumSessionDuration is passed back as a JNI long without conversion.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).MinimumSessionDuration;
		}
#pragma warning restore 0169

		IntPtr id_getMinimumSessionDuration;
		public long MinimumSessionDuration {
			get {
				if (id_getMinimumSessionDuration == IntPtr.Zero)
					id_getMinimumSessionDuration = JNIEnv.GetMethodID (class_ref, "getMinimumSessionDuration", "()J");
				// Signature ()J: no arguments and a long result, resolved against class_ref on the
				// first read.
				return JNIEnv.CallLongMethod  (Handle, id_getMinimumSessionDuration);
			}
		}

		static Delegate cb_getPhaseConfigMap;
#pragma warning disable 0169
		static Delegate GetGetPhaseConfigMapHandler ()
		{
			if (cb_getPhaseConfigMap == null)
				cb_getPhaseConfigMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhaseConfigMap);
			return cb_getPhaseConfigMap;
		}

		static IntPtr n_GetPhaseConfigMap (IntPtr jnienv, IntPtr native__this)
		{
			// The managed GHashtable becomes a local Java reference owned by the caller.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PhaseConfigMap);
		}
#pragma warning restore 0169

		IntPtr id_getPhaseConfigMap;
		public global::com.belrovo.android.hal.GHashtable PhaseConfigMap {
			get {
				if (id_getPhaseConfigMap == IntPtr.Zero)
					id_getPhaseConfigMap = JNIEnv.GetMethodID (class_ref, "getPhaseConfigMap", "()Lcom/belrovo/android/hal/GHashtable;");
				// The local reference from Java passes to the GHashtable wrapper through
				// TransferLocalRef; a null map gives null.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.GHashtable> (JNIEnv.CallObjectMethod  (Handle, id_getPhaseConfigMap), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRoutingProfile;
#pragma warning disable 0169
		static Delegate GetGetRoutingProfileHandler ()
		{
			if (cb_getRoutingProfile == null)
				cb_getRoutingProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoutingProfile);
			return cb_getRoutingProfile;
		}

		static IntPtr n_GetRoutingProfile (IntPtr jnienv, IntPtr native__this)
		{
			// The managed RoutingProfile is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).RoutingProfile);
		}
#pragma warning restore 0169

		IntPtr id_getRoutingProfile;
		public global::com.belrovo.android.core.GPrimitive RoutingProfile {
			get {
				if (id_getRoutingProfile == IntPtr.Zero)
					id_getRoutingProfile = JNIEnv.GetMethodID (class_ref, "getRoutingProfile", "()Lcom/belrovo/android/core/GPrimitive;");
				// Same GPrimitive wrapping as AdvancedXoaProfile; each read creates or looks up a
				// wrapper for the returned reference.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod  (Handle, id_getRoutingProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSessionControlMode;
#pragma warning disable 0169
		static Delegate GetGetSessionControlModeHandler ()
		{
			if (cb_getSessionControlMode == null)
				cb_getSessionControlMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionControlMode);
			return cb_getSessionControlMode;
		}

		static IntPtr n_GetSessionControlMode (IntPtr jnienv, IntPtr native__this)
		{
			// The managed SessionControlMode string becomes a new local Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SessionControlMode);
		}
#pragma warning restore 0169

		IntPtr id_getSessionControlMode;
		public string SessionControlMode {
			get {
				if (id_getSessionControlMode == IntPtr.Zero)
					id_getSessionControlMode = JNIEnv.GetMethodID (class_ref, "getSessionControlMode", "()Ljava/lang/String;");
				// The mode comes back as free text; this class does not check the returned string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSessionControlMode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStopDuration;
#pragma warning disable 0169
		static Delegate GetGetStopDurationHandler ()
		{
			if (cb_getStopDuration == null)
				cb_getStopDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStopDuration);
			return cb_getStopDuration;
		}

		static long n_GetStopDuration (IntPtr jnienv, IntPtr native__this)
		{
			// StopDuration is returned unchanged as a JNI long.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).StopDuration;
		}
#pragma warning restore 0169

		IntPtr id_getStopDuration;
		public long StopDuration {
			get {
				if (id_getStopDuration == IntPtr.Zero)
					id_getStopDuration = JNIEnv.GetMethodID (class_ref, "getStopDuration", "()J");
				// Reads the current Java value on every access; nothing is cached beyond the
				// method ID.
				return JNIEnv.CallLongMethod  (Handle, id_getStopDuration);
			}
		}

		static Delegate cb_getTaskGeofenceRadius;
#pragma warning disable 0169
		static Delegate GetGetTaskGeofenceRadiusHandler ()
		{
			if (cb_getTaskGeofenceRadius == null)
				cb_getTaskGeofenceRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTaskGeofenceRadius);
			return cb_getTaskGeofenceRadius;
		}

		static long n_GetTaskGeofenceRadius (IntPtr jnienv, IntPtr native__this)
		{
			// TaskGeofenceRadius is returned to Java unchanged; it is a separate value from
			// BaseGeofenceRadius.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).TaskGeofenceRadius;
		}
#pragma warning restore 0169

		IntPtr id_getTaskGeofenceRadius;
		public long TaskGeofenceRadius {
			get {
				if (id_getTaskGeofenceRadius == IntPtr.Zero)
					id_getTaskGeofenceRadius = JNIEnv.GetMethodID (class_ref, "getTaskGeofenceRadius", "()J");
				// Like BaseGeofenceRadius, this is a raw long with no range check here.
				return JNIEnv.CallLongMethod  (Handle, id_getTaskGeofenceRadius);
			}
		}

		static Delegate cb_getVoipProfile;
#pragma warning disable 0169
		static Delegate GetGetVoipProfileHandler ()
		{
			if (cb_getVoipProfile == null)
				cb_getVoipProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVoipProfile);
			return cb_getVoipProfile;
		}

		static IntPtr n_GetVoipProfile (IntPtr jnienv, IntPtr native__this)
		{
			// The managed VoipProfile is handed back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).VoipProfile);
		}
#pragma warning restore 0169

		IntPtr id_getVoipProfile;
		public global::com.belrovo.android.core.GPrimitive VoipProfile {
			get {
				if (id_getVoipProfile == IntPtr.Zero)
					id_getVoipProfile = JNIEnv.GetMethodID (class_ref, "getVoipProfile", "()Lcom/belrovo/android/core/GPrimitive;");
				// TransferLocalRef gives the local reference to the GPrimitive wrapper; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod  (Handle, id_getVoipProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_areCardsEnabled;
#pragma warning disable 0169
		static Delegate GetAreCardsEnabledHandler ()
		{
			if (cb_areCardsEnabled == null)
				cb_areCardsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AreCardsEnabled);
			return cb_areCardsEnabled;
		}

		/// <summary>
		/// From here on, the Java names have no get or is prefix, so they appear as methods rather
		/// than properties, and the callback calls them with ().
		/// </summary>
		static bool n_AreCardsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).AreCardsEnabled ();
		}
#pragma warning restore 0169

		IntPtr id_areCardsEnabled;
		/// <summary>
		/// A method, not a property, but it uses the same lazy ID lookup and the same "()Z" boolean
		/// call as the is-getters above.
		/// </summary>
		public bool AreCardsEnabled ()
		{
			if (id_areCardsEnabled == IntPtr.Zero)
				id_areCardsEnabled = JNIEnv.GetMethodID (class_ref, "areCardsEnabled", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_areCardsEnabled);
		}

		static Delegate cb_asPrimitive;
#pragma warning disable 0169
		static Delegate GetAsPrimitiveHandler ()
		{
			if (cb_asPrimitive == null)
				cb_asPrimitive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsPrimitive);
			return cb_asPrimitive;
		}

		static IntPtr n_AsPrimitive (IntPtr jnienv, IntPtr native__this)
		{
			// The GPrimitive returned by the managed AsPrimitive is converted into a local
			// reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).AsPrimitive ());
		}
#pragma warning restore 0169

		IntPtr id_asPrimitive;
		/// <summary>
		/// Returns the whole configuration as one GPrimitive, through the same ownership transfer
		/// as the object properties.
		/// </summary>
		public global::com.belrovo.android.core.GPrimitive AsPrimitive ()
		{
			if (id_asPrimitive == IntPtr.Zero)
				id_asPrimitive = JNIEnv.GetMethodID (class_ref, "asPrimitive", "()Lcom/belrovo/android/core/GPrimitive;");
			// Signature "()Lcom/belrovo/android/core/GPrimitive;" matches AdvancedXoaProfile's
			// return type, but this resolves a separate method ID.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod  (Handle, id_asPrimitive), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_shouldAutoExtend;
#pragma warning disable 0169
		static Delegate GetShouldAutoExtendHandler ()
		{
			if (cb_shouldAutoExtend == null)
				cb_shouldAutoExtend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldAutoExtend);
			return cb_shouldAutoExtend;
		}

		static bool n_ShouldAutoExtend (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the managed ShouldAutoExtend method and returns the result as a jboolean.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ShouldAutoExtend ();
		}
#pragma warning restore 0169

		IntPtr id_shouldAutoExtend;
		public bool ShouldAutoExtend ()
		{
			if (id_shouldAutoExtend == IntPtr.Zero)
				id_shouldAutoExtend = JNIEnv.GetMethodID (class_ref, "shouldAutoExtend", "()Z");
			// Each call asks Java again; repeated calls do not share a cached result.
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldAutoExtend);
		}

		static Delegate cb_shouldAutoFinish;
#pragma warning disable 0169
		static Delegate GetShouldAutoFinishHandler ()
		{
			if (cb_shouldAutoFinish == null)
				cb_shouldAutoFinish = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldAutoFinish);
			return cb_shouldAutoFinish;
		}

		static bool n_ShouldAutoFinish (IntPtr jnienv, IntPtr native__this)
		{
			// Same boolean-method callback shape as n_ShouldAutoExtend.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ShouldAutoFinish ();
		}
#pragma warning restore 0169

		IntPtr id_shouldAutoFinish;
		public bool ShouldAutoFinish ()
		{
			if (id_shouldAutoFinish == IntPtr.Zero)
				id_shouldAutoFinish = JNIEnv.GetMethodID (class_ref, "shouldAutoFinish", "()Z");
			// This flag and AutoFinishDuration are read through separate JNI calls; neither getter
			// reads the other.
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldAutoFinish);
		}

		static Delegate cb_shouldAutoRefresh;
#pragma warning disable 0169
		static Delegate GetShouldAutoRefreshHandler ()
		{
			if (cb_shouldAutoRefresh == null)
				cb_shouldAutoRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldAutoRefresh);
			return cb_shouldAutoRefresh;
		}

		static bool n_ShouldAutoRefresh (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed ShouldAutoRefresh result to Java.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ShouldAutoRefresh ();
		}
#pragma warning restore 0169

		IntPtr id_shouldAutoRefresh;
		public bool ShouldAutoRefresh ()
		{
			if (id_shouldAutoRefresh == IntPtr.Zero)
				id_shouldAutoRefresh = JNIEnv.GetMethodID (class_ref, "shouldAutoRefresh", "()Z");
			// AutoRefreshPeriod is a separate getter; this call only returns the on/off flag.
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldAutoRefresh);
		}

		static Delegate cb_shouldCompleteArrivedTask;
#pragma warning disable 0169
		static Delegate GetShouldCompleteArrivedTaskHandler ()
		{
			if (cb_shouldCompleteArrivedTask == null)
				cb_shouldCompleteArrivedTask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldCompleteArrivedTask);
			return cb_shouldCompleteArrivedTask;
		}

		static bool n_ShouldCompleteArrivedTask (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the Java call to the managed ShouldCompleteArrivedTask implementation.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ShouldCompleteArrivedTask ();
		}
#pragma warning restore 0169

		IntPtr id_shouldCompleteArrivedTask;
		public bool ShouldCompleteArrivedTask ()
		{
			if (id_shouldCompleteArrivedTask == IntPtr.Zero)
				id_shouldCompleteArrivedTask = JNIEnv.GetMethodID (class_ref, "shouldCompleteArrivedTask", "()Z");
			// Resolved with signature ()Z on first use; a Java class without this method makes the
			// lookup fail on that first call.
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldCompleteArrivedTask);
		}

		static Delegate cb_shouldConfirmDuration;
#pragma warning disable 0169
		static Delegate GetShouldConfirmDurationHandler ()
		{
			if (cb_shouldConfirmDuration == null)
				cb_shouldConfirmDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldConfirmDuration);
			return cb_shouldConfirmDuration;
		}

		static bool n_ShouldConfirmDuration (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed ShouldConfirmDuration result to the Java caller.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ShouldConfirmDuration ();
		}
#pragma warning restore 0169

		IntPtr id_shouldConfirmDuration;
		public bool ShouldConfirmDuration ()
		{
			if (id_shouldConfirmDuration == IntPtr.Zero)
				id_shouldConfirmDuration = JNIEnv.GetMethodID (class_ref, "shouldConfirmDuration", "()Z");
			// Reads the flag over JNI each time; no value is stored in this wrapper.
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldConfirmDuration);
		}

		static Delegate cb_shouldKeepLocationAlive;
#pragma warning disable 0169
		static Delegate GetShouldKeepLocationAliveHandler ()
		{
			if (cb_shouldKeepLocationAlive == null)
				cb_shouldKeepLocationAlive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldKeepLocationAlive);
			return cb_shouldKeepLocationAlive;
		}

		static bool n_ShouldKeepLocationAlive (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards to the managed ShouldKeepLocationAlive and returns its bool as a jboolean.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ShouldKeepLocationAlive ();
		}
#pragma warning restore 0169

		IntPtr id_shouldKeepLocationAlive;
		public bool ShouldKeepLocationAlive ()
		{
			if (id_shouldKeepLocationAlive == IntPtr.Zero)
				id_shouldKeepLocationAlive = JNIEnv.GetMethodID (class_ref, "shouldKeepLocationAlive", "()Z");
			// Same lazy method ID caching as every getter here, keyed to this instance's
			// class_ref.
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldKeepLocationAlive);
		}

		static Delegate cb_shouldShareSpeed;
#pragma warning disable 0169
		static Delegate GetShouldShareSpeedHandler ()
		{
			if (cb_shouldShareSpeed == null)
				cb_shouldShareSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShareSpeed);
			return cb_shouldShareSpeed;
		}

		static bool n_ShouldShareSpeed (IntPtr jnienv, IntPtr native__this)
		{
			// The last callback in this class: it looks up the managed implementation and returns
			// its speed-sharing flag to Java.
			return global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGOrgConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ShouldShareSpeed ();
		}
#pragma warning restore 0169

		IntPtr id_shouldShareSpeed;
		public bool ShouldShareSpeed ()
		{
			if (id_shouldShareSpeed == IntPtr.Zero)
				id_shouldShareSpeed = JNIEnv.GetMethodID (class_ref, "shouldShareSpeed", "()Z");
			// Returns the Java shouldShareSpeed result as a C# bool through CallBooleanMethod.
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldShareSpeed);
		}

	}
}
