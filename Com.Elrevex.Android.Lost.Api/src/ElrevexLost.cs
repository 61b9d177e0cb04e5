/*
 * Lets managed code call a Java object that implements
 * com.elrevex.android.lost.api.FusedLocationProviderApi, and lets Java calls reach a managed
 * implementation of the same interface. The constructor checks the handle against the interface
 * class, then keeps a global reference to the object's own runtime class in class_ref, which
 * Dispose releases. Each Java method is served by three members: a cached static delegate built by
 * a Get...Handler method, a static n_ callback that wraps raw handles as managed objects and calls
 * the interface method, and an instance method that looks up and caches a JNI method ID on
 * class_ref, packs its arguments into a stack JValue array and calls CallObjectMethod. Every Java
 * method here returns an object, so each managed call ends in GetObject with TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elrevex.android.lost.api']/interface[@name='FusedLocationProviderApi']"
	[global::Android.Runtime.Register ("com/elrevex/android/lost/api/FusedLocationProviderApi", DoNotGenerateAcw=true)]
	class IFusedLocationProviderApiInvoker : global::Java.Lang.Object, global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, taken in the
		/// constructor and set back to zero by Dispose. Every instance method looks up its JNI
		/// method ID on this class, so those lookups resolve against the concrete class rather than
		/// the interface, and they need class_ref to still be set.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the base Java.Lang.Object the concrete runtime class held in class_ref, not the
		/// interface class that java_class_ref holds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: the managed side of the pair is this invoker type itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IFusedLocationProviderApiInvoker); }
		}

		/// <summary>
		/// Hides the base static GetObject so a caller going through this invoker gets the
		/// interface type back. The base generic GetObject returns the managed object for the
		/// handle, and transfer states whether the caller's JNI reference is handed over or stays
		/// with the caller.
		/// </summary>
		public static new global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor stores the handle,
		/// so a handle of the wrong Java type is rejected before any wrapper takes it. On success
		/// the same handle is passed through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class in java_class_ref, so any Java class
			// implementing FusedLocationProviderApi passes; under JNI rules a null reference also
			// counts as an instance of any class. For example, a java.lang.String handle fails
			// with a message naming java.lang.String and the expected interface.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.elrevex.android.lost.api.FusedLocationProviderApi"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference first, then lets the base class deal with the wrapped
		/// object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means a second Dispose skips
			// DeleteGlobalRef, so the same global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs last so the base cleanup happens after this class's own JNI reference is gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle passes through Validate before the base constructor sees it; transfer is
		/// forwarded unchanged, so the base decides from it whether this wrapper now owns the
		/// reference.
		/// </summary>
		public IFusedLocationProviderApiInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// By this point the base constructor has set Handle. GetObjectClass yields a local
			// reference to the object's runtime class, which may be any class implementing the
			// interface.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is valid only in the current native frame on the current thread,
			// so it is promoted to a global reference that outlives this constructor and can be
			// used by later calls on any thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The global reference does not depend on the local one, so the local one is freed at
			// once rather than held until the frame unwinds.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so it is resolved once when the type is first initialized and shared by all
		/// instances; only Validate reads it. The name uses JNI's slash-separated form rather than
		/// Java's dotted form.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/elrevex/android/lost/api/FusedLocationProviderApi");

		/// <summary>
		/// Cached delegate for Java's getLastLocation callback; null until the handler getter first
		/// runs, then reused for every later request.
		/// </summary>
		static Delegate cb_getLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_;
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetLastLocation so a managed exception thrown
		/// during the callback is handled at the JNI boundary instead of unwinding through Java
		/// frames. The Func shape follows the JNI native shape: environment pointer, receiver
		/// handle, one handle per Java argument, handle result; one Java argument gives three
		/// IntPtr inputs plus the result.
		/// </summary>
		static Delegate GetGetLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_Handler ()
		{
			if (cb_getLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_ == null)
				cb_getLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_);
			return cb_getLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_;
		}

		/// <summary>
		/// Java-to-managed path: native__this stands for a managed implementation of the interface,
		/// so GetObject returns that managed object and its GetLastLocation runs. DoNotTransfer
		/// leaves both incoming handles owned by the JNI caller, which frees them after the call.
		/// </summary>
		static IntPtr n_GetLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The client handle is wrapped as ILostApiClient, so the managed implementation
			// receives a managed object instead of a raw handle.
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A JNI native method must return a reference the caller can own, so ToLocalJniHandle
			// turns the managed Location into a fresh local reference handed back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLastLocation (p0));
			return __ret;
		}

		/// <summary>
		/// Per-instance cache for getLastLocation's method ID; IntPtr.Zero means it has not been
		/// looked up yet. It is per instance because it is resolved on this instance's class_ref.
		/// </summary>
		IntPtr id_getLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_;
		/// <summary>
		/// Managed-to-Java path: calls getLastLocation on the wrapped object with the client and
		/// wraps the returned android.location.Location.
		/// </summary>
		public unsafe global::Android.Locations.Location GetLastLocation (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0)
		{
			// Looked up on the first call only; a JNI method ID stays valid while its class is
			// loaded, and the global class_ref keeps the class loaded for this wrapper's lifetime.
			if (id_getLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_ == IntPtr.Zero)
				id_getLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_ = JNIEnv.GetMethodID (class_ref, "getLastLocation", "(Lcom/elrevex/android/lost/api/LostApiClient;)Landroid/location/Location;");
			// Stack memory is enough because JNI reads the arguments only during the call, and it
			// is released when the method returns.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries p0's JNI handle; p0 is still referenced by this method, so the
			// handle stays alive until CallObjectMethod returns.
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a local reference; TransferLocalRef lets GetObject take
			// that reference over and release it, so repeated calls do not pile up local
			// references.
			return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getLastLocation_Lcom_elrevex_android_lost_api_LostApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for getLocationAvailability, created and reused the same way as the
		/// getLastLocation one.
		/// </summary>
		static Delegate cb_getLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_;
		static Delegate GetGetLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_Handler ()
		{
			if (cb_getLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_ == null)
				cb_getLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_);
			return cb_getLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_;
		}

		/// <summary>
		/// Same steps as n_GetLastLocation, but the managed result is a LocationAvailability, a
		/// Java class from the same package, returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLocationAvailability (p0));
			return __ret;
		}

		/// <summary>
		/// Has its own slot because a method ID belongs to one Java method; sharing a slot with
		/// another method would call the wrong one.
		/// </summary>
		IntPtr id_getLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_;
		/// <summary>
		/// Calls getLocationAvailability and wraps the returned
		/// com.elrevex.android.lost.api.LocationAvailability. The descriptor below must name that
		/// return class exactly or the method-ID lookup fails.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.LocationAvailability GetLocationAvailability (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0)
		{
			if (id_getLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_ == IntPtr.Zero)
				id_getLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_ = JNIEnv.GetMethodID (class_ref, "getLocationAvailability", "(Lcom/elrevex/android/lost/api/LostApiClient;)Lcom/elrevex/android/lost/api/LocationAvailability;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result's local reference is taken over by GetObject, as in GetLastLocation.
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationAvailability> (JNIEnv.CallObjectMethod (Handle, id_getLocationAvailability_Lcom_elrevex_android_lost_api_LostApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// First of three removeLocationUpdates overloads. Each has its own delegate and method-ID
		/// fields, because Java tells overloads with the same name apart only by their signature
		/// descriptor.
		/// </summary>
		static Delegate cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_;
		static Delegate GetRemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_ == null)
				cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_);
			return cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Both arguments arrive as handles and are wrapped as ILostApiClient and PendingIntent;
		/// the static type of p1 makes C# pick the PendingIntent overload of RemoveLocationUpdates.
		/// </summary>
		static IntPtr n_RemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent p1 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The PendingResult from the managed implementation goes back to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveLocationUpdates (p0, p1));
			return __ret;
		}

		IntPtr id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_;
		/// <summary>
		/// Removes updates that were registered with a PendingIntent and wraps the PendingResult
		/// Java returns.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult RemoveLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Android.App.PendingIntent p1)
		{
			// Reading the descriptor: inside the parentheses are the parameters, LostApiClient
			// then PendingIntent, each written as L...; and after the closing parenthesis comes
			// the PendingResult return type. That parameter list is what separates this method ID
			// from the other two removeLocationUpdates overloads.
			if (id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "removeLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;");
			// Two slots, filled in descriptor order: client first, then the intent.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_app_PendingIntent_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the LocationCallback overload of removeLocationUpdates.
		/// </summary>
		static Delegate cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_;
		static Delegate GetRemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_Handler ()
		{
			if (cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_ == null)
				cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_);
			return cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_;
		}

		/// <summary>
		/// Same steps as the PendingIntent callback except that p1 is wrapped as ILocationCallback,
		/// which selects the callback overload of RemoveLocationUpdates.
		/// </summary>
		static IntPtr n_RemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILocationCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILocationCallback> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveLocationUpdates (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Separate from the PendingIntent overload's slot, since the two overloads resolve to
		/// different Java method IDs.
		/// </summary>
		IntPtr id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_;
		/// <summary>
		/// Removes updates that were registered with a LocationCallback.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult RemoveLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.ILocationCallback p1)
		{
			// The descriptor names LocationCallback as the second parameter; the managed parameter
			// type and the descriptor have to change together, or the call binds to another
			// overload or the lookup fails.
			if (id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_ == IntPtr.Zero)
				id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_ = JNIEnv.GetMethodID (class_ref, "removeLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationCallback;)Lcom/elrevex/android/lost/api/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The callback goes in the second slot, matching its place in the descriptor.
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationCallback_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the LocationListener overload of removeLocationUpdates.
		/// </summary>
		static Delegate cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_;
		static Delegate GetRemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_Handler ()
		{
			if (cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_ == null)
				cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_);
			return cb_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_;
		}

		/// <summary>
		/// p1 is wrapped as ILocationListener, which routes the call to the listener overload of
		/// the managed implementation.
		/// </summary>
		static IntPtr n_RemoveLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILocationListener p1 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILocationListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveLocationUpdates (p0, p1));
			return __ret;
		}

		IntPtr id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_;
		/// <summary>
		/// Removes updates that were registered with a LocationListener.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult RemoveLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.ILocationListener p1)
		{
			// Third and last removeLocationUpdates descriptor, told apart from the other two only
			// by the LocationListener parameter.
			if (id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_ == IntPtr.Zero)
				id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_ = JNIEnv.GetMethodID (class_ref, "removeLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationListener;)Lcom/elrevex/android/lost/api/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_removeLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the three-argument requestLocationUpdates that takes a PendingIntent.
		/// Three Java arguments give five IntPtr inputs and one result, so the Func has six type
		/// arguments.
		/// </summary>
		static Delegate cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_;
		static Delegate GetRequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_ == null)
				cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_);
			return cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Three handles are wrapped in order: client, request and intent. LocationRequest is
		/// wrapped through its class type, while the client is wrapped through its interface type.
		/// </summary>
		static IntPtr n_RequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.LocationRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationRequest> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent p2 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The static types of p1 and p2 select the PendingIntent overload among the
			// three-argument RequestLocationUpdates methods.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestLocationUpdates (p0, p1, p2));
			return __ret;
		}

		IntPtr id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_;
		/// <summary>
		/// Requests updates under the given LocationRequest, delivered through a PendingIntent, and
		/// wraps the PendingResult.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult RequestLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.LocationRequest p1, global::Android.App.PendingIntent p2)
		{
			// Four requestLocationUpdates overloads share this Java name; this descriptor's
			// parameter list, ending in PendingIntent, picks this one.
			if (id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "requestLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationRequest;Landroid/app/PendingIntent;)Lcom/elrevex/android/lost/api/PendingResult;");
			// The slot count must equal the descriptor's parameter count, here three, in the order
			// client, request, intent.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Landroid_app_PendingIntent_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the four-argument overload with a LocationCallback and a Looper; its
		/// Func has seven type arguments: environment, receiver, four argument handles and the
		/// result.
		/// </summary>
		static Delegate cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_;
		static Delegate GetRequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_Handler ()
		{
			if (cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_ == null)
				cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_);
			return cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_;
		}

		/// <summary>
		/// Four handles are wrapped: client, request, callback and Looper, each left owned by the
		/// JNI caller.
		/// </summary>
		static IntPtr n_RequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.LocationRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationRequest> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILocationCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILocationCallback> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Looper is Android's own Android.OS.Looper binding and is wrapped like any other Java
			// object.
			global::Android.OS.Looper p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestLocationUpdates (p0, p1, p2, p3));
			return __ret;
		}

		IntPtr id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_;
		/// <summary>
		/// Requests updates for a LocationCallback and passes the given Looper through to Java
		/// unchanged.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult RequestLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.LocationRequest p1, global::Com.Elrevex.Android.Lost.Api.ILocationCallback p2, global::Android.OS.Looper p3)
		{
			// The descriptor lists LocationCallback then Looper after the request, which separates
			// it from the listener-plus-Looper overload.
			if (id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_ == IntPtr.Zero)
				id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_ = JNIEnv.GetMethodID (class_ref, "requestLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationRequest;Lcom/elrevex/android/lost/api/LocationCallback;Landroid/os/Looper;)Lcom/elrevex/android/lost/api/PendingResult;");
			// Four slots for the four descriptor parameters, the Looper last.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationCallback_Landroid_os_Looper_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the three-argument overload with a LocationListener and no Looper.
		/// </summary>
		static Delegate cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_;
		static Delegate GetRequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Handler ()
		{
			if (cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_ == null)
				cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_);
			return cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_;
		}

		/// <summary>
		/// Has the same parameter count as the PendingIntent overload; on the managed side only the
		/// ILocationListener type of p2 tells the two apart.
		/// </summary>
		static IntPtr n_RequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.LocationRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationRequest> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILocationListener p2 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILocationListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestLocationUpdates (p0, p1, p2));
			return __ret;
		}

		IntPtr id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_;
		/// <summary>
		/// Requests updates for a LocationListener with no Looper argument.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult RequestLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.LocationRequest p1, global::Com.Elrevex.Android.Lost.Api.ILocationListener p2)
		{
			// The third parameter in this descriptor is LocationListener, where the PendingIntent
			// overload has PendingIntent.
			if (id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_ == IntPtr.Zero)
				id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_ = JNIEnv.GetMethodID (class_ref, "requestLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationRequest;Lcom/elrevex/android/lost/api/LocationListener;)Lcom/elrevex/android/lost/api/PendingResult;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the overload with a LocationListener and a Looper.
		/// </summary>
		static Delegate cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_;
		static Delegate GetRequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_Handler ()
		{
			if (cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_ == null)
				cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_);
			return cb_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_;
		}

		/// <summary>
		/// Four handles: the third is wrapped as ILocationListener and the fourth as Looper,
		/// mirroring the callback-plus-Looper version.
		/// </summary>
		static IntPtr n_RequestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.LocationRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationRequest> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILocationListener p2 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILocationListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Looper p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestLocationUpdates (p0, p1, p2, p3));
			return __ret;
		}

		IntPtr id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_;
		/// <summary>
		/// Requests updates for a LocationListener and passes the given Looper through to Java.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult RequestLocationUpdates (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Com.Elrevex.Android.Lost.Api.LocationRequest p1, global::Com.Elrevex.Android.Lost.Api.ILocationListener p2, global::Android.OS.Looper p3)
		{
			if (id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_ == IntPtr.Zero)
				id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_ = JNIEnv.GetMethodID (class_ref, "requestLocationUpdates", "(Lcom/elrevex/android/lost/api/LostApiClient;Lcom/elrevex/android/lost/api/LocationRequest;Lcom/elrevex/android/lost/api/LocationListener;Landroid/os/Looper;)Lcom/elrevex/android/lost/api/PendingResult;");
			// Four slots, in the descriptor's order: client, request, listener, Looper.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_requestLocationUpdates_Lcom_elrevex_android_lost_api_LostApiClient_Lcom_elrevex_android_lost_api_LocationRequest_Lcom_elrevex_android_lost_api_LocationListener_Landroid_os_Looper_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setMockLocation.
		/// </summary>
		static Delegate cb_setMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_;
		static Delegate GetSetMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_Handler ()
		{
			if (cb_setMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_ == null)
				cb_setMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_);
			return cb_setMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_;
		}

		/// <summary>
		/// p1 is wrapped as Android.Locations.Location, the binding for android.location.Location
		/// named in the descriptor.
		/// </summary>
		static IntPtr n_SetMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p1 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMockLocation (p0, p1));
			return __ret;
		}

		IntPtr id_setMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_;
		/// <summary>
		/// Passes a Location to the Java setMockLocation for the given client and wraps the
		/// PendingResult.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult SetMockLocation (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Android.Locations.Location p1)
		{
			// The Location parameter appears in the descriptor as Landroid/location/Location; in
			// slash-separated form.
			if (id_setMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_ == IntPtr.Zero)
				id_setMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setMockLocation", "(Lcom/elrevex/android/lost/api/LostApiClient;Landroid/location/Location;)Lcom/elrevex/android/lost/api/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_setMockLocation_Lcom_elrevex_android_lost_api_LostApiClient_Landroid_location_Location_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setMockMode. Its Func takes a bool as the fourth input because the
		/// Java parameter is a primitive boolean, not an object handle.
		/// </summary>
		static Delegate cb_setMockMode_Lcom_elrevex_android_lost_api_LostApiClient_Z;
		static Delegate GetSetMockMode_Lcom_elrevex_android_lost_api_LostApiClient_ZHandler ()
		{
			if (cb_setMockMode_Lcom_elrevex_android_lost_api_LostApiClient_Z == null)
				cb_setMockMode_Lcom_elrevex_android_lost_api_LostApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetMockMode_Lcom_elrevex_android_lost_api_LostApiClient_Z);
			return cb_setMockMode_Lcom_elrevex_android_lost_api_LostApiClient_Z;
		}

		/// <summary>
		/// p1 arrives as a plain value, so unlike the object arguments it needs no GetObject call;
		/// only the receiver and p0 are resolved from handles.
		/// </summary>
		static IntPtr n_SetMockMode_Lcom_elrevex_android_lost_api_LostApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMockMode (p0, p1));
			return __ret;
		}

		IntPtr id_setMockMode_Lcom_elrevex_android_lost_api_LostApiClient_Z;
		/// <summary>
		/// Calls setMockMode with a client and a boolean and wraps the PendingResult.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult SetMockMode (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, bool p1)
		{
			// Z is JNI's descriptor code for boolean; primitive parameters use one-letter codes
			// instead of the L...; object form.
			if (id_setMockMode_Lcom_elrevex_android_lost_api_LostApiClient_Z == IntPtr.Zero)
				id_setMockMode_Lcom_elrevex_android_lost_api_LostApiClient_Z = JNIEnv.GetMethodID (class_ref, "setMockMode", "(Lcom/elrevex/android/lost/api/LostApiClient;Z)Lcom/elrevex/android/lost/api/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// JValue's bool constructor fills the boolean field rather than a handle, matching the
			// Z in the descriptor.
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_setMockMode_Lcom_elrevex_android_lost_api_LostApiClient_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setMockTrace.
		/// </summary>
		static Delegate cb_setMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_;
		static Delegate GetSetMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_Handler ()
		{
			if (cb_setMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_ == null)
				cb_setMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_);
			return cb_setMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_;
		}

		/// <summary>
		/// p1 is wrapped as Java.IO.File, the binding for the java.io.File named in the descriptor.
		/// </summary>
		static IntPtr n_SetMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.IFusedLocationProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.ILostApiClient> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMockTrace (p0, p1));
			return __ret;
		}

		IntPtr id_setMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_;
		/// <summary>
		/// Passes a File to the Java setMockTrace for the given client and wraps the PendingResult.
		/// </summary>
		public unsafe global::Com.Elrevex.Android.Lost.Api.PendingResult SetMockTrace (global::Com.Elrevex.Android.Lost.Api.ILostApiClient p0, global::Java.IO.File p1)
		{
			// Looked up on first use like the other method IDs, here with java.io.File as the
			// second parameter.
			if (id_setMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_ == IntPtr.Zero)
				id_setMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "setMockTrace", "(Lcom/elrevex/android/lost/api/LostApiClient;Ljava/io/File;)Lcom/elrevex/android/lost/api/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// As with every call here, the returned local reference is handed to GetObject with
			// TransferLocalRef, which releases it after wrapping.
			return global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_setMockTrace_Lcom_elrevex_android_lost_api_LostApiClient_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

}
