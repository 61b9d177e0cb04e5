/*
 * Adds to MapboxMap the bindings for its nested Java listener interfaces and adapter types. Each
 * interface has an invoker that wraps a Java implementation and calls it through JNI, plus
 * connector methods that let Java call a managed implementation. The four click and location
 * listeners also have an implementor: a Java peer whose callback raises a C# EventHandler with
 * EventArgs carrying the callback's arguments. For the three boolean click callbacks, that
 * EventArgs also holds a Handled flag whose final value is returned to Java. MarkerViewAdapter is
 * an abstract class whose GetView managed subclasses override, and its invoker forwards GetView to
 * Java.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Maps {

	public sealed partial class MapboxMap {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.InfoWindowAdapter']"
		[Register ("com/mapbox/lorvobex/maps/MapboxMap$InfoWindowAdapter", "", "Com.Mapbox.Lorvobex.Maps.MapboxMap/IInfoWindowAdapterInvoker")]
		public interface IInfoWindowAdapter : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.InfoWindowAdapter']/method[@name='getInfoWindow' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.annotations.Marker']]"
			[Register ("getInfoWindow", "(Lcom/mapbox/lorvobex/annotations/Marker;)Landroid/view/View;", "GetGetInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_Handler:Com.Mapbox.Lorvobex.Maps.MapboxMap/IInfoWindowAdapterInvoker, LorvoBex")]
			global::Android.Views.View GetInfoWindow (global::Com.Mapbox.Lorvobex.Annotations.Marker p0);
		}

		/// <summary>
		/// The wrapper type named by IInfoWindowAdapter's Register attribute for Java objects that
		/// implement InfoWindowAdapter.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapboxMap$InfoWindowAdapter", DoNotGenerateAcw=true)]
		internal class IInfoWindowAdapterInvoker : global::Java.Lang.Object, IInfoWindowAdapter {

			/// <summary>
			/// Looked up once when the type is initialized, and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapboxMap$InfoWindowAdapter");
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IInfoWindowAdapterInvoker); }
			}

			public static IInfoWindowAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInfoWindowAdapter> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs in the constructor's base-initializer. For example, a handle to an
				// OnMapClickListener object fails here, and the message names both classes.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.maps.MapboxMap.InfoWindowAdapter"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference belongs to this wrapper and is released before
				// base.Dispose releases the object handle.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IInfoWindowAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted and freed at once, leaving exactly one
				// global reference owned until Dispose.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached connector delegate for getInfoWindow. Its Func takes the env, this and marker
			/// handles and returns an IntPtr for the View.
			/// </summary>
			static Delegate cb_getInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_;
#pragma warning disable 0169
			static Delegate GetGetInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_Handler ()
			{
				if (cb_getInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_ == null)
					cb_getInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_);
				return cb_getInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_;
			}

			/// <summary>
			/// Unlike the void callbacks, this one must return an object to Java, so its result is
			/// a JNI handle rather than a managed value.
			/// </summary>
			static IntPtr n_GetInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IInfoWindowAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IInfoWindowAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Mapbox.Lorvobex.Annotations.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The View the managed adapter returns is handed to Java as a new local reference,
				// which becomes the Java method's return value.
				return JNIEnv.ToLocalJniHandle (__this.GetInfoWindow (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID resolved against this wrapper's class_ref.
			/// </summary>
			IntPtr id_getInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_;
			public unsafe global::Android.Views.View GetInfoWindow (global::Com.Mapbox.Lorvobex.Annotations.Marker p0)
			{
				if (id_getInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_ == IntPtr.Zero)
					id_getInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_ = JNIEnv.GetMethodID (class_ref, "getInfoWindow", "(Lcom/mapbox/lorvobex/annotations/Marker;)Landroid/view/View;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The View comes back from Java as a local reference and is wrapped with
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getInfoWindow_Lcom_mapbox_lorvobex_annotations_Marker_, __args), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.OnInfoWindowClickListener']"
		[Register ("com/mapbox/lorvobex/maps/MapboxMap$OnInfoWindowClickListener", "", "Com.Mapbox.Lorvobex.Maps.MapboxMap/IOnInfoWindowClickListenerInvoker")]
		public interface IOnInfoWindowClickListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.OnInfoWindowClickListener']/method[@name='onInfoWindowClick' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.annotations.Marker']]"
			[Register ("onInfoWindowClick", "(Lcom/mapbox/lorvobex/annotations/Marker;)Z", "GetOnInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_Handler:Com.Mapbox.Lorvobex.Maps.MapboxMap/IOnInfoWindowClickListenerInvoker, LorvoBex")]
			bool OnInfoWindowClick (global::Com.Mapbox.Lorvobex.Annotations.Marker p0);
		}

		/// <summary>
		/// Invoker for OnInfoWindowClickListener. It follows the same construction and disposal
		/// rules as the adapter invoker above, but its callback returns a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapboxMap$OnInfoWindowClickListener", DoNotGenerateAcw=true)]
		internal class IOnInfoWindowClickListenerInvoker : global::Java.Lang.Object, IOnInfoWindowClickListener {

			/// <summary>
			/// Static class reference used by Validate below.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapboxMap$OnInfoWindowClickListener");
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnInfoWindowClickListenerInvoker); }
			}

			public static IOnInfoWindowClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnInfoWindowClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The error text names OnInfoWindowClickListener as the target type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.maps.MapboxMap.OnInfoWindowClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the per-instance class reference once; later calls find it zero.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Leaves exactly one global class reference, owned by this wrapper.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_;
#pragma warning disable 0169
			/// <summary>
			/// The last type argument is bool because onInfoWindowClick returns a JNI boolean,
			/// shown as Z in the signature.
			/// </summary>
			static Delegate GetOnInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_Handler ()
			{
				if (cb_onInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_ == null)
					cb_onInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_);
				return cb_onInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_;
			}

			/// <summary>
			/// The marker handle is Java's for the duration of the call and is wrapped without
			/// taking ownership.
			/// </summary>
			static bool n_OnInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnInfoWindowClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Mapbox.Lorvobex.Annotations.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The listener's bool goes straight back to Java as the callback's result.
				return __this.OnInfoWindowClick (p0);
			}
#pragma warning restore 0169

			IntPtr id_onInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_;
			public unsafe bool OnInfoWindowClick (global::Com.Mapbox.Lorvobex.Annotations.Marker p0)
			{
				// Resolved against class_ref on first use by this instance.
				if (id_onInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_ == IntPtr.Zero)
					id_onInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_ = JNIEnv.GetMethodID (class_ref, "onInfoWindowClick", "(Lcom/mapbox/lorvobex/annotations/Marker;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallBooleanMethod matches the Z return type in the signature.
				return JNIEnv.CallBooleanMethod (Handle, id_onInfoWindowClick_Lcom_mapbox_lorvobex_annotations_Marker_, __args);
			}
		}

		public partial class InfoWindowClickEventArgs : global::System.EventArgs {
			/// <summary>
			/// Backing field for Handled. The constructor seeds it, and any event handler can
			/// change it.
			/// </summary>
			bool handled;

			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			/// <summary>
			/// The implementor passes true for handled, so a handler that leaves it alone reports
			/// the click as handled.
			/// </summary>
			public InfoWindowClickEventArgs (bool handled, global::Com.Mapbox.Lorvobex.Annotations.Marker p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			/// <summary>
			/// The marker from the Java callback, exposed read-only as P0.
			/// </summary>
			global::Com.Mapbox.Lorvobex.Annotations.Marker p0;
			public global::Com.Mapbox.Lorvobex.Annotations.Marker P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registered with its own Java class name so the runtime has a Java peer for it. An
		/// instance can be passed to Java as an OnInfoWindowClickListener, and it turns each
		/// callback into a C# event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/mapbox/lorvobex/maps/MapboxMap_OnInfoWindowClickListenerImplementor")]
		internal sealed class IOnInfoWindowClickListenerImplementor : global::Java.Lang.Object, IOnInfoWindowClickListener {

			/// <summary>
			/// Passed as the sender argument of every event raised; nothing else reads it.
			/// </summary>
			object sender;

			/// <summary>
			/// The base call runs StartCreateInstance with signature ()V to create the Java peer;
			/// the body completes creation and then records sender.
			/// </summary>
			public IOnInfoWindowClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mapbox/lorvobex/maps/MapboxMap_OnInfoWindowClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Must come after the base call because it needs the Handle that
				// StartCreateInstance produced.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Public multicast delegate field that callers combine or remove handlers on directly.
			/// While it is null, the callback returns false.
			/// </summary>
			public EventHandler<InfoWindowClickEventArgs> Handler;
#pragma warning restore 0649

			public bool OnInfoWindowClick (global::Com.Mapbox.Lorvobex.Annotations.Marker p0)
			{
				// Copied to a local, so a change to Handler between the null check and the call
				// cannot cause a call through null.
				var __h = Handler;
				if (__h == null)
					return false;
				// Every handler in the chain sees the same EventArgs, and the last value set wins.
				// For example, if the first handler sets Handled to false and the second sets it
				// to true, Java receives true.
				var __e = new InfoWindowClickEventArgs (true, p0);
				__h (sender, __e);
				// The final Handled value is what the Java callback returns.
				return __e.Handled;
			}

			/// <summary>
			/// True when Handler is null, meaning no handler was added or every one was removed.
			/// </summary>
			internal static bool __IsEmpty (IOnInfoWindowClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.OnMapClickListener']"
		[Register ("com/mapbox/lorvobex/maps/MapboxMap$OnMapClickListener", "", "Com.Mapbox.Lorvobex.Maps.MapboxMap/IOnMapClickListenerInvoker")]
		public interface IOnMapClickListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.OnMapClickListener']/method[@name='onMapClick' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.geometry.LatLng']]"
			[Register ("onMapClick", "(Lcom/mapbox/lorvobex/geometry/LatLng;)V", "GetOnMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_Handler:Com.Mapbox.Lorvobex.Maps.MapboxMap/IOnMapClickListenerInvoker, LorvoBex")]
			void OnMapClick (global::Com.Mapbox.Lorvobex.Geometry.LatLng p0);
		}

		/// <summary>
		/// Invoker for OnMapClickListener, with a void callback that takes a LatLng.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapboxMap$OnMapClickListener", DoNotGenerateAcw=true)]
		internal class IOnMapClickListenerInvoker : global::Java.Lang.Object, IOnMapClickListener {

			/// <summary>
			/// Class reference for the instance-of check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapboxMap$OnMapClickListener");
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMapClickListenerInvoker); }
			}

			public static IOnMapClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMapClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// A handle whose object is not an OnMapClickListener throws here, before the
				// wrapper owns it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.maps.MapboxMap.OnMapClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Guards against deleting the global reference a second time.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMapClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Keeps a global reference to the wrapped object's class, against which onMapClick
				// is resolved.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate is an Action rather than a Func because onMapClick returns void.
			/// </summary>
			static Delegate cb_onMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_;
#pragma warning disable 0169
			static Delegate GetOnMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_Handler ()
			{
				if (cb_onMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_ == null)
					cb_onMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_);
				return cb_onMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_;
			}

			/// <summary>
			/// Both the this and LatLng handles belong to Java for the call and are wrapped with
			/// DoNotTransfer.
			/// </summary>
			static void n_OnMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMapClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMapClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The LatLng wrapper gives the managed listener access to the clicked point's Java
				// object.
				global::Com.Mapbox.Lorvobex.Geometry.LatLng p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMapClick (p0);
			}
#pragma warning restore 0169

			IntPtr id_onMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_;
			public unsafe void OnMapClick (global::Com.Mapbox.Lorvobex.Geometry.LatLng p0)
			{
				if (id_onMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_ == IntPtr.Zero)
					id_onMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_ = JNIEnv.GetMethodID (class_ref, "onMapClick", "(Lcom/mapbox/lorvobex/geometry/LatLng;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallVoidMethod matches the V return type; there is no result to wrap.
				JNIEnv.CallVoidMethod (Handle, id_onMapClick_Lcom_mapbox_lorvobex_geometry_LatLng_, __args);
			}
		}

		public partial class MapClickEventArgs : global::System.EventArgs {
			/// <summary>
			/// Has no Handled flag because onMapClick returns nothing to Java.
			/// </summary>
			public MapClickEventArgs (global::Com.Mapbox.Lorvobex.Geometry.LatLng p0)
			{
				this.p0 = p0;
			}

			global::Com.Mapbox.Lorvobex.Geometry.LatLng p0;
			public global::Com.Mapbox.Lorvobex.Geometry.LatLng P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java peer that raises MapClickEventArgs events when Java reports a map click.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/mapbox/lorvobex/maps/MapboxMap_OnMapClickListenerImplementor")]
		internal sealed class IOnMapClickListenerImplementor : global::Java.Lang.Object, IOnMapClickListener {

			object sender;

			/// <summary>
			/// Creates the Java peer through the base call before storing sender.
			/// </summary>
			public IOnMapClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mapbox/lorvobex/maps/MapboxMap_OnMapClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes creation of the Java peer bound to this wrapper's Handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Handlers attached here receive the LatLng that Java passes.
			/// </summary>
			public EventHandler<MapClickEventArgs> Handler;
#pragma warning restore 0649

			public void OnMapClick (global::Com.Mapbox.Lorvobex.Geometry.LatLng p0)
			{
				// The local copy prevents a call through null. With no handler, the click is
				// simply not raised, since Java needs no result.
				var __h = Handler;
				if (__h != null)
					__h (sender, new MapClickEventArgs (p0));
			}

			/// <summary>
			/// Reports true once Handler holds no delegates.
			/// </summary>
			internal static bool __IsEmpty (IOnMapClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.OnMarkerClickListener']"
		[Register ("com/mapbox/lorvobex/maps/MapboxMap$OnMarkerClickListener", "", "Com.Mapbox.Lorvobex.Maps.MapboxMap/IOnMarkerClickListenerInvoker")]
		public interface IOnMarkerClickListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.OnMarkerClickListener']/method[@name='onMarkerClick' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.annotations.Marker']]"
			[Register ("onMarkerClick", "(Lcom/mapbox/lorvobex/annotations/Marker;)Z", "GetOnMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Handler:Com.Mapbox.Lorvobex.Maps.MapboxMap/IOnMarkerClickListenerInvoker, LorvoBex")]
			bool OnMarkerClick (global::Com.Mapbox.Lorvobex.Annotations.Marker p0);
		}

		/// <summary>
		/// Invoker for OnMarkerClickListener. It mirrors the info-window click invoker, using
		/// onMarkerClick and a Marker argument.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapboxMap$OnMarkerClickListener", DoNotGenerateAcw=true)]
		internal class IOnMarkerClickListenerInvoker : global::Java.Lang.Object, IOnMarkerClickListener {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapboxMap$OnMarkerClickListener");
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMarkerClickListenerInvoker); }
			}

			public static IOnMarkerClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMarkerClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The error text names OnMarkerClickListener as the target type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.maps.MapboxMap.OnMarkerClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The per-instance global reference is deleted only while still set.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMarkerClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Holds one global reference to the object's class until Dispose.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Func with a bool result because onMarkerClick returns Z.
			/// </summary>
			static Delegate cb_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_;
#pragma warning disable 0169
			static Delegate GetOnMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Handler ()
			{
				if (cb_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_ == null)
					cb_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_);
				return cb_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_;
			}

			/// <summary>
			/// Connector target for Java calls into a managed IOnMarkerClickListener.
			/// </summary>
			static bool n_OnMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Mapbox.Lorvobex.Annotations.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The returned bool becomes the Java method's return value.
				return __this.OnMarkerClick (p0);
			}
#pragma warning restore 0169

			IntPtr id_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_;
			public unsafe bool OnMarkerClick (global::Com.Mapbox.Lorvobex.Annotations.Marker p0)
			{
				// ID lookup against this instance's class_ref, done on first use.
				if (id_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_ == IntPtr.Zero)
					id_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerClick", "(Lcom/mapbox/lorvobex/annotations/Marker;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The boolean result of the Java listener is returned as is.
				return JNIEnv.CallBooleanMethod (Handle, id_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_, __args);
			}
		}

		public partial class MarkerClickEventArgs : global::System.EventArgs {
			/// <summary>
			/// Backing field for Handled on marker clicks; the implementor sets it to true before
			/// raising the event.
			/// </summary>
			bool handled;

			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			/// <summary>
			/// handled seeds the flag, and p0 is the clicked marker.
			/// </summary>
			public MarkerClickEventArgs (bool handled, global::Com.Mapbox.Lorvobex.Annotations.Marker p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			global::Com.Mapbox.Lorvobex.Annotations.Marker p0;
			public global::Com.Mapbox.Lorvobex.Annotations.Marker P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java peer that turns marker clicks into MarkerClickEventArgs events.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/mapbox/lorvobex/maps/MapboxMap_OnMarkerClickListenerImplementor")]
		internal sealed class IOnMarkerClickListenerImplementor : global::Java.Lang.Object, IOnMarkerClickListener {

			object sender;

			/// <summary>
			/// Same two-step creation as the other implementors: the base call starts it and the
			/// body finishes it.
			/// </summary>
			public IOnMarkerClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mapbox/lorvobex/maps/MapboxMap_OnMarkerClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// While this is null, OnMarkerClick returns false to Java.
			/// </summary>
			public EventHandler<MarkerClickEventArgs> Handler;
#pragma warning restore 0649

			public bool OnMarkerClick (global::Com.Mapbox.Lorvobex.Annotations.Marker p0)
			{
				var __h = Handler;
				if (__h == null)
					return false;
				// Handled starts as true, so a handler must set it to false to report the click as
				// not consumed.
				var __e = new MarkerClickEventArgs (true, p0);
				__h (sender, __e);
				// Java receives the value the last handler left in Handled.
				return __e.Handled;
			}

			/// <summary>
			/// True when no handler remains on this implementor.
			/// </summary>
			internal static bool __IsEmpty (IOnMarkerClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.OnMarkerViewClickListener']"
		[Register ("com/mapbox/lorvobex/maps/MapboxMap$OnMarkerViewClickListener", "", "Com.Mapbox.Lorvobex.Maps.MapboxMap/IOnMarkerViewClickListenerInvoker")]
		public interface IOnMarkerViewClickListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.OnMarkerViewClickListener']/method[@name='onMarkerClick' and count(parameter)=3 and parameter[1][@type='com.mapbox.lorvobex.annotations.Marker'] and parameter[2][@type='android.view.View'] and parameter[3][@type='com.mapbox.lorvobex.maps.MapboxMap.MarkerViewAdapter']]"
			[Register ("onMarkerClick", "(Lcom/mapbox/lorvobex/annotations/Marker;Landroid/view/View;Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;)Z", "GetOnMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Handler:Com.Mapbox.Lorvobex.Maps.MapboxMap/IOnMarkerViewClickListenerInvoker, LorvoBex")]
			bool OnMarkerClick (global::Com.Mapbox.Lorvobex.Annotations.Marker p0, global::Android.Views.View p1, global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p2);
		}

		/// <summary>
		/// Invoker for OnMarkerViewClickListener, whose onMarkerClick takes a Marker, a View and a
		/// MarkerViewAdapter and returns a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapboxMap$OnMarkerViewClickListener", DoNotGenerateAcw=true)]
		internal class IOnMarkerViewClickListenerInvoker : global::Java.Lang.Object, IOnMarkerViewClickListener {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapboxMap$OnMarkerViewClickListener");
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMarkerViewClickListenerInvoker); }
			}

			public static IOnMarkerViewClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMarkerViewClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The error text names OnMarkerViewClickListener as the target type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.maps.MapboxMap.OnMarkerViewClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMarkerViewClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the object's class to a global reference owned by this wrapper.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate takes five IntPtr inputs (env, this and one handle per parameter) and
			/// returns bool.
			/// </summary>
			static Delegate cb_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_;
#pragma warning disable 0169
			static Delegate GetOnMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Handler ()
			{
				if (cb_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ == null)
					cb_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_);
				return cb_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_;
			}

			/// <summary>
			/// The three argument handles are wrapped in signature order with DoNotTransfer before
			/// the managed method runs.
			/// </summary>
			static bool n_OnMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Mapbox.Lorvobex.Annotations.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				// p2 is wrapped as MarkerViewAdapter, the abstract type declared below.
				global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p2 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter> (native_p2, JniHandleOwnership.DoNotTransfer);
				return __this.OnMarkerClick (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_;
			public unsafe bool OnMarkerClick (global::Com.Mapbox.Lorvobex.Annotations.Marker p0, global::Android.Views.View p1, global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p2)
			{
				// The signature string lists all three parameter types and must match the Java
				// method exactly.
				if (id_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ == IntPtr.Zero)
					id_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ = JNIEnv.GetMethodID (class_ref, "onMarkerClick", "(Lcom/mapbox/lorvobex/annotations/Marker;Landroid/view/View;Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;)Z");
				// Three slots in signature order: marker, view and adapter.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Returns the Java listener's boolean unchanged.
				return JNIEnv.CallBooleanMethod (Handle, id_onMarkerClick_Lcom_mapbox_lorvobex_annotations_Marker_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_, __args);
			}
		}

		public partial class MarkerViewClickEventArgs : global::System.EventArgs {
			/// <summary>
			/// Backing field for Handled on marker-view clicks.
			/// </summary>
			bool handled;

			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			/// <summary>
			/// Stores all three callback arguments alongside the Handled seed; each is exposed
			/// read-only as P0, P1 and P2.
			/// </summary>
			public MarkerViewClickEventArgs (bool handled, global::Com.Mapbox.Lorvobex.Annotations.Marker p0, global::Android.Views.View p1, global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p2)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			/// <summary>
			/// The marker from the callback.
			/// </summary>
			global::Com.Mapbox.Lorvobex.Annotations.Marker p0;
			public global::Com.Mapbox.Lorvobex.Annotations.Marker P0 {
				get { return p0; }
			}

			global::Android.Views.View p1;
			public global::Android.Views.View P1 {
				get { return p1; }
			}

			global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p2;
			public global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Java peer that raises MarkerViewClickEventArgs events for marker-view clicks.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/mapbox/lorvobex/maps/MapboxMap_OnMarkerViewClickListenerImplementor")]
		internal sealed class IOnMarkerViewClickListenerImplementor : global::Java.Lang.Object, IOnMarkerViewClickListener {

			object sender;

			/// <summary>
			/// Creates the Java peer with signature ()V, then records sender.
			/// </summary>
			public IOnMarkerViewClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mapbox/lorvobex/maps/MapboxMap_OnMarkerViewClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// While this is null, the callback returns false.
			/// </summary>
			public EventHandler<MarkerViewClickEventArgs> Handler;
#pragma warning restore 0649

			public bool OnMarkerClick (global::Com.Mapbox.Lorvobex.Annotations.Marker p0, global::Android.Views.View p1, global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p2)
			{
				// Reads Handler once, so the null check and the call see the same delegate.
				var __h = Handler;
				if (__h == null)
					return false;
				// Handled is seeded true, the handler chain runs, and its final value goes back to
				// Java.
				var __e = new MarkerViewClickEventArgs (true, p0, p1, p2);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// True when Handler is null.
			/// </summary>
			internal static bool __IsEmpty (IOnMarkerViewClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.OnMyLocationChangeListener']"
		[Register ("com/mapbox/lorvobex/maps/MapboxMap$OnMyLocationChangeListener", "", "Com.Mapbox.Lorvobex.Maps.MapboxMap/IOnMyLocationChangeListenerInvoker")]
		public interface IOnMyLocationChangeListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='MapboxMap.OnMyLocationChangeListener']/method[@name='onMyLocationChange' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
			[Register ("onMyLocationChange", "(Landroid/location/Location;)V", "GetOnMyLocationChange_Landroid_location_Location_Handler:Com.Mapbox.Lorvobex.Maps.MapboxMap/IOnMyLocationChangeListenerInvoker, LorvoBex")]
			void OnMyLocationChange (global::Android.Locations.Location p0);
		}

		/// <summary>
		/// Invoker for OnMyLocationChangeListener, with a void callback that takes an
		/// android.location.Location.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapboxMap$OnMyLocationChangeListener", DoNotGenerateAcw=true)]
		internal class IOnMyLocationChangeListenerInvoker : global::Java.Lang.Object, IOnMyLocationChangeListener {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapboxMap$OnMyLocationChangeListener");
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMyLocationChangeListenerInvoker); }
			}

			public static IOnMyLocationChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMyLocationChangeListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The error text names OnMyLocationChangeListener as the target type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.maps.MapboxMap.OnMyLocationChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the class reference only if the constructor set it.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMyLocationChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Action delegate, since onMyLocationChange returns void.
			/// </summary>
			static Delegate cb_onMyLocationChange_Landroid_location_Location_;
#pragma warning disable 0169
			static Delegate GetOnMyLocationChange_Landroid_location_Location_Handler ()
			{
				if (cb_onMyLocationChange_Landroid_location_Location_ == null)
					cb_onMyLocationChange_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMyLocationChange_Landroid_location_Location_);
				return cb_onMyLocationChange_Landroid_location_Location_;
			}

			/// <summary>
			/// Connector target for Java calls into a managed IOnMyLocationChangeListener.
			/// </summary>
			static void n_OnMyLocationChange_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMyLocationChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMyLocationChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Location is an Android platform type, wrapped by the same GetObject call used
				// for this library's own types.
				global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMyLocationChange (p0);
			}
#pragma warning restore 0169

			IntPtr id_onMyLocationChange_Landroid_location_Location_;
			public unsafe void OnMyLocationChange (global::Android.Locations.Location p0)
			{
				// Resolved once per instance against class_ref.
				if (id_onMyLocationChange_Landroid_location_Location_ == IntPtr.Zero)
					id_onMyLocationChange_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onMyLocationChange", "(Landroid/location/Location;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes the Location reference to the Java listener; no result is returned.
				JNIEnv.CallVoidMethod (Handle, id_onMyLocationChange_Landroid_location_Location_, __args);
			}
		}

		public partial class MyLocationChangeEventArgs : global::System.EventArgs {
			/// <summary>
			/// Carries the Location from the callback, exposed as P0.
			/// </summary>
			public MyLocationChangeEventArgs (global::Android.Locations.Location p0)
			{
				this.p0 = p0;
			}

			global::Android.Locations.Location p0;
			public global::Android.Locations.Location P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java peer that raises MyLocationChangeEventArgs events on location changes.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/mapbox/lorvobex/maps/MapboxMap_OnMyLocationChangeListenerImplementor")]
		internal sealed class IOnMyLocationChangeListenerImplementor : global::Java.Lang.Object, IOnMyLocationChangeListener {

			object sender;

			/// <summary>
			/// Two-step creation of the Java peer, then sender is stored.
			/// </summary>
			public IOnMyLocationChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mapbox/lorvobex/maps/MapboxMap_OnMyLocationChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Handlers receive each Location that Java reports.
			/// </summary>
			public EventHandler<MyLocationChangeEventArgs> Handler;
#pragma warning restore 0649

			public void OnMyLocationChange (global::Android.Locations.Location p0)
			{
				// Snapshot of Handler; with no handler the update is dropped, since Java expects
				// no result.
				var __h = Handler;
				if (__h != null)
					__h (sender, new MyLocationChangeEventArgs (p0));
			}

			/// <summary>
			/// True once Handler is null.
			/// </summary>
			internal static bool __IsEmpty (IOnMyLocationChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap.MarkerViewAdapter']"
		[global::Java.Interop.JavaTypeParameters (new string [] {"U extends com.mapbox.lorvobex.annotations.MarkerView"})]
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter", DoNotGenerateAcw=true)]
		public abstract class MarkerViewAdapter : global::Java.Lang.Object {
			// Class cache for the nested abstract class. It is used by ThresholdClass and by the
			// invoker's getView lookup.
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter", ref java_class_handle);
				}
			}

			// Inherited by MarkerViewAdapterInvoker, which does not override it.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MarkerViewAdapter); }
			}

			// Protected, so only subclasses such as MarkerViewAdapterInvoker wrap existing Java
			// references.
			protected MarkerViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Connector delegate for getView. It takes env, this and three argument handles, and
			// returns an IntPtr for the View.
			static Delegate cb_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_;
#pragma warning disable 0169
			// Named in GetView's Register attribute, so Java reaches a managed override of GetView
			// through this delegate.
			static Delegate GetGetView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_Handler ()
			{
				if (cb_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_ == null)
					cb_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_);
				return cb_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_;
			}

			// The Java type parameter U becomes java.lang.Object in the signature, so p0 arrives
			// as a plain Java.Lang.Object and an override must cast it itself.
			static IntPtr n_GetView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.ViewGroup p2 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p2, JniHandleOwnership.DoNotTransfer);
				// The View returned by the override is handed to Java as a new local handle.
				return JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1, p2));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMap.MarkerViewAdapter']/method[@name='getView' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.ViewGroup']]"
			[Register ("getView", "(Ljava/lang/Object;Landroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_Handler")]
			public abstract global::Android.Views.View GetView (global::Java.Lang.Object p0, global::Android.Views.View p1, global::Android.Views.ViewGroup p2);
		}

		/// <summary>
		/// Concrete wrapper for Java implementations of the abstract adapter. It shares the Java
		/// class name and forwards GetView to Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter", DoNotGenerateAcw=true)]
		internal class MarkerViewAdapterInvoker : MarkerViewAdapter {

			/// <summary>
			/// Unlike the interface invokers, this constructor runs no Validate step and passes the
			/// handle straight to the base.
			/// </summary>
			public MarkerViewAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Reports the invoker type, while ThresholdClass is inherited from MarkerViewAdapter,
			/// so lookups use the adapter's class handle.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MarkerViewAdapterInvoker); }
			}

			/// <summary>
			/// Static, unlike the interface invokers' per-instance IDs, because it is resolved
			/// against the static class_ref of MarkerViewAdapter.
			/// </summary>
			static IntPtr id_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_;
			public override unsafe global::Android.Views.View GetView (global::Java.Lang.Object p0, global::Android.Views.View p1, global::Android.Views.ViewGroup p2)
			{
				if (id_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getView", "(Ljava/lang/Object;Landroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;");
				// Three slots in signature order, with p0 passed as a java.lang.Object to match
				// the erased type parameter.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The View from Java is wrapped with TransferLocalRef, so the wrapper releases the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
