/*
 * Exposes a Java place-search request object to C# as three read-only properties: the search term,
 * the location and an attached context object. The invoker wraps an existing Java handle, checks
 * its class, keeps a global reference to its runtime class, and reads each getter through JNI
 * using method IDs looked up on first use. The n_ methods serve the reverse direction: they read a
 * managed implementation's property and return it to Java as a new local reference or, for the
 * term, a new Java string.
 */
using Android.Runtime;
using com.belrovo.android.core;
using System;
using System.Text;
using Java.Interop;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GPlaceSearchRequest']"
	[Register ("com/belrovo/android/api/GPlaceSearchRequest")]
	public interface IGPlaceSearchRequest : IJavaObject, IJavaPeerable, GCommon
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GPlaceSearchRequest']/method[@name='getContext' and count(parameter)=0]"
		[Register ("getContext", "()Ljava/lang/Object;", "GetGetContextHandler:com.belrovo.android.api.IGPlaceSearchRequestInvoker, EnRouteApi.Android")]
		Java.Lang.Object Context { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GPlaceSearchRequest']/method[@name='getLocation' and count(parameter)=0]"
		[Register ("getLocation", "()Lcom/belrovo/android/core/GLatLng;", "GetGetLocationHandler:com.belrovo.android.api.IGPlaceSearchRequestInvoker, EnRouteApi.Android")]
		com.belrovo.android.core.IGLatLng Location { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GPlaceSearchRequest']/method[@name='getSearchTerm' and count(parameter)=0]"
		[Register ("getSearchTerm", "()Ljava/lang/String;", "GetGetSearchTermHandler:com.belrovo.android.api.IGPlaceSearchRequestInvoker, EnRouteApi.Android")]
		string SearchTerm { get; }

	}

	[global::Android.Runtime.Register ("com/belrovo/android/api/GPlaceSearchRequest", DoNotGenerateAcw=true)]
	internal class IGPlaceSearchRequestInvoker : Java.Lang.Object, IGPlaceSearchRequest {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// Global ref to the wrapped object's runtime class. It is made in the constructor, used by
		/// every getter lookup, and freed and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IGPlaceSearchRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGPlaceSearchRequest> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before it is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GPlaceSearchRequest"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGPlaceSearchRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class local ref is promoted to a global ref and then deleted, so class_ref stays
			// valid after this JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Called from Java: returns the managed Context as a new local ref, with the receiver
		/// borrowed.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGPlaceSearchRequest __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Context);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getContext;
		public unsafe global::Java.Lang.Object Context {
			get {
				// The method ID is cached on first read. The returned Object takes over the call's
				// local ref.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGPlaceSearchRequest __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Location);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLocation;
		public unsafe global::com.belrovo.android.core.IGLatLng Location {
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Lcom/belrovo/android/core/GLatLng;");
				// GetObject with TransferLocalRef makes the wrapper the owner of the returned
				// GLatLng ref; a null result stays null.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLatLng> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSearchTerm;
#pragma warning disable 0169
		static Delegate GetGetSearchTermHandler ()
		{
			if (cb_getSearchTerm == null)
				cb_getSearchTerm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchTerm);
			return cb_getSearchTerm;
		}

		static IntPtr n_GetSearchTerm (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGPlaceSearchRequest __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGPlaceSearchRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed string has no Java handle, so a new Java string is created and returned as
			// a local ref.
			IntPtr __ret = JNIEnv.NewString (__this.SearchTerm);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getSearchTerm;
		public unsafe string SearchTerm {
			get {
				if (id_getSearchTerm == IntPtr.Zero)
					id_getSearchTerm = JNIEnv.GetMethodID (class_ref, "getSearchTerm", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed one and, under TransferLocalRef,
				// releases the local ref.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSearchTerm), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by all instances: it gives Validate the interface class and gives ThresholdType
		/// the managed peer type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GPlaceSearchRequest", typeof (IGPlaceSearchRequestInvoker));

	}
}
