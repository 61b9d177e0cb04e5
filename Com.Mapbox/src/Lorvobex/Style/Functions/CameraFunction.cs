/*
 * Wraps an existing Java CameraFunction object for managed code. It adds no members of its own. It
 * only supplies the class reference and type that the inherited Function wrapper uses when
 * dispatching calls.
 */
using Android.Runtime;
using System;

namespace Com.Mapbox.Lorvobex.Style.Functions
{
	/// <summary>
	/// The Java type parameters are recorded only as metadata, because the managed class is not
	/// generic.
	/// </summary>
	[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"I extends java.lang.Number","O"})]
	[global::Android.Runtime.RegisterAttribute("com/mapbox/lorvobex/style/functions/CameraFunction", DoNotGenerateAcw=true)]
	public class CameraFunction : global::Com.Mapbox.Lorvobex.Style.Functions.Function {
		internal static IntPtr java_class_handle;
		internal static unsafe IntPtr class_ref {
		    get {
		        return JNIEnv.FindClass("com/mapbox/lorvobex/style/functions/CameraFunction", ref java_class_handle);
		    }
		}
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof(CameraFunction); }
		}
		protected CameraFunction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}
	}
}
