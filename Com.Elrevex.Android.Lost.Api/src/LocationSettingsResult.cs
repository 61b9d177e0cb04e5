/*
 * Wraps a Java LocationSettingsResult object so managed code can build one from an ApiStatus and a
 * LocationSettingsStates and read both values back. The getters call into Java through JNI, using
 * method IDs kept in static fields after the first lookup. The n_ callbacks let Java code invoke
 * the same getters, so a managed subclass override is honored from either side. Every member finds
 * the Java class through class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
	[Register("com/elrevex/android/lost/api/LocationSettingsResult", DoNotGenerateAcw=true)]
	public class LocationSettingsResult : Java.Lang.Object, global::Com.Elrevex.Android.Lost.Api.IResult
	{
		/// <summary>
		/// Stays IntPtr.Zero until class_ref first runs; JNIEnv.FindClass then stores the class
		/// handle here, so later accesses skip the lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elrevex/android/lost/api/LocationSettingsResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary of this binding; the getters compare
		/// GetType() against ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationSettingsResult); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether this wrapper takes over the passed reference.
		/// </summary>
		protected LocationSettingsResult (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_elrevex_android_lost_api_Status_Lcom_elrevex_android_lost_api_LocationSettingsStates_;

		/// <summary>
		/// Chains to the base with no handle so this constructor can create the Java object itself;
		/// both wrappers become JNI arguments in the order of the Java signature.
		/// </summary>
		[Register (".ctor", "(Lcom/elrevex/android/lost/api/Status;Lcom/elrevex/android/lost/api/LocationSettingsStates;)V", "")]
		public unsafe LocationSettingsResult (global::Com.Elrevex.Android.Lost.Api.ApiStatus p0, global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime attached a Java object before running
			// this body, and in that case no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block lives on the stack and is only valid until the constructor
			// returns, which is enough because both create calls finish before then.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass has its own Java peer type, so the object is created from
			// GetType() and the signature string instead of this class's cached constructor ID.
			if (GetType () != typeof (LocationSettingsResult)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/elrevex/android/lost/api/Status;Lcom/elrevex/android/lost/api/LocationSettingsStates;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object and SetHandle takes over its local
				// reference; FinishCreateInstance then runs the Java constructor with the same
				// arguments.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/elrevex/android/lost/api/Status;Lcom/elrevex/android/lost/api/LocationSettingsStates;)V", __args);
				return;
			}

			// The constructor ID is resolved on the first exact-type construction and reused
			// afterwards.
			if (id_ctor_Lcom_elrevex_android_lost_api_Status_Lcom_elrevex_android_lost_api_LocationSettingsStates_ == IntPtr.Zero)
				id_ctor_Lcom_elrevex_android_lost_api_Status_Lcom_elrevex_android_lost_api_LocationSettingsStates_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/elrevex/android/lost/api/Status;Lcom/elrevex/android/lost/api/LocationSettingsStates;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_elrevex_android_lost_api_Status_Lcom_elrevex_android_lost_api_LocationSettingsStates_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_elrevex_android_lost_api_Status_Lcom_elrevex_android_lost_api_LocationSettingsStates_, __args);
		}
		/// <summary>
		/// Holds the delegate for the handler named in the getter's Register attribute; it is built
		/// on the first request and shared after that.
		/// </summary>
		static Delegate cb_getLocationSettingsStates;

		static Delegate GetGetLocationSettingsStatesHandler ()
		{
			if (cb_getLocationSettingsStates == null)
				cb_getLocationSettingsStates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationSettingsStates);
			return cb_getLocationSettingsStates;
		}

		/// <summary>
		/// Java calls this entry point: it finds the managed peer without taking over Java's
		/// reference, reads the property so any override runs, and returns a new local reference
		/// for Java to own.
		/// </summary>
		static IntPtr n_GetLocationSettingsStates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocationSettingsStates);
		}
#pragma warning disable 0169
		static Delegate cb_getStatus;

		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against class_ref on the first read and reused by the virtual-call path.
		/// </summary>
		static IntPtr id_getLocationSettingsStates;
		public virtual unsafe global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates LocationSettingsStates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsResult']/method[@name='getLocationSettingsStates' and count(parameter)=0]"
			[Register ("getLocationSettingsStates", "()Lcom/elrevex/android/lost/api/LocationSettingsStates;", "GetGetLocationSettingsStatesHandler")]
			get {
				if (id_getLocationSettingsStates == IntPtr.Zero)
					id_getLocationSettingsStates = JNIEnv.GetMethodID (class_ref, "getLocationSettingsStates", "()Lcom/elrevex/android/lost/api/LocationSettingsStates;");
				// For an exact LocationSettingsResult, a virtual call is correct. For a subclass,
				// the call is nonvirtual on ThresholdClass so that base.LocationSettingsStates
				// reaches the Java implementation instead of being dispatched back into the
				// override. TransferLocalRef lets the returned wrapper take over the local
				// reference.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates> (JNIEnv.CallObjectMethod (Handle, id_getLocationSettingsStates), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocationSettingsStates", "()Lcom/elrevex/android/lost/api/LocationSettingsStates;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getStatus;
		public virtual unsafe global::Com.Elrevex.Android.Lost.Api.ApiStatus Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsResult']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Lcom/elrevex/android/lost/api/Status;", "GetGetStatusHandler")]
			get {
				// Same pattern as LocationSettingsStates: the Java Status is surfaced as
				// ApiStatus, and the nonvirtual branch looks up its method ID on each call instead
				// of using id_getStatus.
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/elrevex/android/lost/api/Status;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ApiStatus> (JNIEnv.CallObjectMethod (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ApiStatus> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()Lcom/elrevex/android/lost/api/Status;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
