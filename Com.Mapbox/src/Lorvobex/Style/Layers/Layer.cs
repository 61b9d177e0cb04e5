/*
 * Abstract managed counterpart of the Java layer class. It holds a Java reference and names its
 * Java class but adds no members, so concrete layer wrappers derive from it.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Style.Layers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.style.layers']/class[@name='Layer']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/style/layers/Layer", DoNotGenerateAcw=true)]
	public abstract class Layer : global::Java.Lang.Object {
		/// <summary>
		/// Filled on the first FindClass call and reused afterwards by every instance.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/style/layers/Layer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Layer); }
		}

		/// <summary>
		/// Subclasses hand an existing Java reference and its ownership through to the base.
		/// </summary>
		protected Layer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
