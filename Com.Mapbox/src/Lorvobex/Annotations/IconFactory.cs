/*
 * Reaches a Java IconFactory from managed code. GetInstance calls a static Java method with a
 * Context to obtain a factory, and FromBitmap asks that factory to turn a Bitmap into an Icon.
 * Both methods pass one object argument through a stack JValue buffer and wrap the returned local
 * reference, taking ownership of it.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Annotations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='IconFactory']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/annotations/IconFactory", DoNotGenerateAcw=true)]
	public sealed class IconFactory : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/annotations/IconFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IconFactory); }
		}

		/// <summary>
		/// The only constructor is internal and takes an existing handle, so callers outside the
		/// assembly get factories through GetInstance.
		/// </summary>
		internal IconFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='IconFactory']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/mapbox/lorvobex/annotations/IconFactory;", "")]
		public static unsafe global::Com.Mapbox.Lorvobex.Annotations.IconFactory GetInstance (global::Android.Content.Context p0)
		{
			// This is a static Java method, so the ID comes from GetStaticMethodID and the call
			// below targets class_ref instead of an instance handle.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/mapbox/lorvobex/annotations/IconFactory;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the new IconFactory wrapper ownership of the local reference
			// that Java returns.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.IconFactory> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_fromBitmap_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='IconFactory']/method[@name='fromBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("fromBitmap", "(Landroid/graphics/Bitmap;)Lcom/mapbox/lorvobex/annotations/Icon;", "")]
		public unsafe global::Com.Mapbox.Lorvobex.Annotations.Icon FromBitmap (global::Android.Graphics.Bitmap p0)
		{
			// This is an instance method: it needs a factory obtained from GetInstance, because
			// the call targets that object's Handle.
			if (id_fromBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_fromBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "fromBitmap", "(Landroid/graphics/Bitmap;)Lcom/mapbox/lorvobex/annotations/Icon;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Bitmap's handle is passed as the argument. The returned Icon wrapper takes
			// ownership of Java's local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.Icon> (JNIEnv.CallObjectMethod (Handle, id_fromBitmap_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
