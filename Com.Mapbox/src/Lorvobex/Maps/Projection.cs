/*
 * Wraps a Java projection object, which MapboxMap.Projection returns, and offers two calls on it.
 * VisibleRegion reads the area currently shown on the map. FromScreenLocation converts a screen
 * point into a geographic LatLng. Both calls look up their Java method ID once into a static
 * field, call it on Handle, and let GetObject take over the returned local reference.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Maps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='Projection']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/Projection", DoNotGenerateAcw=true)]
	public sealed class Projection : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/maps/Projection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Projection); }
		}

		/// <summary>
		/// Internal, so instances come from MapboxMap.Projection rather than from user code.
		/// </summary>
		internal Projection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getVisibleRegion;
		public unsafe global::Com.Mapbox.Lorvobex.Geometry.VisibleRegion VisibleRegion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='Projection']/method[@name='getVisibleRegion' and count(parameter)=0]"
			[Register ("getVisibleRegion", "()Lcom/mapbox/lorvobex/geometry/VisibleRegion;", "")]
			get {
				if (id_getVisibleRegion == IntPtr.Zero)
					id_getVisibleRegion = JNIEnv.GetMethodID (class_ref, "getVisibleRegion", "()Lcom/mapbox/lorvobex/geometry/VisibleRegion;");
				// Each read calls Java again and returns the region as Java reports it at that
				// moment, or null if Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.VisibleRegion> (JNIEnv.CallObjectMethod (Handle, id_getVisibleRegion), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached once for all Projection instances, like the other method IDs.
		/// </summary>
		static IntPtr id_fromScreenLocation_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='Projection']/method[@name='fromScreenLocation' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[Register ("fromScreenLocation", "(Landroid/graphics/PointF;)Lcom/mapbox/lorvobex/geometry/LatLng;", "")]
		public unsafe global::Com.Mapbox.Lorvobex.Geometry.LatLng FromScreenLocation (global::Android.Graphics.PointF p0)
		{
			if (id_fromScreenLocation_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_fromScreenLocation_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "fromScreenLocation", "(Landroid/graphics/PointF;)Lcom/mapbox/lorvobex/geometry/LatLng;");
			JValue* __args = stackalloc JValue [1];
			// The PointF crosses as its Java handle, so it must be a live Java-backed object.
			__args [0] = new JValue (p0);
			// GetObject takes over the local reference to the returned LatLng and gives back null
			// if Java returned null.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLng> (JNIEnv.CallObjectMethod (Handle, id_fromScreenLocation_Landroid_graphics_PointF_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
