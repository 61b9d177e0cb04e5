/*
 * Holds the Java location-marker view as an Android View subclass, so it can be handled like any
 * other view. Its Java class handle is found on first use and kept for reuse.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Maps.Widgets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.maps.widgets']/class[@name='MyLocationView']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/widgets/MyLocationView", DoNotGenerateAcw=true)]
	public class MyLocationView : global::Android.Views.View {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/maps/widgets/MyLocationView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MyLocationView); }
		}

		/// <summary>
		/// Wraps an existing Java view reference. It is protected so managed subclasses can chain
		/// to it, and transfer says whether the wrapper takes ownership of that reference.
		/// </summary>
		protected MyLocationView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
