/*
 * Wraps the Java Mapbox class, whose one static method GetInstance takes an Android Context and a
 * string and returns a Mapbox wrapper. The string crosses JNI as a new Java string. Its local
 * reference is freed in a finally block, so it is released whether the Java call returns or
 * throws.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex']/class[@name='Mapbox']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/Mapbox", DoNotGenerateAcw=true)]
	public sealed class Mapbox : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/Mapbox", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Mapbox); }
		}

		internal Mapbox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex']/class[@name='Mapbox']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getInstance", "(Landroid/content/Context;Ljava/lang/String;)Lcom/mapbox/lorvobex/Mapbox;", "")]
		public static unsafe global::Com.Mapbox.Lorvobex.Mapbox GetInstance (global::Android.Content.Context p0, string p1)
		{
			if (id_getInstance_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;Ljava/lang/String;)Lcom/mapbox/lorvobex/Mapbox;");
			// The Java string is created before the try, so if NewString itself throws there is no
			// reference left to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The result's local reference goes to the wrapper through TransferLocalRef.
				// native_p1 stays owned by this method and is deleted below.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Mapbox> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
