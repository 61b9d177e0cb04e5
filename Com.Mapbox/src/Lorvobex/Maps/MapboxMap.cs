/*
 * Wraps a Java map object so managed code can read and change its camera, location, style, markers
 * and listeners through JNI. Each property or method looks up its Java method ID on first use,
 * keeps it in a static field, and then calls it on Handle. Object results come back as local
 * references, which GetObject or GetString take over and release. Java holds one listener of each
 * kind. The four Set…Listener methods fill those slots directly, and the matching events build on
 * them: the first handler added creates and registers an implementor, and removing the last
 * handler clears the slot with null.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Maps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapboxMap", DoNotGenerateAcw=true)]
	public sealed partial class MapboxMap : global::Java.Lang.Object {
		/// <summary>
		/// Starts at zero. FindClass stores the class handle here through its ref argument on first
		/// use and returns the stored value on later calls. `new` hides the base type's member of
		/// the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapboxMap", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the handle of this exact Java class, paired with
		/// ThresholdType below, so the base wrapper logic works against MapboxMap rather than
		/// java.lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapboxMap); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. transfer decides
		/// whether the wrapper takes over a local ref, a global ref or neither. It is internal, so
		/// user code gets instances from other calls that return a map rather than constructing
		/// one.
		/// </summary>
		internal MapboxMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero means the method ID has not been looked up yet. The getter below fills it once, and
		/// every later call reuses it for all instances.
		/// </summary>
		static IntPtr id_getCameraPosition;
		public unsafe global::Com.Mapbox.Lorvobex.Camera.CameraPosition CameraPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='getCameraPosition' and count(parameter)=0]"
			[Register ("getCameraPosition", "()Lcom/mapbox/lorvobex/camera/CameraPosition;", "")]
			get {
				if (id_getCameraPosition == IntPtr.Zero)
					id_getCameraPosition = JNIEnv.GetMethodID (class_ref, "getCameraPosition", "()Lcom/mapbox/lorvobex/camera/CameraPosition;");
				// CallObjectMethod yields a local reference. TransferLocalRef lets GetObject take
				// it over and delete it, and GetObject returns null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Camera.CameraPosition> (JNIEnv.CallObjectMethod (Handle, id_getCameraPosition), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInfoWindowAdapter;
		/// <summary>
		/// The field name carries the JNI parameter signature, which keeps the setter's ID apart
		/// from the getter's ID in the field above.
		/// </summary>
		static IntPtr id_setInfoWindowAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_InfoWindowAdapter_;
		public unsafe global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IInfoWindowAdapter InfoWindowAdapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='getInfoWindowAdapter' and count(parameter)=0]"
			[Register ("getInfoWindowAdapter", "()Lcom/mapbox/lorvobex/maps/MapboxMap$InfoWindowAdapter;", "")]
			get {
				if (id_getInfoWindowAdapter == IntPtr.Zero)
					id_getInfoWindowAdapter = JNIEnv.GetMethodID (class_ref, "getInfoWindowAdapter", "()Lcom/mapbox/lorvobex/maps/MapboxMap$InfoWindowAdapter;");
				// The result is typed as an interface, so GetObject resolves it either to the
				// managed object that Java already wraps or to an invoker for a Java-side
				// implementation.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IInfoWindowAdapter> (JNIEnv.CallObjectMethod (Handle, id_getInfoWindowAdapter), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='setInfoWindowAdapter' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.maps.MapboxMap.InfoWindowAdapter']]"
			[Register ("setInfoWindowAdapter", "(Lcom/mapbox/lorvobex/maps/MapboxMap$InfoWindowAdapter;)V", "")]
			set {
				if (id_setInfoWindowAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_InfoWindowAdapter_ == IntPtr.Zero)
					id_setInfoWindowAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_InfoWindowAdapter_ = JNIEnv.GetMethodID (class_ref, "setInfoWindowAdapter", "(Lcom/mapbox/lorvobex/maps/MapboxMap$InfoWindowAdapter;)V");
				// One stack slot holds the single argument. It lives only for this call, so
				// nothing has to be freed afterwards.
				JValue* __args = stackalloc JValue [1];
				// JValue takes the wrapped object's Java handle. A null adapter passes a null Java
				// reference.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setInfoWindowAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_InfoWindowAdapter_, __args);
			}
		}

		static IntPtr id_getMyLocation;
		public unsafe global::Android.Locations.Location MyLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='getMyLocation' and count(parameter)=0]"
			[Register ("getMyLocation", "()Landroid/location/Location;", "")]
			get {
				if (id_getMyLocation == IntPtr.Zero)
					id_getMyLocation = JNIEnv.GetMethodID (class_ref, "getMyLocation", "()Landroid/location/Location;");
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getMyLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isMyLocationEnabled;
		static IntPtr id_setMyLocationEnabled_Z;
		public unsafe bool MyLocationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='isMyLocationEnabled' and count(parameter)=0]"
			[Register ("isMyLocationEnabled", "()Z", "")]
			get {
				if (id_isMyLocationEnabled == IntPtr.Zero)
					id_isMyLocationEnabled = JNIEnv.GetMethodID (class_ref, "isMyLocationEnabled", "()Z");
				// A boolean return is a primitive, so there is no reference to release.
				return JNIEnv.CallBooleanMethod (Handle, id_isMyLocationEnabled);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='setMyLocationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMyLocationEnabled", "(Z)V", "")]
			set {
				if (id_setMyLocationEnabled_Z == IntPtr.Zero)
					id_setMyLocationEnabled_Z = JNIEnv.GetMethodID (class_ref, "setMyLocationEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMyLocationEnabled_Z, __args);
			}
		}

		static IntPtr id_getProjection;
		public unsafe global::Com.Mapbox.Lorvobex.Maps.Projection Projection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='getProjection' and count(parameter)=0]"
			[Register ("getProjection", "()Lcom/mapbox/lorvobex/maps/Projection;", "")]
			get {
				if (id_getProjection == IntPtr.Zero)
					id_getProjection = JNIEnv.GetMethodID (class_ref, "getProjection", "()Lcom/mapbox/lorvobex/maps/Projection;");
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Projection> (JNIEnv.CallObjectMethod (Handle, id_getProjection), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getStyleUrl;
		static IntPtr id_setStyleUrl_Ljava_lang_String_;
		public unsafe string StyleUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='getStyleUrl' and count(parameter)=0]"
			[Register ("getStyleUrl", "()Ljava/lang/String;", "")]
			get {
				if (id_getStyleUrl == IntPtr.Zero)
					id_getStyleUrl = JNIEnv.GetMethodID (class_ref, "getStyleUrl", "()Ljava/lang/String;");
				// GetString copies the Java string into a .NET string and deletes the local
				// reference. A null Java string gives null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStyleUrl), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='setStyleUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setStyleUrl", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setStyleUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setStyleUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStyleUrl", "(Ljava/lang/String;)V");
				// The .NET string has to be turned into a Java string first. That string is a
				// local reference owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setStyleUrl_Ljava_lang_String_, __args);
				} finally {
					// Runs even when the Java call throws, so every set releases its temporary
					// string. Without it, repeated sets on a thread that stays in managed code
					// would keep piling up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_addMarker_Lcom_mapbox_lorvobex_annotations_MarkerViewOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='addMarker' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.annotations.MarkerViewOptions']]"
		[Register ("addMarker", "(Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;)Lcom/mapbox/lorvobex/annotations/MarkerView;", "")]
		public unsafe global::Com.Mapbox.Lorvobex.Annotations.MarkerView AddMarker (global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions p0)
		{
			if (id_addMarker_Lcom_mapbox_lorvobex_annotations_MarkerViewOptions_ == IntPtr.Zero)
				id_addMarker_Lcom_mapbox_lorvobex_annotations_MarkerViewOptions_ = JNIEnv.GetMethodID (class_ref, "addMarker", "(Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;)Lcom/mapbox/lorvobex/annotations/MarkerView;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned marker view is the one the Java map created from the options, wrapped
			// through GetObject like the getters above.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (JNIEnv.CallObjectMethod (Handle, id_addMarker_Lcom_mapbox_lorvobex_annotations_MarkerViewOptions_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_animateCamera_Lcom_mapbox_lorvobex_camera_CameraUpdate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='animateCamera' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.camera.CameraUpdate']]"
		[Register ("animateCamera", "(Lcom/mapbox/lorvobex/camera/CameraUpdate;)V", "")]
		public unsafe void AnimateCamera (global::Com.Mapbox.Lorvobex.Camera.ICameraUpdate p0)
		{
			if (id_animateCamera_Lcom_mapbox_lorvobex_camera_CameraUpdate_ == IntPtr.Zero)
				id_animateCamera_Lcom_mapbox_lorvobex_camera_CameraUpdate_ = JNIEnv.GetMethodID (class_ref, "animateCamera", "(Lcom/mapbox/lorvobex/camera/CameraUpdate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Camera updates cross as an interface handle. What animateCamera does differently
			// from moveCamera happens entirely on the Java side.
			JNIEnv.CallVoidMethod (Handle, id_animateCamera_Lcom_mapbox_lorvobex_camera_CameraUpdate_, __args);
		}

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// Takes no arguments, so no argument block is built.
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}

		static IntPtr id_deselectMarker_Lcom_mapbox_lorvobex_annotations_Marker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='deselectMarker' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.annotations.Marker']]"
		[Register ("deselectMarker", "(Lcom/mapbox/lorvobex/annotations/Marker;)V", "")]
		public unsafe void DeselectMarker (global::Com.Mapbox.Lorvobex.Annotations.Marker p0)
		{
			if (id_deselectMarker_Lcom_mapbox_lorvobex_annotations_Marker_ == IntPtr.Zero)
				id_deselectMarker_Lcom_mapbox_lorvobex_annotations_Marker_ = JNIEnv.GetMethodID (class_ref, "deselectMarker", "(Lcom/mapbox/lorvobex/annotations/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The marker's Java handle is passed as is, and the Java map decides which marker to
			// deselect.
			JNIEnv.CallVoidMethod (Handle, id_deselectMarker_Lcom_mapbox_lorvobex_annotations_Marker_, __args);
		}

		static IntPtr id_moveCamera_Lcom_mapbox_lorvobex_camera_CameraUpdate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='moveCamera' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.camera.CameraUpdate']]"
		[Register ("moveCamera", "(Lcom/mapbox/lorvobex/camera/CameraUpdate;)V", "")]
		public unsafe void MoveCamera (global::Com.Mapbox.Lorvobex.Camera.ICameraUpdate p0)
		{
			if (id_moveCamera_Lcom_mapbox_lorvobex_camera_CameraUpdate_ == IntPtr.Zero)
				id_moveCamera_Lcom_mapbox_lorvobex_camera_CameraUpdate_ = JNIEnv.GetMethodID (class_ref, "moveCamera", "(Lcom/mapbox/lorvobex/camera/CameraUpdate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same argument handling as AnimateCamera. Only the Java method called differs.
			JNIEnv.CallVoidMethod (Handle, id_moveCamera_Lcom_mapbox_lorvobex_camera_CameraUpdate_, __args);
		}

		static IntPtr id_selectMarker_Lcom_mapbox_lorvobex_annotations_Marker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='selectMarker' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.annotations.Marker']]"
		[Register ("selectMarker", "(Lcom/mapbox/lorvobex/annotations/Marker;)V", "")]
		public unsafe void SelectMarker (global::Com.Mapbox.Lorvobex.Annotations.Marker p0)
		{
			if (id_selectMarker_Lcom_mapbox_lorvobex_annotations_Marker_ == IntPtr.Zero)
				id_selectMarker_Lcom_mapbox_lorvobex_annotations_Marker_ = JNIEnv.GetMethodID (class_ref, "selectMarker", "(Lcom/mapbox/lorvobex/annotations/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The marker's Java handle is passed unchanged to selectMarker.
			JNIEnv.CallVoidMethod (Handle, id_selectMarker_Lcom_mapbox_lorvobex_annotations_Marker_, __args);
		}

		/// <summary>
		/// Java keeps one info-window click listener. Calling this directly replaces any
		/// implementor that the InfoWindowClick event registered, and passing null clears the slot,
		/// which the event's remove accessor relies on.
		/// </summary>
		static IntPtr id_setOnInfoWindowClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnInfoWindowClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='setOnInfoWindowClickListener' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.maps.MapboxMap.OnInfoWindowClickListener']]"
		[Register ("setOnInfoWindowClickListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnInfoWindowClickListener;)V", "")]
		public unsafe void SetOnInfoWindowClickListener (global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnInfoWindowClickListener p0)
		{
			if (id_setOnInfoWindowClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnInfoWindowClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnInfoWindowClickListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnInfoWindowClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passing the implementor here is what makes Java call back into managed code on each
			// info-window click.
			JNIEnv.CallVoidMethod (Handle, id_setOnInfoWindowClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnInfoWindowClickListener_, __args);
		}

		static IntPtr id_setOnMapClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMapClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='setOnMapClickListener' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.maps.MapboxMap.OnMapClickListener']]"
		[Register ("setOnMapClickListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnMapClickListener;)V", "")]
		public unsafe void SetOnMapClickListener (global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMapClickListener p0)
		{
			if (id_setOnMapClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMapClickListener_ == IntPtr.Zero)
				id_setOnMapClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMapClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMapClickListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnMapClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Registers or clears, with null, the single map click listener. The MapClick event
			// goes through this same method.
			JNIEnv.CallVoidMethod (Handle, id_setOnMapClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMapClickListener_, __args);
		}

		static IntPtr id_setOnMarkerClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='setOnMarkerClickListener' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.maps.MapboxMap.OnMarkerClickListener']]"
		[Register ("setOnMarkerClickListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnMarkerClickListener;)V", "")]
		public unsafe void SetOnMarkerClickListener (global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerClickListener p0)
		{
			if (id_setOnMarkerClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerClickListener_ == IntPtr.Zero)
				id_setOnMarkerClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMarkerClickListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnMarkerClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Registers or clears the single marker click listener that MarkerClick also uses.
			JNIEnv.CallVoidMethod (Handle, id_setOnMarkerClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerClickListener_, __args);
		}

		static IntPtr id_setOnMyLocationChangeListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMyLocationChangeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap']/method[@name='setOnMyLocationChangeListener' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.maps.MapboxMap.OnMyLocationChangeListener']]"
		[Register ("setOnMyLocationChangeListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnMyLocationChangeListener;)V", "")]
		public unsafe void SetOnMyLocationChangeListener (global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMyLocationChangeListener p0)
		{
			if (id_setOnMyLocationChangeListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMyLocationChangeListener_ == IntPtr.Zero)
				id_setOnMyLocationChangeListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMyLocationChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnMyLocationChangeListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnMyLocationChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Registers or clears the single location change listener that MyLocationChange also
			// uses.
			JNIEnv.CallVoidMethod (Handle, id_setOnMyLocationChangeListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMyLocationChangeListener_, __args);
		}

		/// <summary>
		/// Null until the first InfoWindowClick handler is added. After that it points weakly at
		/// the implementor that Java holds as its listener, so later handlers are added to that
		/// implementor instead of registering a new one.
		/// </summary>
		WeakReference weak_implementor_SetOnInfoWindowClickListener;

		public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick {
			add {
				// If no live implementor is recorded, EventHelper creates one through the factory,
				// stores it in the weak reference and passes it to SetOnInfoWindowClickListener.
				// The handler is then appended to that implementor's Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<IOnInfoWindowClickListener, IOnInfoWindowClickListenerImplementor>(
						ref weak_implementor_SetOnInfoWindowClickListener,
						__CreateIOnInfoWindowClickListenerImplementor,
						SetOnInfoWindowClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler from the recorded implementor. When __IsEmpty reports no
				// handlers left, it clears the Java listener with null, disposes the implementor
				// and resets the weak reference, so the next add registers a fresh one.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnInfoWindowClickListener, IOnInfoWindowClickListenerImplementor>(
						ref weak_implementor_SetOnInfoWindowClickListener,
						IOnInfoWindowClickListenerImplementor.__IsEmpty,
						__v => SetOnInfoWindowClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Hands the map to the new implementor's constructor.
		/// </summary>
		IOnInfoWindowClickListenerImplementor __CreateIOnInfoWindowClickListenerImplementor ()
		{
			return new IOnInfoWindowClickListenerImplementor (this);
		}

		/// <summary>
		/// Tracks the implementor behind MapClick, in the same way the InfoWindowClick field does.
		/// </summary>
		WeakReference weak_implementor_SetOnMapClickListener;

		public event EventHandler<MapClickEventArgs> MapClick {
			add {
				// Same add path as InfoWindowClick: the first handler creates and registers an
				// implementor, and later handlers join it.
				global::Java.Interop.EventHelper.AddEventHandler<IOnMapClickListener, IOnMapClickListenerImplementor>(
						ref weak_implementor_SetOnMapClickListener,
						__CreateIOnMapClickListenerImplementor,
						SetOnMapClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing the last MapClick handler clears the Java map click listener with null.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnMapClickListener, IOnMapClickListenerImplementor>(
						ref weak_implementor_SetOnMapClickListener,
						IOnMapClickListenerImplementor.__IsEmpty,
						__v => SetOnMapClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Hands the map to the new map click implementor.
		/// </summary>
		IOnMapClickListenerImplementor __CreateIOnMapClickListenerImplementor ()
		{
			return new IOnMapClickListenerImplementor (this);
		}

		/// <summary>
		/// Tracks the implementor behind MarkerClick.
		/// </summary>
		WeakReference weak_implementor_SetOnMarkerClickListener;

		public event EventHandler<MarkerClickEventArgs> MarkerClick {
			add {
				// The first handler registers an implementor through SetOnMarkerClickListener, and
				// later handlers are appended to it.
				global::Java.Interop.EventHelper.AddEventHandler<IOnMarkerClickListener, IOnMarkerClickListenerImplementor>(
						ref weak_implementor_SetOnMarkerClickListener,
						__CreateIOnMarkerClickListenerImplementor,
						SetOnMarkerClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing the last MarkerClick handler clears the Java marker click listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnMarkerClickListener, IOnMarkerClickListenerImplementor>(
						ref weak_implementor_SetOnMarkerClickListener,
						IOnMarkerClickListenerImplementor.__IsEmpty,
						__v => SetOnMarkerClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Hands the map to the new marker click implementor.
		/// </summary>
		IOnMarkerClickListenerImplementor __CreateIOnMarkerClickListenerImplementor ()
		{
			return new IOnMarkerClickListenerImplementor (this);
		}

		/// <summary>
		/// Tracks the implementor behind MyLocationChange.
		/// </summary>
		WeakReference weak_implementor_SetOnMyLocationChangeListener;

		public event EventHandler<MyLocationChangeEventArgs> MyLocationChange {
			add {
				// The first handler registers an implementor through
				// SetOnMyLocationChangeListener, and later handlers are appended to it.
				global::Java.Interop.EventHelper.AddEventHandler<IOnMyLocationChangeListener, IOnMyLocationChangeListenerImplementor>(
						ref weak_implementor_SetOnMyLocationChangeListener,
						__CreateIOnMyLocationChangeListenerImplementor,
						SetOnMyLocationChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing the last MyLocationChange handler clears the Java location listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnMyLocationChangeListener, IOnMyLocationChangeListenerImplementor>(
						ref weak_implementor_SetOnMyLocationChangeListener,
						IOnMyLocationChangeListenerImplementor.__IsEmpty,
						__v => SetOnMyLocationChangeListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Hands the map to the new location change implementor.
		/// </summary>
		IOnMyLocationChangeListenerImplementor __CreateIOnMyLocationChangeListenerImplementor ()
		{
			return new IOnMyLocationChangeListenerImplementor (this);
		}
	}
}
