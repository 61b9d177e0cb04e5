/*
 * Lets managed code drive a Java map view object through JNI. Each managed method looks up a Java
 * method ID on first use, caches it, packs its arguments into JValue slots and calls the method on
 * the Java object behind Handle. The lifecycle methods are virtual, and each has a static n_
 * callback. Java calls that callback when a managed subclass overrides the method, and the
 * callback finds the managed object and runs the override. The nested invoker works in the
 * opposite direction: it wraps a Java listener object so managed code can call OnMapChanged on it.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Maps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapView", DoNotGenerateAcw=true)]
	public class MapView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Holds the JNI class reference once it is found. It hides the FrameLayout field of the
		/// same name, so lookups in this type resolve against the map view class rather than the
		/// base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The ref overload fills java_class_handle on the first access and returns the
				// stored value after that, so the class is looked up once.
				return JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the lifecycle methods call this class's own Java implementation directly when the
		/// object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The lifecycle methods compare this with GetType() to tell an exact MapView from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapView); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the
		/// handle's reference or leaves it with the caller.
		/// </summary>
		protected MapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/field[@name='REGION_DID_CHANGE']"
		[Register ("REGION_DID_CHANGE")]
		public const int RegionDidChange = (int) 3;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/constructor[@name='MapView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public MapView (global::Android.Content.Context p0) : base (p0)
		{
			// The platform view (FrameLayout) creates the Java peer and keeps the context.
		}

		/// <summary>
		/// IntPtr.Zero means the ID has not been looked up yet. The Register attribute below has an
		/// empty connector, so Java never calls back into managed code for this method, and it is
		/// not virtual here.
		/// </summary>
		static IntPtr id_addOnMapChangedListener_Lcom_mapbox_lorvobex_maps_MapView_OnMapChangedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='addOnMapChangedListener' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.maps.MapView.OnMapChangedListener']]"
		[Register ("addOnMapChangedListener", "(Lcom/mapbox/lorvobex/maps/MapView$OnMapChangedListener;)V", "")]
		public unsafe void AddOnMapChangedListener (global::Com.Mapbox.Lorvobex.Maps.MapView.IOnMapChangedListener p0)
		{
			if (id_addOnMapChangedListener_Lcom_mapbox_lorvobex_maps_MapView_OnMapChangedListener_ == IntPtr.Zero)
				id_addOnMapChangedListener_Lcom_mapbox_lorvobex_maps_MapView_OnMapChangedListener_ = JNIEnv.GetMethodID (class_ref, "addOnMapChangedListener", "(Lcom/mapbox/lorvobex/maps/MapView$OnMapChangedListener;)V");
			// The one-slot argument array lives on the stack and goes away when the method
			// returns, so nothing has to be freed after the call.
			JValue* __args = stackalloc JValue [1];
			// A JValue built from the listener carries the listener's Java handle, so the Java
			// method receives that object.
			__args [0] = new JValue (p0);
			// This is an ordinary virtual JNI call, so Java's own dispatch decides which
			// implementation runs.
			JNIEnv.CallVoidMethod (Handle, id_addOnMapChangedListener_Lcom_mapbox_lorvobex_maps_MapView_OnMapChangedListener_, __args);
		}

		/// <summary>
		/// The map is not returned by this call. Any result can reach managed code only through
		/// calls that Java makes on p0.
		/// </summary>
		static IntPtr id_getMapAsync_Lcom_mapbox_lorvobex_maps_OnMapReadyCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='getMapAsync' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.maps.OnMapReadyCallback']]"
		[Register ("getMapAsync", "(Lcom/mapbox/lorvobex/maps/OnMapReadyCallback;)V", "")]
		public unsafe void GetMapAsync (global::Com.Mapbox.Lorvobex.Maps.IOnMapReadyCallback p0)
		{
			if (id_getMapAsync_Lcom_mapbox_lorvobex_maps_OnMapReadyCallback_ == IntPtr.Zero)
				id_getMapAsync_Lcom_mapbox_lorvobex_maps_OnMapReadyCallback_ = JNIEnv.GetMethodID (class_ref, "getMapAsync", "(Lcom/mapbox/lorvobex/maps/OnMapReadyCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getMapAsync_Lcom_mapbox_lorvobex_maps_OnMapReadyCallback_, __args);
		}

		/// <summary>
		/// The delegate is created once and kept in a static field, so it stays reachable for as
		/// long as Java may call through it.
		/// </summary>
		static Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the connector in OnCreate's Register attribute, and the runtime
		/// reaches it by that name rather than through any direct call in this file.
		/// </summary>
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the JNI environment, native__this is the receiving Java
		/// object and native_p0 is the Bundle argument.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame, so
			// the wrappers must not release them.
			global::Com.Mapbox.Lorvobex.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Because OnCreate is virtual, this runs the subclass override. If that override calls
			// base.OnCreate, control reaches the nonvirtual branch below.
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onCreate_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle p0)
		{
			if (id_onCreate_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onCreate_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact MapView calls the Java method virtually. For a managed subclass, a virtual
			// call would dispatch to the subclass's Java side, back into n_OnCreate and the
			// override, and would never end. The nonvirtual call on ThresholdClass runs MapView's
			// own Java code instead, and that branch looks up its method ID on every call rather
			// than using the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCreate_Landroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Landroid/os/Bundle;)V"), __args);
		}

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same pattern as the OnCreate handler: the delegate is built on the first
		/// request and reused after that.
		/// </summary>
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Java passes only the environment and the receiving object, and this forwards them to the
		/// virtual OnDestroy.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		static IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// Makes the same exact-type test as OnCreate, with no arguments to pass. A subclass
			// that calls base ends up in the nonvirtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDestroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
		}

		static Delegate cb_onLowMemory;
#pragma warning disable 0169
		static Delegate GetOnLowMemoryHandler ()
		{
			if (cb_onLowMemory == null)
				cb_onLowMemory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLowMemory);
			return cb_onLowMemory;
		}

		static void n_OnLowMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override runs when Java signals low memory on a subclass object.
			__this.OnLowMemory ();
		}
#pragma warning restore 0169

		static IntPtr id_onLowMemory;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='onLowMemory' and count(parameter)=0]"
		[Register ("onLowMemory", "()V", "GetOnLowMemoryHandler")]
		public virtual unsafe void OnLowMemory ()
		{
			if (id_onLowMemory == IntPtr.Zero)
				id_onLowMemory = JNIEnv.GetMethodID (class_ref, "onLowMemory", "()V");
			// Makes the same exact-type test as OnCreate, which prevents endless recursion through
			// a subclass override that calls base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLowMemory);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLowMemory", "()V"));
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override of OnPause runs here when the Java side pauses a subclass
			// object.
			__this.OnPause ();
		}
#pragma warning restore 0169

		static IntPtr id_onPause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			// The nonvirtual branch passes ThresholdClass as the class whose onPause must run.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPause);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual OnResume, which may be a subclass override.
			__this.OnResume ();
		}
#pragma warning restore 0169

		static IntPtr id_onResume;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onResume);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResume", "()V"));
		}

		static Delegate cb_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in OnSaveInstanceState's Register attribute and is built once.
		/// </summary>
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle is wrapped only for this call. Writes the override makes to it reach the
			// same Java object that Java passed in.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onSaveInstanceState_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnSaveInstanceState (global::Android.OS.Bundle p0)
		{
			if (id_onSaveInstanceState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onSaveInstanceState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// This choice matters here too: an override that calls base still runs MapView's Java
			// onSaveInstanceState on the same Bundle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSaveInstanceState_Landroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSaveInstanceState", "(Landroid/os/Bundle;)V"), __args);
		}

		static Delegate cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed OnStart override for a subclass object started from Java.
			__this.OnStart ();
		}
#pragma warning restore 0169

		static IntPtr id_onStart;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual unsafe void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			// Makes the same exact-type test as the other lifecycle methods, with no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onStart);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStart", "()V"));
		}

		static Delegate cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed OnStop override for a subclass object stopped from Java.
			__this.OnStop ();
		}
#pragma warning restore 0169

		static IntPtr id_onStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			// For a managed subclass, the nonvirtual call keeps base.OnStop from looping back into
			// the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onStop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStop", "()V"));
		}

		/// <summary>
		/// The Register attribute has no connector, so this method is not virtual and Java does not
		/// call back into managed code for it.
		/// </summary>
		static IntPtr id_setStyleUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapView']/method[@name='setStyleUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setStyleUrl", "(Ljava/lang/String;)V", "")]
		public unsafe void SetStyleUrl (string p0)
		{
			if (id_setStyleUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setStyleUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStyleUrl", "(Ljava/lang/String;)V");
			// Converting the managed string creates a Java string, along with a local reference
			// that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setStyleUrl_Ljava_lang_String_, __args);
			} finally {
				// Runs in finally, so the local reference is freed even when the Java call throws.
				// JNI allows only a limited number of local references per frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapView.OnMapChangedListener']"
		[Register ("com/mapbox/lorvobex/maps/MapView$OnMapChangedListener", "", "Com.Mapbox.Lorvobex.Maps.MapView/IOnMapChangedListenerInvoker")]
		public interface IOnMapChangedListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapView.OnMapChangedListener']/method[@name='onMapChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onMapChanged", "(I)V", "GetOnMapChanged_IHandler:Com.Mapbox.Lorvobex.Maps.MapView/IOnMapChangedListenerInvoker, LorvoBex")]
			void OnMapChanged (int p0);
		}

		/// <summary>
		/// Stands in for a Java object that implements the listener interface, so managed code can
		/// call it through IOnMapChangedListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapView$OnMapChangedListener", DoNotGenerateAcw=true)]
		internal class IOnMapChangedListenerInvoker : global::Java.Lang.Object, IOnMapChangedListener {

			/// <summary>
			/// Looked up when the type is first used, and read only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapView$OnMapChangedListener");
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, which may be any class
			/// that implements the interface. OnMapChanged resolves its method ID against this
			/// reference.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMapChangedListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed IOnMapChangedListener for a Java handle. transfer decides who
			/// owns the reference.
			/// </summary>
			public static IOnMapChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMapChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so a handle whose object does not implement
			/// the listener interface throws InvalidCastException before any wrapper state is set
			/// up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.maps.MapView.OnMapChangedListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before the base releases the object. Zeroing the
			/// field makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMapChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one so
				// it outlives this constructor. The local reference is then deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onMapChanged_I;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named in the interface's Register attribute. It serves Java calls of
			/// onMapChanged on objects that have a managed implementation.
			/// </summary>
			static Delegate GetOnMapChanged_IHandler ()
			{
				if (cb_onMapChanged_I == null)
					cb_onMapChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnMapChanged_I);
				return cb_onMapChanged_I;
			}

			/// <summary>
			/// The int argument arrives as a plain value, so only the receiver needs wrapping.
			/// </summary>
			static void n_OnMapChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Mapbox.Lorvobex.Maps.MapView.IOnMapChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapView.IOnMapChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnMapChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// This ID is kept per instance because it is resolved against this object's class_ref,
			/// which can differ from one instance to the next.
			/// </summary>
			IntPtr id_onMapChanged_I;
			public unsafe void OnMapChanged (int p0)
			{
				if (id_onMapChanged_I == IntPtr.Zero)
					id_onMapChanged_I = JNIEnv.GetMethodID (class_ref, "onMapChanged", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes p0 unchanged to the wrapped Java listener's onMapChanged.
				JNIEnv.CallVoidMethod (Handle, id_onMapChanged_I, __args);
			}
		}
	}
}
