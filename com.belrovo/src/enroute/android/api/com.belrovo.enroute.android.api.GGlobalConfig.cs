/*
 * Wraps a Java object implementing com/belrovo/enroute/android/api/GGlobalConfig so managed code
 * can read getMinSdkBuild as the MinSdkBuild property and call asPrimitive. Static n_ entry points
 * route Java calls to the managed interface. The constructor validates the handle and keeps a
 * global reference to the object's class for lazy, per-instance method-ID lookups, and Dispose
 * releases that reference.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GGlobalConfig", DoNotGenerateAcw=true)]
	internal class IGGlobalConfigInvoker : global::Java.Lang.Object, global::com.belrovo.enroute.android.api.IGGlobalConfig
	{
		/// <summary>
		/// Global reference to the object's runtime class, used for both method-ID lookups and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The static delegates are built on first request and shared; the per-instance IDs stay
		/// IntPtr.Zero until first use.
		/// </summary>
		static Delegate cb_getMinSdkBuild;
		IntPtr id_getMinSdkBuild;
		static Delegate cb_asPrimitive;
		IntPtr id_asPrimitive;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		public static global::com.belrovo.enroute.android.api.IGGlobalConfig GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGGlobalConfig> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.enroute.android.api.GGlobalConfig"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGGlobalConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetMinSdkBuildHandler ()
		{
			if (cb_getMinSdkBuild == null)
				cb_getMinSdkBuild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinSdkBuild);
			return cb_getMinSdkBuild;
		}

		static int n_GetMinSdkBuild (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGGlobalConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGGlobalConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinSdkBuild;
		}

		public int MinSdkBuild {
			get {
				if (id_getMinSdkBuild == IntPtr.Zero)
					id_getMinSdkBuild = JNIEnv.GetMethodID (class_ref, "getMinSdkBuild", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getMinSdkBuild);
			}
		}

		static Delegate GetAsPrimitiveHandler ()
		{
			if (cb_asPrimitive == null)
				cb_asPrimitive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsPrimitive);
			return cb_asPrimitive;
		}

		static IntPtr n_AsPrimitive (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGGlobalConfig __this = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGGlobalConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference for the GPrimitive returned by
			// the managed implementation.
			return JNIEnv.ToLocalJniHandle (__this.AsPrimitive ());
		}

		public global::com.belrovo.android.core.GPrimitive AsPrimitive ()
		{
			if (id_asPrimitive == IntPtr.Zero)
				id_asPrimitive = JNIEnv.GetMethodID (class_ref, "asPrimitive", "()Lcom/belrovo/android/core/GPrimitive;");
			// The returned local reference is handed to the GPrimitive wrapper with
			// TransferLocalRef, and from then on the wrapper owns it and frees it.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod  (Handle, id_asPrimitive), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Ties the Java interface name to this wrapper type for Validate's class check and for
		/// ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/enroute/android/api/GGlobalConfig", typeof (IGGlobalConfigInvoker));
	}
}
