/*
 * Binds the Java OnMapReadyCallback interface in both directions. When Java calls a managed
 * implementation, the handler method builds a cached delegate to n_OnMapReady; that method wraps
 * the raw JNI handles and calls OnMapReady on the managed object. In the other direction,
 * IOnMapReadyCallbackInvoker wraps a Java implementation and forwards OnMapReady to it with
 * CallVoidMethod. The invoker must pass the type check in Validate before it obtains its class
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Maps {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='OnMapReadyCallback']"
	[Register ("com/mapbox/lorvobex/maps/OnMapReadyCallback", "", "Com.Mapbox.Lorvobex.Maps.IOnMapReadyCallbackInvoker")]
	public interface IOnMapReadyCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='OnMapReadyCallback']/method[@name='onMapReady' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.maps.MapboxMap']]"
		[Register ("onMapReady", "(Lcom/mapbox/lorvobex/maps/MapboxMap;)V", "GetOnMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_Handler:Com.Mapbox.Lorvobex.Maps.IOnMapReadyCallbackInvoker, LorvoBex")]
		void OnMapReady (global::Com.Mapbox.Lorvobex.Maps.MapboxMap p0);
	}

	[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/OnMapReadyCallback", DoNotGenerateAcw=true)]
	internal class IOnMapReadyCallbackInvoker : global::Java.Lang.Object, IOnMapReadyCallback {

		/// <summary>
		/// Static class reference used only by Validate for the instance-of check. It is looked up
		/// once, when the type is initialized.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/maps/OnMapReadyCallback");
		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class, which can be a
		/// subclass of the interface type. Method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnMapReadyCallbackInvoker); }
		}

		public static IOnMapReadyCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnMapReadyCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.maps.OnMapReadyCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnMapReadyCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static field keeps the delegate reachable, so it is built once and not collected
		/// while native code can still call it.
		/// </summary>
		static Delegate cb_onMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the connector string in the interface's Register attribute, not
		/// by a direct call, which is why the unused-member warning is silenced.
		/// </summary>
		static Delegate GetOnMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_Handler ()
		{
			if (cb_onMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_ == null)
				cb_onMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_);
			return cb_onMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_;
		}

		/// <summary>
		/// Both handles are owned by Java for the duration of the call, so they are wrapped with
		/// DoNotTransfer and nothing is deleted here.
		/// </summary>
		static void n_OnMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Maps.IOnMapReadyCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.IOnMapReadyCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Maps.MapboxMap p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMapReady (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field rather than a static one, because the ID is resolved against this
		/// instance's class_ref and that class can differ between wrapped objects.
		/// </summary>
		IntPtr id_onMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_;
		public unsafe void OnMapReady (global::Com.Mapbox.Lorvobex.Maps.MapboxMap p0)
		{
			if (id_onMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_ == IntPtr.Zero)
				id_onMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_ = JNIEnv.GetMethodID (class_ref, "onMapReady", "(Lcom/mapbox/lorvobex/maps/MapboxMap;)V");
			JValue* __args = stackalloc JValue [1];
			// p0's reference fills the single slot. onMapReady returns void, so there is no result
			// to wrap.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMapReady_Lcom_mapbox_lorvobex_maps_MapboxMap_, __args);
		}
	}
}
