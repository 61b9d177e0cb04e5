/*
 * Wraps a Java object that implements the GPhaseConfig interface so managed code can call its
 * boolean checks and its metadata getter through JNI. The constructor first validates the handle.
 * It then keeps a global reference to the object's own Java class, and every member uses that
 * reference to look up its Java method ID on the first call and cache it. For calls arriving from
 * Java, each member also has a static n_ entry point with a lazily built delegate; it finds the
 * managed peer and reads the same member. Dispose releases the class reference before the base
 * object is disposed.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPhaseConfig']"
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GPhaseConfig", DoNotGenerateAcw=true)]
	internal class IGPhaseConfigInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.IGPhaseConfig {
		/// <summary>
		/// Handle of the GPhaseConfig interface class itself, read from _members. Validate tests
		/// incoming objects against it, whereas class_ref is the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// freed in Dispose, and every method ID lookup below resolves against it.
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

		public static IGPhaseConfig GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPhaseConfig> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument. A handle whose object is not an instance of
		/// GPhaseConfig therefore throws InvalidCastException, naming the object's actual Java
		/// class, before the peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GPhaseConfig"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a repeated Dispose skip the delete instead of freeing
			// the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGPhaseConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference valid only in the current JNI frame, so it is
			// promoted to a global one and the local is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isVisible;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-callable delegate on the first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Entry point for calls from Java. It resolves the peer with DoNotTransfer because the
		/// caller keeps ownership of native__this, then returns that peer's IsVisible.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPhaseConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPhaseConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the isVisible method ID, where zero means not yet looked up. "()Z"
		/// names a no-argument method returning a Java boolean.
		/// </summary>
		IntPtr id_isVisible;
		public unsafe bool IsVisible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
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
			global::com.belrovo.enroute.android.api.IGPhaseConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPhaseConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed GArray into a local reference, which Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Metadata);
		}
#pragma warning restore 0169

		IntPtr id_getMetadata;
		public unsafe global::com.belrovo.android.core.GArray Metadata {
			get {
				if (id_getMetadata == IntPtr.Zero)
					id_getMetadata = JNIEnv.GetMethodID (class_ref, "getMetadata", "()Lcom/belrovo/android/core/GArray;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// new wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getMetadata), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_enabledInFlow;
#pragma warning disable 0169
		static Delegate GetEnabledInFlowHandler ()
		{
			if (cb_enabledInFlow == null)
				cb_enabledInFlow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EnabledInFlow);
			return cb_enabledInFlow;
		}

		static bool n_EnabledInFlow (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPhaseConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPhaseConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnabledInFlow ();
		}
#pragma warning restore 0169

		IntPtr id_enabledInFlow;
		public unsafe bool EnabledInFlow ()
		{
			// Looks up enabledInFlow once against class_ref, then each call invokes it on the
			// wrapped object and returns the Java boolean as a bool.
			if (id_enabledInFlow == IntPtr.Zero)
				id_enabledInFlow = JNIEnv.GetMethodID (class_ref, "enabledInFlow", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_enabledInFlow);
		}

		static Delegate cb_shouldClearEta;
#pragma warning disable 0169
		static Delegate GetShouldClearEtaHandler ()
		{
			if (cb_shouldClearEta == null)
				cb_shouldClearEta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldClearEta);
			return cb_shouldClearEta;
		}

		static bool n_ShouldClearEta (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGPhaseConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGPhaseConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldClearEta ();
		}
#pragma warning restore 0169

		IntPtr id_shouldClearEta;
		public unsafe bool ShouldClearEta ()
		{
			if (id_shouldClearEta == IntPtr.Zero)
				id_shouldClearEta = JNIEnv.GetMethodID (class_ref, "shouldClearEta", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_shouldClearEta);
		}

		/// <summary>
		/// Pairs the Java interface name with this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/enroute/android/api/GPhaseConfig", typeof (IGPhaseConfigInvoker));
	}
}
