using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Style.Functions.Stops {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.style.functions.stops']/class[@name='Stop']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/style/functions/stops/Stop", DoNotGenerateAcw=true)]
	public class Stop : global::Java.Lang.Object {
		// Class handle filled by FindClass on first use and shared by all instances.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/style/functions/stops/Stop", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Stop); }
		}

		// Protected, so subclasses pass an existing Java reference and its ownership to the base
		// wrapper.
		protected Stop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
