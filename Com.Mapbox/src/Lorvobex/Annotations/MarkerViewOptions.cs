/*
 * Builds Java MarkerViewOptions from managed code. The public constructor creates a new Java
 * object. Anchor, InvokeIcon, InvokePosition, InvokeSnippet and InvokeTitle each pass their
 * arguments to the matching Java method and wrap the options object it returns, so calls can be
 * chained. Method IDs are resolved lazily into static fields, and string arguments become Java
 * strings that live only for the duration of the call.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Annotations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='MarkerViewOptions']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/annotations/MarkerViewOptions", DoNotGenerateAcw=true)]
	public sealed class MarkerViewOptions : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/annotations/MarkerViewOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerViewOptions); }
		}

		/// <summary>
		/// Internal wrapper constructor for handles returned from Java, such as the results of the
		/// chained methods.
		/// </summary>
		internal MarkerViewOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='MarkerViewOptions']/constructor[@name='MarkerViewOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MarkerViewOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base has already bound a handle, the body creates no second Java object.
			if (Handle != IntPtr.Zero)
				return;

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation happens in two steps. Starting yields the new object's local reference,
			// which SetHandle adopts, and finishing then runs the <init> constructor on that
			// handle.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_anchor_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='MarkerViewOptions']/method[@name='anchor' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("anchor", "(FF)Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;", "")]
		public unsafe global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions Anchor (float p0, float p1)
		{
			if (id_anchor_FF == IntPtr.Zero)
				id_anchor_FF = JNIEnv.GetMethodID (class_ref, "anchor", "(FF)Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;");
			// Two float slots: Anchor(0.5f, 1f) puts 0.5 in __args[0] and 1 in __args[1], matching
			// the (FF) signature in that order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned wrapper is built from Java's return value, not from this object, so
			// chaining continues from what Java returned.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions> (JNIEnv.CallObjectMethod (Handle, id_anchor_FF, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_icon_Lcom_mapbox_lorvobex_annotations_Icon_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='MarkerViewOptions']/method[@name='icon' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.annotations.Icon']]"
		[Register ("icon", "(Lcom/mapbox/lorvobex/annotations/Icon;)Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;", "")]
		public unsafe global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions InvokeIcon (global::Com.Mapbox.Lorvobex.Annotations.Icon p0)
		{
			if (id_icon_Lcom_mapbox_lorvobex_annotations_Icon_ == IntPtr.Zero)
				id_icon_Lcom_mapbox_lorvobex_annotations_Icon_ = JNIEnv.GetMethodID (class_ref, "icon", "(Lcom/mapbox/lorvobex/annotations/Icon;)Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;");
			JValue* __args = stackalloc JValue [1];
			// The Icon's handle is passed directly. Unlike the string methods, there is no
			// temporary reference to free.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions> (JNIEnv.CallObjectMethod (Handle, id_icon_Lcom_mapbox_lorvobex_annotations_Icon_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_position_Lcom_mapbox_lorvobex_geometry_LatLng_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='MarkerViewOptions']/method[@name='position' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.geometry.LatLng']]"
		[Register ("position", "(Lcom/mapbox/lorvobex/geometry/LatLng;)Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;", "")]
		public unsafe global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions InvokePosition (global::Com.Mapbox.Lorvobex.Geometry.LatLng p0)
		{
			if (id_position_Lcom_mapbox_lorvobex_geometry_LatLng_ == IntPtr.Zero)
				id_position_Lcom_mapbox_lorvobex_geometry_LatLng_ = JNIEnv.GetMethodID (class_ref, "position", "(Lcom/mapbox/lorvobex/geometry/LatLng;)Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;");
			JValue* __args = stackalloc JValue [1];
			// Same as InvokeIcon: the LatLng's handle is passed directly and nothing is freed
			// afterwards.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions> (JNIEnv.CallObjectMethod (Handle, id_position_Lcom_mapbox_lorvobex_geometry_LatLng_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_snippet_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='MarkerViewOptions']/method[@name='snippet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("snippet", "(Ljava/lang/String;)Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;", "")]
		public unsafe global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions InvokeSnippet (string p0)
		{
			if (id_snippet_Ljava_lang_String_ == IntPtr.Zero)
				id_snippet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "snippet", "(Ljava/lang/String;)Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;");
			// p0 becomes a Java string owned by this method, and its local reference is released
			// in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The return expression, including the wrapping, completes before finally runs, so
				// the string is freed only after Java has used it.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions> (JNIEnv.CallObjectMethod (Handle, id_snippet_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the temporary string reference is
				// never left behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_title_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='MarkerViewOptions']/method[@name='title' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("title", "(Ljava/lang/String;)Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;", "")]
		public unsafe global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions InvokeTitle (string p0)
		{
			if (id_title_Ljava_lang_String_ == IntPtr.Zero)
				id_title_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "title", "(Ljava/lang/String;)Lcom/mapbox/lorvobex/annotations/MarkerViewOptions;");
			// Same as InvokeSnippet, but with the title method ID.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// As in InvokeSnippet, the returned options object is wrapped before the temporary
				// string is deleted.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewOptions> (JNIEnv.CallObjectMethod (Handle, id_title_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
