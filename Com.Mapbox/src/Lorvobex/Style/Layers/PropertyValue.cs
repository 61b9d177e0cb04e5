/*
 * Wraps an existing Java property value object, generic over T. It adds only the class lookup and
 * the handle constructor, so it serves as a typed holder for that Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Style.Layers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.style.layers']/class[@name='PropertyValue']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/style/layers/PropertyValue", DoNotGenerateAcw=true)]
	public class PropertyValue : global::Java.Lang.Object {
		// Static and lazily filled by FindClass, then reused for each later lookup.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/style/layers/PropertyValue", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PropertyValue); }
		}

		// Protected: callers pass an existing Java reference plus whether the wrapper takes
		// ownership of it.
		protected PropertyValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
