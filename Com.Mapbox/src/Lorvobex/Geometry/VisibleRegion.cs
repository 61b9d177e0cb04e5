/*
 * Wraps the Java VisibleRegion class as read-only. The FarLeft, NearLeft and NearRight properties
 * each call the matching Java getter on the wrapped object and wrap the returned reference as a
 * LatLng. Instances are built only around existing Java references, through the internal
 * constructor. Each getter's method ID is cached in its own static field on first use.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Geometry {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='VisibleRegion']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/geometry/VisibleRegion", DoNotGenerateAcw=true)]
	public sealed class VisibleRegion : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/geometry/VisibleRegion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VisibleRegion); }
		}

		internal VisibleRegion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID cache for getFarLeft, resolved against the class handle from class_ref.
		/// </summary>
		static IntPtr id_getFarLeft;
		public unsafe global::Com.Mapbox.Lorvobex.Geometry.LatLng FarLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='VisibleRegion']/method[@name='getFarLeft' and count(parameter)=0]"
			[Register ("getFarLeft", "()Lcom/mapbox/lorvobex/geometry/LatLng;", "GetGetFarLeftHandler")]
			get {
				// The first read of FarLeft pays for GetMethodID; later reads reuse the stored ID.
				if (id_getFarLeft == IntPtr.Zero)
					id_getFarLeft = JNIEnv.GetMethodID (class_ref, "getFarLeft", "()Lcom/mapbox/lorvobex/geometry/LatLng;");
				// Each read returns a fresh wrapper around the reference Java returns. That
				// LatLng's coordinates are fetched from Java again through its own getters.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLng> (JNIEnv.CallObjectMethod (Handle, id_getFarLeft), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getNearLeft;
		public unsafe global::Com.Mapbox.Lorvobex.Geometry.LatLng NearLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='VisibleRegion']/method[@name='getNearLeft' and count(parameter)=0]"
			[Register ("getNearLeft", "()Lcom/mapbox/lorvobex/geometry/LatLng;", "GetGetNearLeftHandler")]
			get {
				if (id_getNearLeft == IntPtr.Zero)
					id_getNearLeft = JNIEnv.GetMethodID (class_ref, "getNearLeft", "()Lcom/mapbox/lorvobex/geometry/LatLng;");
				// Same lookup, call and wrap steps as FarLeft, using the getNearLeft signature.
				// The local reference passes to the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLng> (JNIEnv.CallObjectMethod (Handle, id_getNearLeft), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getNearRight;
		public unsafe global::Com.Mapbox.Lorvobex.Geometry.LatLng NearRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='VisibleRegion']/method[@name='getNearRight' and count(parameter)=0]"
			[Register ("getNearRight", "()Lcom/mapbox/lorvobex/geometry/LatLng;", "GetGetNearRightHandler")]
			get {
				if (id_getNearRight == IntPtr.Zero)
					id_getNearRight = JNIEnv.GetMethodID (class_ref, "getNearRight", "()Lcom/mapbox/lorvobex/geometry/LatLng;");
				// NearRight repeats the lookup, call and wrap steps with getNearRight.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLng> (JNIEnv.CallObjectMethod (Handle, id_getNearRight), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
