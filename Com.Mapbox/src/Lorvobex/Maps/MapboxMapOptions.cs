/*
 * Holds a Java map-options object as a managed wrapper and resolves its Java class lazily. It
 * exposes no members of its own beyond what Java.Lang.Object provides.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Maps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='MapboxMapOptions']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/MapboxMapOptions", DoNotGenerateAcw=true)]
	public class MapboxMapOptions : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/maps/MapboxMapOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapboxMapOptions); }
		}

		/// <summary>
		/// Protected rather than internal because the class is not sealed, so managed subclasses
		/// can wrap existing Java references too.
		/// </summary>
		protected MapboxMapOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
