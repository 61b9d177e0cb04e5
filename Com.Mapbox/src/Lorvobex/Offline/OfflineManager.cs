/*
 * Exposes a Java offline-region manager to C# through JNI. GetInstance calls a static Java factory
 * with an Android Context, and the returned wrapper forwards CreateOfflineRegion and
 * ListOfflineRegions to the Java object behind Handle. Both calls return void, so their outcomes
 * come back through two nested callback interfaces. A managed implementation of a callback is
 * reached from Java through the static n_ entry points, and a Java-side implementation handed to
 * managed code is wrapped in an invoker class that calls back out through JNI. Every bound method
 * looks up its JNI method ID on its first call, caches it in a field and reuses it afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Offline {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineManager']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/offline/OfflineManager", DoNotGenerateAcw=true)]
	public sealed class OfflineManager : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class handle; it stays IntPtr.Zero until the first read of class_ref
		/// fills it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// This FindClass overload looks the class up only while the ref field is still
				// zero, and returns the stored handle on every later read.
				return JNIEnv.FindClass ("com/mapbox/lorvobex/offline/OfflineManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// binds; the Java.Lang.Object base uses them when resolving calls against this instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Always this exact type; the class is sealed, so no subclass can report a different one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OfflineManager); }
		}

		/// <summary>
		/// Instances are built only from existing Java references, for example by GetInstance;
		/// transfer states whether the wrapper takes over the reference it is given.
		/// </summary>
		internal OfflineManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID cache for createOfflineRegion; it is zero until the first call resolves it.
		/// </summary>
		static IntPtr id_createOfflineRegion_Lcom_mapbox_lorvobex_offline_OfflineRegionDefinition_arrayBLcom_mapbox_lorvobex_offline_OfflineManager_CreateOfflineRegionCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineManager']/method[@name='createOfflineRegion' and count(parameter)=3 and parameter[1][@type='com.mapbox.lorvobex.offline.OfflineRegionDefinition'] and parameter[2][@type='byte[]'] and parameter[3][@type='com.mapbox.lorvobex.offline.OfflineManager.CreateOfflineRegionCallback']]"
		[Register ("createOfflineRegion", "(Lcom/mapbox/lorvobex/offline/OfflineRegionDefinition;[BLcom/mapbox/lorvobex/offline/OfflineManager$CreateOfflineRegionCallback;)V", "")]
		public unsafe void CreateOfflineRegion (global::Com.Mapbox.Lorvobex.Offline.IOfflineRegionDefinition p0, byte[] p1, global::Com.Mapbox.Lorvobex.Offline.OfflineManager.ICreateOfflineRegionCallback p2)
		{
			// IntPtr.Zero means the ID has not been looked up yet. The lookup uses the exact JNI
			// signature, so that string must change if the Java parameters ever change.
			if (id_createOfflineRegion_Lcom_mapbox_lorvobex_offline_OfflineRegionDefinition_arrayBLcom_mapbox_lorvobex_offline_OfflineManager_CreateOfflineRegionCallback_ == IntPtr.Zero)
				id_createOfflineRegion_Lcom_mapbox_lorvobex_offline_OfflineRegionDefinition_arrayBLcom_mapbox_lorvobex_offline_OfflineManager_CreateOfflineRegionCallback_ = JNIEnv.GetMethodID (class_ref, "createOfflineRegion", "(Lcom/mapbox/lorvobex/offline/OfflineRegionDefinition;[BLcom/mapbox/lorvobex/offline/OfflineManager$CreateOfflineRegionCallback;)V");
			// JNI cannot pass a managed array, so the bytes are copied into a new Java byte array,
			// which is held as a local reference until the finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// The three slots follow the Java signature's order: definition, byte array,
				// callback. Reordering them would pass the wrong types to Java.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Calls the instance method on the Java object behind Handle; nothing is returned,
				// so results reach the caller only through p2.
				JNIEnv.CallVoidMethod (Handle, id_createOfflineRegion_Lcom_mapbox_lorvobex_offline_OfflineRegionDefinition_arrayBLcom_mapbox_lorvobex_offline_OfflineManager_CreateOfflineRegionCallback_, __args);
			} finally {
				// Runs even when the Java call throws. The copy-back makes any bytes Java wrote
				// into its array visible in p1, and it must happen before the local reference is
				// deleted. When p1 is null, both steps are skipped.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cache for the static getInstance method ID.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/mapbox/lorvobex/offline/OfflineManager;", "")]
		public static unsafe global::Com.Mapbox.Lorvobex.Offline.OfflineManager GetInstance (global::Android.Content.Context p0)
		{
			// A static method needs GetStaticMethodID, and the call goes through class_ref rather
			// than through an instance handle.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/mapbox/lorvobex/offline/OfflineManager;");
			// One slot holding the Context argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference returned by Java over to the new wrapper,
			// which takes charge of releasing it.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineManager> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the listOfflineRegions method ID.
		/// </summary>
		static IntPtr id_listOfflineRegions_Lcom_mapbox_lorvobex_offline_OfflineManager_ListOfflineRegionsCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineManager']/method[@name='listOfflineRegions' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.offline.OfflineManager.ListOfflineRegionsCallback']]"
		[Register ("listOfflineRegions", "(Lcom/mapbox/lorvobex/offline/OfflineManager$ListOfflineRegionsCallback;)V", "")]
		public unsafe void ListOfflineRegions (global::Com.Mapbox.Lorvobex.Offline.OfflineManager.IListOfflineRegionsCallback p0)
		{
			// Resolved once against class_ref, then reused on every later call.
			if (id_listOfflineRegions_Lcom_mapbox_lorvobex_offline_OfflineManager_ListOfflineRegionsCallback_ == IntPtr.Zero)
				id_listOfflineRegions_Lcom_mapbox_lorvobex_offline_OfflineManager_ListOfflineRegionsCallback_ = JNIEnv.GetMethodID (class_ref, "listOfflineRegions", "(Lcom/mapbox/lorvobex/offline/OfflineManager$ListOfflineRegionsCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// The callback is the only argument and the only channel for the result: either OnList
			// with the regions or OnError with a message.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_listOfflineRegions_Lcom_mapbox_lorvobex_offline_OfflineManager_ListOfflineRegionsCallback_, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineManager.CreateOfflineRegionCallback']"
		[Register ("com/mapbox/lorvobex/offline/OfflineManager$CreateOfflineRegionCallback", "", "Com.Mapbox.Lorvobex.Offline.OfflineManager/ICreateOfflineRegionCallbackInvoker")]
		public interface ICreateOfflineRegionCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineManager.CreateOfflineRegionCallback']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.offline.OfflineRegion']]"
			[Register ("onCreate", "(Lcom/mapbox/lorvobex/offline/OfflineRegion;)V", "GetOnCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_Handler:Com.Mapbox.Lorvobex.Offline.OfflineManager/ICreateOfflineRegionCallbackInvoker, LorvoBex")]
			void OnCreate (global::Com.Mapbox.Lorvobex.Offline.OfflineRegion p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineManager.CreateOfflineRegionCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler:Com.Mapbox.Lorvobex.Offline.OfflineManager/ICreateOfflineRegionCallbackInvoker, LorvoBex")]
			void OnError (string p0);
		}

		/// <summary>
		/// Wraps a Java object that implements CreateOfflineRegionCallback so that managed code can
		/// call it like any C# implementation; the interface's Register attribute names this class
		/// as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/offline/OfflineManager$CreateOfflineRegionCallback", DoNotGenerateAcw=true)]
		internal class ICreateOfflineRegionCallbackInvoker : global::Java.Lang.Object, ICreateOfflineRegionCallback {

			/// <summary>
			/// Handle of the interface class itself. Validate uses it only to type-check incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/offline/OfflineManager$CreateOfflineRegionCallback");
			/// <summary>
			/// Global reference to the runtime class of the wrapped object. The method IDs below
			/// are resolved against it, which is why they are instance fields and not static ones.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Reports the wrapped object's own class, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICreateOfflineRegionCallbackInvoker); }
			}

			/// <summary>
			/// Returns the managed object for a Java handle, typed as the interface.
			/// </summary>
			public static ICreateOfflineRegionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICreateOfflineRegionCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call. A handle whose object does not implement the
			/// interface therefore throws InvalidCastException before any wrapper is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.offline.OfflineManager.CreateOfflineRegionCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and then zeroes it, so a second Dispose does not
			/// delete it again; the base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICreateOfflineRegionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame. Promoting it to a global reference keeps class_ref usable in later
				// calls, and the local copy is deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the delegate built for onCreate; kept in a static field so it is created once
			/// and stays reachable.
			/// </summary>
			static Delegate cb_onCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_;
#pragma warning disable 0169
			/// <summary>
			/// The onCreate Register attribute names this method. The runtime calls it to get the
			/// delegate it binds to the Java native method, building that delegate only on the
			/// first request.
			/// </summary>
			static Delegate GetOnCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_Handler ()
			{
				if (cb_onCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_ == null)
					cb_onCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_);
				return cb_onCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_;
			}

			/// <summary>
			/// Java-to-managed path. It finds the managed object behind native__this and wraps the
			/// region argument with DoNotTransfer, because those references stay owned by the JNI
			/// call; then it invokes the C# OnCreate.
			/// </summary>
			static void n_OnCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Offline.OfflineManager.ICreateOfflineRegionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineManager.ICreateOfflineRegionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Mapbox.Lorvobex.Offline.OfflineRegion p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineRegion> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCreate (p0);
			}
#pragma warning restore 0169

			IntPtr id_onCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_;
			/// <summary>
			/// Managed-to-Java path: forwards the call to the wrapped Java callback through the
			/// cached method ID.
			/// </summary>
			public unsafe void OnCreate (global::Com.Mapbox.Lorvobex.Offline.OfflineRegion p0)
			{
				if (id_onCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_ == IntPtr.Zero)
					id_onCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Lcom/mapbox/lorvobex/offline/OfflineRegion;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onCreate_Lcom_mapbox_lorvobex_offline_OfflineRegion_, __args);
			}

			static Delegate cb_onError_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onError delegate on the first request and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_String_Handler ()
			{
				if (cb_onError_Ljava_lang_String_ == null)
					cb_onError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_String_);
				return cb_onError_Ljava_lang_String_;
			}

			/// <summary>
			/// GetString turns the Java string into a managed string without taking ownership of
			/// the JNI reference.
			/// </summary>
			static void n_OnError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Offline.OfflineManager.ICreateOfflineRegionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineManager.ICreateOfflineRegionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onError_Ljava_lang_String_;
			public unsafe void OnError (string p0)
			{
				if (id_onError_Ljava_lang_String_ == IntPtr.Zero)
					id_onError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;)V");
				// NewString creates a Java string as a local reference. The finally block deletes
				// it even if the Java call throws.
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

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineManager.ListOfflineRegionsCallback']"
		[Register ("com/mapbox/lorvobex/offline/OfflineManager$ListOfflineRegionsCallback", "", "Com.Mapbox.Lorvobex.Offline.OfflineManager/IListOfflineRegionsCallbackInvoker")]
		public interface IListOfflineRegionsCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineManager.ListOfflineRegionsCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler:Com.Mapbox.Lorvobex.Offline.OfflineManager/IListOfflineRegionsCallbackInvoker, LorvoBex")]
			void OnError (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineManager.ListOfflineRegionsCallback']/method[@name='onList' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.offline.OfflineRegion[]']]"
			[Register ("onList", "([Lcom/mapbox/lorvobex/offline/OfflineRegion;)V", "GetOnList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_Handler:Com.Mapbox.Lorvobex.Offline.OfflineManager/IListOfflineRegionsCallbackInvoker, LorvoBex")]
			void OnList (global::Com.Mapbox.Lorvobex.Offline.OfflineRegion[] p0);
		}

		/// <summary>
		/// Same structure as the create-callback invoker, for ListOfflineRegionsCallback: a
		/// Validate check, a per-instance global class reference, and a native entry point plus an
		/// outgoing call for each of onError and onList.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/offline/OfflineManager$ListOfflineRegionsCallback", DoNotGenerateAcw=true)]
		internal class IListOfflineRegionsCallbackInvoker : global::Java.Lang.Object, IListOfflineRegionsCallback {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/offline/OfflineManager$ListOfflineRegionsCallback");
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IListOfflineRegionsCallbackInvoker); }
			}

			public static IListOfflineRegionsCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListOfflineRegionsCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException, naming both the actual class and the expected
				// interface, when the object does not implement ListOfflineRegionsCallback.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.offline.OfflineManager.ListOfflineRegionsCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference once, as in the other invoker.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListOfflineRegionsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the object's class to a global reference, as in the other invoker.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onError_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_String_Handler ()
			{
				if (cb_onError_Ljava_lang_String_ == null)
					cb_onError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_String_);
				return cb_onError_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point for Java's onError on a managed list callback; it converts the message
			/// and calls the C# OnError.
			/// </summary>
			static void n_OnError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Offline.OfflineManager.IListOfflineRegionsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineManager.IListOfflineRegionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onError_Ljava_lang_String_;
			public unsafe void OnError (string p0)
			{
				if (id_onError_Ljava_lang_String_ == IntPtr.Zero)
					id_onError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;)V");
				// The local Java string is deleted in the finally block, whatever the outcome of
				// the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_onList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onList delegate on the first request and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetOnList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_Handler ()
			{
				if (cb_onList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_ == null)
					cb_onList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_);
				return cb_onList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_;
			}

			/// <summary>
			/// GetArray builds a managed OfflineRegion[] from the Java array argument. After the
			/// handler runs, CopyArray writes its elements back, so any replacements OnList makes
			/// are seen on the Java side. A null array skips the copy.
			/// </summary>
			static void n_OnList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Offline.OfflineManager.IListOfflineRegionsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Offline.OfflineManager.IListOfflineRegionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Mapbox.Lorvobex.Offline.OfflineRegion[] p0 = JNIEnv.GetArray<global::Com.Mapbox.Lorvobex.Offline.OfflineRegion> (native_p0);
				__this.OnList (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			IntPtr id_onList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_;
			/// <summary>
			/// Managed-to-Java onList: the regions are copied into a new Java array before the
			/// call.
			/// </summary>
			public unsafe void OnList (global::Com.Mapbox.Lorvobex.Offline.OfflineRegion[] p0)
			{
				if (id_onList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_ == IntPtr.Zero)
					id_onList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_ = JNIEnv.GetMethodID (class_ref, "onList", "([Lcom/mapbox/lorvobex/offline/OfflineRegion;)V");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod (Handle, id_onList_arrayLcom_mapbox_lorvobex_offline_OfflineRegion_, __args);
				} finally {
					// The copy-back brings any changes Java made to the array into p0. It has to
					// come before DeleteLocalRef, because the handle is unusable afterwards; for a
					// null p0 both steps are skipped.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
		}
	}
}
