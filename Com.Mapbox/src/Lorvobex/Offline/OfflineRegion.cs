/*
 * Wraps a Java offline-region object for C#. Its methods read the region's metadata bytes, set its
 * observer, download state and inactive-message flag, and start a delete whose outcome is reported
 * through a callback. Two nested interfaces carry Java's notifications: a delete callback with
 * success and error methods, and an observer with status, error and tile-count-limit methods. Each
 * Java method ID is looked up on its first call and cached in a field. Java reaches managed
 * implementations through static n_ entry points named in the Register attributes, and invoker
 * classes wrap Java-side implementations so managed code can call them.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Offline {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegion']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/offline/OfflineRegion", DoNotGenerateAcw=true)]
	public sealed class OfflineRegion : global::Java.Lang.Object {
		/// <summary>
		/// Class handle cache; zero until class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// This FindClass overload performs the lookup only while the ref field is zero,
				// and returns the cached handle after that.
				return JNIEnv.FindClass ("com/mapbox/lorvobex/offline/OfflineRegion", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and managed type this wrapper binds, for use by the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OfflineRegion); }
		}

		/// <summary>
		/// Instances come only from existing Java references, such as the regions handed to the
		/// list and create callbacks.
		/// </summary>
		internal OfflineRegion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegion']/field[@name='STATE_ACTIVE']"
		[Register ("STATE_ACTIVE")]
		public const int StateActive = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegion']/field[@name='STATE_INACTIVE']"
		[Register ("STATE_INACTIVE")]
		public const int StateInactive = (int) 0;

		/// <summary>
		/// Cache for the delete method ID.
		/// </summary>
		static IntPtr id_delete_Lcom_mapbox_lorvobex_offline_OfflineRegion_OfflineRegionDeleteCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegion']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.offline.OfflineRegion.OfflineRegionDeleteCallback']]"
		[Register ("delete", "(Lcom/mapbox/lorvobex/offline/OfflineRegion$OfflineRegionDeleteCallback;)V", "")]
		public unsafe void Delete (global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionDeleteCallback p0)
		{
			// IntPtr.Zero means not yet resolved. The signature string must match the Java method
			// exactly, or GetMethodID fails.
			if (id_delete_Lcom_mapbox_lorvobex_offline_OfflineRegion_OfflineRegionDeleteCallback_ == IntPtr.Zero)
				id_delete_Lcom_mapbox_lorvobex_offline_OfflineRegion_OfflineRegionDeleteCallback_ = JNIEnv.GetMethodID (class_ref, "delete", "(Lcom/mapbox/lorvobex/offline/OfflineRegion$OfflineRegionDeleteCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Returns void; success or failure is reported only through p0's OnDelete or OnError.
			JNIEnv.CallVoidMethod (Handle, id_delete_Lcom_mapbox_lorvobex_offline_OfflineRegion_OfflineRegionDeleteCallback_, __args);
		}

		/// <summary>
		/// Cache for the getMetadata method ID.
		/// </summary>
		static IntPtr id_getMetadata;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegion']/method[@name='getMetadata' and count(parameter)=0]"
		[Register ("getMetadata", "()[B", "")]
		public unsafe byte[] GetMetadata ()
		{
			if (id_getMetadata == IntPtr.Zero)
				id_getMetadata = JNIEnv.GetMethodID (class_ref, "getMetadata", "()[B");
			// CallObjectMethod returns a reference to a Java byte array, and GetArray<byte> copies
			// its contents into a new managed array, so edits to the result are not written back
			// to Java.
			return JNIEnv.GetArray<byte> (JNIEnv.CallObjectMethod (Handle, id_getMetadata));
		}

		/// <summary>
		/// Cache for the setDeliverInactiveMessages method ID.
		/// </summary>
		static IntPtr id_setDeliverInactiveMessages_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegion']/method[@name='setDeliverInactiveMessages' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDeliverInactiveMessages", "(Z)V", "")]
		public unsafe void SetDeliverInactiveMessages (bool p0)
		{
			if (id_setDeliverInactiveMessages_Z == IntPtr.Zero)
				id_setDeliverInactiveMessages_Z = JNIEnv.GetMethodID (class_ref, "setDeliverInactiveMessages", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is packed as a JNI boolean, matching the Z in the signature.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setDeliverInactiveMessages_Z, __args);
		}

		/// <summary>
		/// Cache for the setDownloadState method ID.
		/// </summary>
		static IntPtr id_setDownloadState_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegion']/method[@name='setDownloadState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDownloadState", "(I)V", "")]
		public unsafe void SetDownloadState (int p0)
		{
			if (id_setDownloadState_I == IntPtr.Zero)
				id_setDownloadState_I = JNIEnv.GetMethodID (class_ref, "setDownloadState", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int is passed unchanged. The class declares StateInactive as 0 and StateActive
			// as 1, but nothing here checks that p0 is one of them.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setDownloadState_I, __args);
		}

		/// <summary>
		/// Cache for the setObserver method ID.
		/// </summary>
		static IntPtr id_setObserver_Lcom_mapbox_lorvobex_offline_OfflineRegion_OfflineRegionObserver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegion']/method[@name='setObserver' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.offline.OfflineRegion.OfflineRegionObserver']]"
		[Register ("setObserver", "(Lcom/mapbox/lorvobex/offline/OfflineRegion$OfflineRegionObserver;)V", "")]
		public unsafe void SetObserver (global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionObserver p0)
		{
			if (id_setObserver_Lcom_mapbox_lorvobex_offline_OfflineRegion_OfflineRegionObserver_ == IntPtr.Zero)
				id_setObserver_Lcom_mapbox_lorvobex_offline_OfflineRegion_OfflineRegionObserver_ = JNIEnv.GetMethodID (class_ref, "setObserver", "(Lcom/mapbox/lorvobex/offline/OfflineRegion$OfflineRegionObserver;)V");
			JValue* __args = stackalloc JValue [1];
			// The observer is passed as its Java reference. A managed implementation then receives
			// status, error and tile-limit notifications through the n_ entry points of the
			// observer interface.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setObserver_Lcom_mapbox_lorvobex_offline_OfflineRegion_OfflineRegionObserver_, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineRegion.OfflineRegionDeleteCallback']"
		[Register ("com/mapbox/lorvobex/offline/OfflineRegion$OfflineRegionDeleteCallback", "", "Com.Mapbox.Lorvobex.Offline.OfflineRegion/IOfflineRegionDeleteCallbackInvoker")]
		public interface IOfflineRegionDeleteCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineRegion.OfflineRegionDeleteCallback']/method[@name='onDelete' and count(parameter)=0]"
			[Register ("onDelete", "()V", "GetOnDeleteHandler:Com.Mapbox.Lorvobex.Offline.OfflineRegion/IOfflineRegionDeleteCallbackInvoker, LorvoBex")]
			void OnDelete ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineRegion.OfflineRegionDeleteCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler:Com.Mapbox.Lorvobex.Offline.OfflineRegion/IOfflineRegionDeleteCallbackInvoker, LorvoBex")]
			void OnError (string p0);
		}

		/// <summary>
		/// Wraps a Java object that implements OfflineRegionDeleteCallback so managed code can call
		/// its onDelete and onError methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/offline/OfflineRegion$OfflineRegionDeleteCallback", DoNotGenerateAcw=true)]
		internal class IOfflineRegionDeleteCallbackInvoker : global::Java.Lang.Object, IOfflineRegionDeleteCallback {

			/// <summary>
			/// Interface class handle, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/offline/OfflineRegion$OfflineRegionDeleteCallback");
			/// <summary>
			/// Global reference to the wrapped object's runtime class. The per-instance method IDs
			/// are resolved against it.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOfflineRegionDeleteCallbackInvoker); }
			}

			/// <summary>
			/// Returns the managed object for a Java handle, typed as the delete-callback
			/// interface.
			/// </summary>
			public static IOfflineRegionDeleteCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOfflineRegionDeleteCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle, so a mismatched object
				// throws InvalidCastException instead of producing a wrapper.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.offline.OfflineRegion.OfflineRegionDeleteCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global reference only if one is held, then zeroes it, so a repeated
				// Dispose is a no-op for this field.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOfflineRegionDeleteCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it outlives this native
				// frame, then the local copy is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the onDelete delegate, built once and kept reachable by this static field.
			/// </summary>
			static Delegate cb_onDelete;
#pragma warning disable 0169
			static Delegate GetOnDeleteHandler ()
			{
				// onDelete takes no Java arguments, so the delegate has only the JNI environment
				// and this-handle parameters.
				if (cb_onDelete == null)
					cb_onDelete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDelete);
				return cb_onDelete;
			}

			static void n_OnDelete (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed callback behind native__this without taking ownership, then
				// calls the C# OnDelete.
				global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionDeleteCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionDeleteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDelete ();
			}
#pragma warning restore 0169

			IntPtr id_onDelete;
			public unsafe void OnDelete ()
			{
				if (id_onDelete == IntPtr.Zero)
					id_onDelete = JNIEnv.GetMethodID (class_ref, "onDelete", "()V");
				// No arguments, so the call passes no JValue array.
				JNIEnv.CallVoidMethod (Handle, id_onDelete);
			}

			static Delegate cb_onError_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_String_Handler ()
			{
				// Builds the onError delegate on the first request and returns the cached one
				// afterwards.
				if (cb_onError_Ljava_lang_String_ == null)
					cb_onError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_String_);
				return cb_onError_Ljava_lang_String_;
			}

			static void n_OnError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionDeleteCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionDeleteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java message to a managed string; the JNI reference stays owned by
				// the caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onError_Ljava_lang_String_;
			public unsafe void OnError (string p0)
			{
				if (id_onError_Ljava_lang_String_ == IntPtr.Zero)
					id_onError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;)V");
				// The temporary Java string is deleted in the finally block even if onError
				// throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineRegion.OfflineRegionObserver']"
		[Register ("com/mapbox/lorvobex/offline/OfflineRegion$OfflineRegionObserver", "", "Com.Mapbox.Lorvobex.Offline.OfflineRegion/IOfflineRegionObserverInvoker")]
		public interface IOfflineRegionObserver : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineRegion.OfflineRegionObserver']/method[@name='mapboxTileCountLimitExceeded' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("mapboxTileCountLimitExceeded", "(J)V", "GetMapboxTileCountLimitExceeded_JHandler:Com.Mapbox.Lorvobex.Offline.OfflineRegion/IOfflineRegionObserverInvoker, LorvoBex")]
			void MapboxTileCountLimitExceeded (long p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineRegion.OfflineRegionObserver']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.offline.OfflineRegionError']]"
			[Register ("onError", "(Lcom/mapbox/lorvobex/offline/OfflineRegionError;)V", "GetOnError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_Handler:Com.Mapbox.Lorvobex.Offline.OfflineRegion/IOfflineRegionObserverInvoker, LorvoBex")]
			void OnError (global::Com.Mapbox.Lorvobex.Offline.OfflineRegionError p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineRegion.OfflineRegionObserver']/method[@name='onStatusChanged' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.offline.OfflineRegionStatus']]"
			[Register ("onStatusChanged", "(Lcom/mapbox/lorvobex/offline/OfflineRegionStatus;)V", "GetOnStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_Handler:Com.Mapbox.Lorvobex.Offline.OfflineRegion/IOfflineRegionObserverInvoker, LorvoBex")]
			void OnStatusChanged (global::Com.Mapbox.Lorvobex.Offline.OfflineRegionStatus p0);
		}

		/// <summary>
		/// Wraps a Java object that implements OfflineRegionObserver, so managed code can forward
		/// status, error and tile-limit notifications to it.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/offline/OfflineRegion$OfflineRegionObserver", DoNotGenerateAcw=true)]
		internal class IOfflineRegionObserverInvoker : global::Java.Lang.Object, IOfflineRegionObserver {

			/// <summary>
			/// Interface class handle, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/offline/OfflineRegion$OfflineRegionObserver");
			/// <summary>
			/// Global reference to the wrapped object's class, taken in the constructor and freed
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOfflineRegionObserverInvoker); }
			}

			public static IOfflineRegionObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOfflineRegionObserver> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException, naming the actual class, when the handle's object
				// does not implement OfflineRegionObserver.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.offline.OfflineRegion.OfflineRegionObserver"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference once and zeroes it, then lets the base release
				// the object handle.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOfflineRegionObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Same ordering as the other invokers: look up the class, take a global reference,
				// delete the local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_mapboxTileCountLimitExceeded_J;
#pragma warning disable 0169
			static Delegate GetMapboxTileCountLimitExceeded_JHandler ()
			{
				// The delegate's third parameter is a long, because the Java argument is a
				// primitive long (J) rather than an object reference.
				if (cb_mapboxTileCountLimitExceeded_J == null)
					cb_mapboxTileCountLimitExceeded_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_MapboxTileCountLimitExceeded_J);
				return cb_mapboxTileCountLimitExceeded_J;
			}

			static void n_MapboxTileCountLimitExceeded_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// The long argument arrives by value and needs no conversion; only native__this is
				// mapped to its managed object.
				global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionObserver __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.MapboxTileCountLimitExceeded (p0);
			}
#pragma warning restore 0169

			IntPtr id_mapboxTileCountLimitExceeded_J;
			public unsafe void MapboxTileCountLimitExceeded (long p0)
			{
				if (id_mapboxTileCountLimitExceeded_J == IntPtr.Zero)
					id_mapboxTileCountLimitExceeded_J = JNIEnv.GetMethodID (class_ref, "mapboxTileCountLimitExceeded", "(J)V");
				// A single long slot, matching the J in the signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_mapboxTileCountLimitExceeded_J, __args);
			}

			static Delegate cb_onError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_;
#pragma warning disable 0169
			static Delegate GetOnError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_Handler ()
			{
				// Builds the error delegate on the first request. Its argument is an
				// OfflineRegionError object rather than a string.
				if (cb_onError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_ == null)
					cb_onError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_);
				return cb_onError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_;
			}

			static void n_OnError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionObserver __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java error object with DoNotTransfer, because the reference belongs to
				// the JNI call frame.
				global::Com.Mapbox.Lorvobex.Offline.OfflineRegionError p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineRegionError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_;
			public unsafe void OnError (global::Com.Mapbox.Lorvobex.Offline.OfflineRegionError p0)
			{
				if (id_onError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_ == IntPtr.Zero)
					id_onError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/mapbox/lorvobex/offline/OfflineRegionError;)V");
				// Passes the error wrapper's Java reference straight through; no temporary
				// reference is created, so there is nothing to free afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_mapbox_lorvobex_offline_OfflineRegionError_, __args);
			}

			static Delegate cb_onStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_;
#pragma warning disable 0169
			static Delegate GetOnStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_Handler ()
			{
				// Builds the status-change delegate once and caches it in the static field.
				if (cb_onStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_ == null)
					cb_onStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_);
				return cb_onStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_;
			}

			static void n_OnStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionObserver __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineRegion.IOfflineRegionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java status object without taking ownership before handing it to the
				// managed observer.
				global::Com.Mapbox.Lorvobex.Offline.OfflineRegionStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineRegionStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnStatusChanged (p0);
			}
#pragma warning restore 0169

			IntPtr id_onStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_;
			public unsafe void OnStatusChanged (global::Com.Mapbox.Lorvobex.Offline.OfflineRegionStatus p0)
			{
				if (id_onStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_ == IntPtr.Zero)
					id_onStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_ = JNIEnv.GetMethodID (class_ref, "onStatusChanged", "(Lcom/mapbox/lorvobex/offline/OfflineRegionStatus;)V");
				// One object argument: the status wrapper's Java reference, passed to the wrapped
				// observer's onStatusChanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onStatusChanged_Lcom_mapbox_lorvobex_offline_OfflineRegionStatus_, __args);
			}
		}
	}
}
