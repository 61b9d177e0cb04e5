/*
 * Wraps a Java object implementing GCardType so managed code can read its category, description,
 * id, name and notifications and look up a notification by type through JNI. Static callbacks let
 * Java call a managed implementation of the same interface. The handle is type-checked on
 * construction, its runtime class is pinned as a global reference, and method IDs are resolved
 * against that class on first use and cached per wrapper. Strings cross the boundary as copies:
 * Java strings become managed strings coming in, and new Java strings are created going out.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardType']"
	[global::Android.Runtime.RegisterAttribute ("com/belrovo/android/api/GCardType", DoNotGenerateAcw=true)]
	internal class IGCardTypeInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGCardType {
		/// <summary>
		/// Interface class handle drawn from _members; within this class it is read only by
		/// Validate to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Reports the runtime class held in class_ref, the same class against which every method
		/// ID here is looked up.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this wrapper; set in the constructor and deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed replacement for the base GetObject; passing TransferLocalRef hands the handle's
		/// reference to the resulting wrapper.
		/// </summary>
		public static new global::com.belrovo.android.api.IGCardType GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardType> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// If the object is not an instance of GCardType, construction throws
			// InvalidCastException naming both types before the base class takes the handle.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GCardType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the pinned class reference once and zeroes the field, so repeated Dispose
			// calls do nothing here before the base cleanup runs.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGCardTypeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the
			// constructor's JNI frame, then the local copy is released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCategory;
		/// <summary>
		/// Caches the delegate in a static field, so every instance shares the one created on the
		/// first request.
		/// </summary>
		static Delegate GetGetCategoryHandler ()
		{
			if (cb_getCategory == null)
				cb_getCategory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategory);
			return cb_getCategory;
		}

		static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, hence DoNotTransfer.
			com.belrovo.android.api.IGCardType __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a fresh local reference holding a copy of the managed string.
			return Android.Runtime.JNIEnv.NewString (__this.Category);
		}

		/// <summary>
		/// Method ID cache; zero means getCategory has not yet been looked up on class_ref.
		/// </summary>
		IntPtr id_getCategory;
		public string Category {
			get {
				if (id_getCategory == IntPtr.Zero)
					id_getCategory = JNIEnv.GetMethodID (class_ref, "getCategory", "()Ljava/lang/String;");
				// The returned Java string is copied into a managed string, and TransferLocalRef
				// lets its local reference be released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCategory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDescription;
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGCardType __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.Description);
		}

		IntPtr id_getDescription;
		public string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGCardType __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.Id);
		}

		IntPtr id_getId;
		public string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGCardType __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.Name);
		}

		IntPtr id_getName;
		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNotifications;
		static Delegate GetGetNotificationsHandler ()
		{
			if (cb_getNotifications == null)
				cb_getNotifications = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotifications);
			return cb_getNotifications;
		}

		static IntPtr n_GetNotifications (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.api.IGCardType __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the array object.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Notifications);
		}

		IntPtr id_getNotifications;
		public global::com.belrovo.android.core.GArray Notifications {
			get {
				if (id_getNotifications == IntPtr.Zero)
					id_getNotifications = JNIEnv.GetMethodID (class_ref, "getNotifications", "()Lcom/belrovo/android/core/GArray;");
				// The result is wrapped as GArray, with ownership of the returned local reference
				// moved to the wrapper.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod  (Handle, id_getNotifications), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_findNotificationByType_Ljava_lang_String_;
		static Delegate GetFindNotificationByType_Ljava_lang_String_Handler ()
		{
			if (cb_findNotificationByType_Ljava_lang_String_ == null)
				cb_findNotificationByType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindNotificationByType_Ljava_lang_String_);
			return cb_findNotificationByType_Ljava_lang_String_;
		}

		static IntPtr n_FindNotificationByType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.api.IGCardType __this = global::Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The type string stays owned by the Java caller; only a managed copy is passed on.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FindNotificationByType (p0));
		}

		IntPtr id_findNotificationByType_Ljava_lang_String_;
		public unsafe global::com.belrovo.android.core.GPrimitive FindNotificationByType (string p0)
		{
			if (id_findNotificationByType_Ljava_lang_String_ == IntPtr.Zero)
				id_findNotificationByType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findNotificationByType", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;");
			// The argument string is a local reference created here; it is deleted only after the
			// result has been wrapped, so it is released before returning.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Ownership of the returned local reference passes to the GPrimitive wrapper.
			global::com.belrovo.android.core.GPrimitive __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (JNIEnv.CallObjectMethod  (Handle, id_findNotificationByType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Binds this wrapper to the Java type GCardType; java_class_ref, JniPeerMembers and
		/// ThresholdType all derive from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GCardType", typeof (IGCardTypeInvoker));

	}
}
