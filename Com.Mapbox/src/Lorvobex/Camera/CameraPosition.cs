/*
 * Read-only managed view of a Java CameraPosition. Target fetches the camera's LatLng and Zoom its
 * zoom value, each through a lazily resolved method ID and a virtual JNI call on Handle. The only
 * constructor is internal and takes an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.camera']/class[@name='CameraPosition']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/camera/CameraPosition", DoNotGenerateAcw=true)]
	public sealed class CameraPosition : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/camera/CameraPosition", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraPosition); }
		}

		internal CameraPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getTarget;
		public unsafe global::Com.Mapbox.Lorvobex.Geometry.LatLng Target {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.camera']/class[@name='CameraPosition']/method[@name='getTarget' and count(parameter)=0]"
			[Register ("getTarget", "()Lcom/mapbox/lorvobex/geometry/LatLng;", "GetGetTargetHandler")]
			get {
				// Zero means unresolved. The first read of Target fills it, and all later reads
				// reuse it.
				if (id_getTarget == IntPtr.Zero)
					id_getTarget = JNIEnv.GetMethodID (class_ref, "getTarget", "()Lcom/mapbox/lorvobex/geometry/LatLng;");
				// TransferLocalRef gives the LatLng wrapper ownership of the local reference Java
				// returns.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLng> (JNIEnv.CallObjectMethod (Handle, id_getTarget), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getZoom;
		public unsafe double Zoom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.camera']/class[@name='CameraPosition']/method[@name='getZoom' and count(parameter)=0]"
			[Register ("getZoom", "()D", "GetGetZoomHandler")]
			get {
				if (id_getZoom == IntPtr.Zero)
					id_getZoom = JNIEnv.GetMethodID (class_ref, "getZoom", "()D");
				// A Java double (D) arrives as a C# double, with no wrapping or reference cleanup.
				return JNIEnv.CallDoubleMethod (Handle, id_getZoom);
			}
		}
	}
}
