/*
 * Managed handle over a Java Icon object, with no members beyond its class lookup. Its constructor
 * is internal, so instances come from wrappers in this assembly such as IconFactory.FromBitmap and
 * Marker.Icon.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Annotations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Icon']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/annotations/Icon", DoNotGenerateAcw=true)]
	public sealed class Icon : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/annotations/Icon", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Icon); }
		}

		internal Icon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
