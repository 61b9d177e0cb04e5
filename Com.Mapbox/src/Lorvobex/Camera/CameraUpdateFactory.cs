/*
 * Exposes the static factory methods of the Java CameraUpdateFactory class to C#. Each method
 * resolves its static JNI method ID on first use and keeps it in a static field. It then packs its
 * arguments into a stack-allocated JValue array, calls the Java method and wraps the returned
 * reference as an ICameraUpdate. All four methods share the class handle that class_ref caches in
 * java_class_handle, so whichever runs first triggers the one class lookup. The wrapper holds no
 * state of its own beyond these caches.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.camera']/class[@name='CameraUpdateFactory']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/camera/CameraUpdateFactory", DoNotGenerateAcw=true)]
	public sealed class CameraUpdateFactory : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference. It is zero until the first read of class_ref, and `new`
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each read passes the cache field by ref to JNIEnv.FindClass, so the class is looked up
		/// once and later reads return the stored handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/camera/CameraUpdateFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraUpdateFactory); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether the wrapper takes over that
		/// reference. The constructor is internal, so outside code never builds an empty factory.
		/// </summary>
		internal CameraUpdateFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID cache for newLatLng, where zero means unresolved. Two threads racing the first
		/// call would both look up and store the same ID.
		/// </summary>
		static IntPtr id_newLatLng_Lcom_mapbox_lorvobex_geometry_LatLng_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.camera']/class[@name='CameraUpdateFactory']/method[@name='newLatLng' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.geometry.LatLng']]"
		[Register ("newLatLng", "(Lcom/mapbox/lorvobex/geometry/LatLng;)Lcom/mapbox/lorvobex/camera/CameraUpdate;", "")]
		public static unsafe global::Com.Mapbox.Lorvobex.Camera.ICameraUpdate NewLatLng (global::Com.Mapbox.Lorvobex.Geometry.LatLng p0)
		{
			// The ID is looked up only on the first call. The signature string must match the Java
			// method exactly, or GetStaticMethodID finds nothing.
			if (id_newLatLng_Lcom_mapbox_lorvobex_geometry_LatLng_ == IntPtr.Zero)
				id_newLatLng_Lcom_mapbox_lorvobex_geometry_LatLng_ = JNIEnv.GetStaticMethodID (class_ref, "newLatLng", "(Lcom/mapbox/lorvobex/geometry/LatLng;)Lcom/mapbox/lorvobex/camera/CameraUpdate;");
			// stackalloc keeps the argument array on the stack for this single call, so nothing is
			// allocated on the heap and nothing needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java call returns a new local reference, and TransferLocalRef hands it to the
			// wrapper to release. Each call therefore leaves no extra local reference behind.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Camera.ICameraUpdate> (JNIEnv.CallStaticObjectMethod (class_ref, id_newLatLng_Lcom_mapbox_lorvobex_geometry_LatLng_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID cache for newLatLngBounds, whose signature takes a LatLngBounds object followed by a
		/// Java int.
		/// </summary>
		static IntPtr id_newLatLngBounds_Lcom_mapbox_lorvobex_geometry_LatLngBounds_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.camera']/class[@name='CameraUpdateFactory']/method[@name='newLatLngBounds' and count(parameter)=2 and parameter[1][@type='com.mapbox.lorvobex.geometry.LatLngBounds'] and parameter[2][@type='int']]"
		[Register ("newLatLngBounds", "(Lcom/mapbox/lorvobex/geometry/LatLngBounds;I)Lcom/mapbox/lorvobex/camera/CameraUpdate;", "")]
		public static unsafe global::Com.Mapbox.Lorvobex.Camera.ICameraUpdate NewLatLngBounds (global::Com.Mapbox.Lorvobex.Geometry.LatLngBounds p0, int p1)
		{
			if (id_newLatLngBounds_Lcom_mapbox_lorvobex_geometry_LatLngBounds_I == IntPtr.Zero)
				id_newLatLngBounds_Lcom_mapbox_lorvobex_geometry_LatLngBounds_I = JNIEnv.GetStaticMethodID (class_ref, "newLatLngBounds", "(Lcom/mapbox/lorvobex/geometry/LatLngBounds;I)Lcom/mapbox/lorvobex/camera/CameraUpdate;");
			// Slots follow the JNI signature order: slot 0 holds p0's reference and slot 1 holds
			// the int p1. Swapping them would hand Java the wrong types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Camera.ICameraUpdate> (JNIEnv.CallStaticObjectMethod (class_ref, id_newLatLngBounds_Lcom_mapbox_lorvobex_geometry_LatLngBounds_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID cache for newLatLngZoom, whose signature takes a LatLng followed by a Java double.
		/// </summary>
		static IntPtr id_newLatLngZoom_Lcom_mapbox_lorvobex_geometry_LatLng_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.camera']/class[@name='CameraUpdateFactory']/method[@name='newLatLngZoom' and count(parameter)=2 and parameter[1][@type='com.mapbox.lorvobex.geometry.LatLng'] and parameter[2][@type='double']]"
		[Register ("newLatLngZoom", "(Lcom/mapbox/lorvobex/geometry/LatLng;D)Lcom/mapbox/lorvobex/camera/CameraUpdate;", "")]
		public static unsafe global::Com.Mapbox.Lorvobex.Camera.ICameraUpdate NewLatLngZoom (global::Com.Mapbox.Lorvobex.Geometry.LatLng p0, double p1)
		{
			if (id_newLatLngZoom_Lcom_mapbox_lorvobex_geometry_LatLng_D == IntPtr.Zero)
				id_newLatLngZoom_Lcom_mapbox_lorvobex_geometry_LatLng_D = JNIEnv.GetStaticMethodID (class_ref, "newLatLngZoom", "(Lcom/mapbox/lorvobex/geometry/LatLng;D)Lcom/mapbox/lorvobex/camera/CameraUpdate;");
			// Slot 0 carries p0's Java reference and slot 1 carries p1 as a JNI double.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Camera.ICameraUpdate> (JNIEnv.CallStaticObjectMethod (class_ref, id_newLatLngZoom_Lcom_mapbox_lorvobex_geometry_LatLng_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID cache for zoomTo, whose signature (D) takes one double and returns a CameraUpdate.
		/// </summary>
		static IntPtr id_zoomTo_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.camera']/class[@name='CameraUpdateFactory']/method[@name='zoomTo' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("zoomTo", "(D)Lcom/mapbox/lorvobex/camera/CameraUpdate;", "")]
		public static unsafe global::Com.Mapbox.Lorvobex.Camera.ICameraUpdate ZoomTo (double p0)
		{
			if (id_zoomTo_D == IntPtr.Zero)
				id_zoomTo_D = JNIEnv.GetStaticMethodID (class_ref, "zoomTo", "(D)Lcom/mapbox/lorvobex/camera/CameraUpdate;");
			// A single slot holds the double p0. The result is wrapped the same way as in
			// NewLatLng.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Camera.ICameraUpdate> (JNIEnv.CallStaticObjectMethod (class_ref, id_zoomTo_D, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
