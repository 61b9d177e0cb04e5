/*
 * Lets managed code read and change a Java Marker: its icon, id, position, snippet and title, and
 * whether its info window is shown, plus calls to hide that window or remove the marker. Each
 * member resolves its Java method ID lazily into a static field, then makes a virtual JNI call on
 * Handle. Object results are wrapped with ownership of the returned local reference. String
 * setters create a Java string for the call and free it afterwards, and string getters convert the
 * returned Java string. MarkerView derives from this class and reuses these members.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Annotations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/annotations/Marker", DoNotGenerateAcw=true)]
	public class Marker : global::Java.Lang.Object {
		/// <summary>
		/// MarkerView hides this with new, so members declared here resolve IDs against the Marker
		/// class even on a MarkerView instance. A method ID from a superclass stays valid for
		/// subclass objects.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/annotations/Marker", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Marker); }
		}

		/// <summary>
		/// Protected, and the only constructor, so a Marker wrapper is built only around an
		/// existing Java handle.
		/// </summary>
		protected Marker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Getter and setter IDs are cached in separate fields because getIcon and setIcon are
		/// distinct Java methods.
		/// </summary>
		static IntPtr id_getIcon;
		static IntPtr id_setIcon_Lcom_mapbox_lorvobex_annotations_Icon_;
		public unsafe global::Com.Mapbox.Lorvobex.Annotations.Icon Icon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='getIcon' and count(parameter)=0]"
			[Register ("getIcon", "()Lcom/mapbox/lorvobex/annotations/Icon;", "")]
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Lcom/mapbox/lorvobex/annotations/Icon;");
				// The Icon wrapper takes ownership of the local reference Java returns, so no
				// DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.Icon> (JNIEnv.CallObjectMethod (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.annotations.Icon']]"
			[Register ("setIcon", "(Lcom/mapbox/lorvobex/annotations/Icon;)V", "")]
			set {
				if (id_setIcon_Lcom_mapbox_lorvobex_annotations_Icon_ == IntPtr.Zero)
					id_setIcon_Lcom_mapbox_lorvobex_annotations_Icon_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Lcom/mapbox/lorvobex/annotations/Icon;)V");
				// One argument slot; the Icon's JNI handle is passed as an object argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setIcon_Lcom_mapbox_lorvobex_annotations_Icon_, __args);
			}
		}

		static IntPtr id_getId;
		public unsafe long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()J", "")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				// A Java long (J) maps straight to a C# long, so nothing is wrapped or freed.
				return JNIEnv.CallLongMethod (Handle, id_getId);
			}
		}

		static IntPtr id_isInfoWindowShown;
		public unsafe bool IsInfoWindowShown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='isInfoWindowShown' and count(parameter)=0]"
			[Register ("isInfoWindowShown", "()Z", "")]
			get {
				if (id_isInfoWindowShown == IntPtr.Zero)
					id_isInfoWindowShown = JNIEnv.GetMethodID (class_ref, "isInfoWindowShown", "()Z");
				// The Java boolean (Z) is returned as a C# bool with no further conversion.
				return JNIEnv.CallBooleanMethod (Handle, id_isInfoWindowShown);
			}
		}

		static IntPtr id_getPosition;
		static IntPtr id_setPosition_Lcom_mapbox_lorvobex_geometry_LatLng_;
		public unsafe global::Com.Mapbox.Lorvobex.Geometry.LatLng Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Lcom/mapbox/lorvobex/geometry/LatLng;", "")]
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/mapbox/lorvobex/geometry/LatLng;");
				// Same ownership rule as Icon: the LatLng wrapper takes the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLng> (JNIEnv.CallObjectMethod (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.geometry.LatLng']]"
			[Register ("setPosition", "(Lcom/mapbox/lorvobex/geometry/LatLng;)V", "")]
			set {
				if (id_setPosition_Lcom_mapbox_lorvobex_geometry_LatLng_ == IntPtr.Zero)
					id_setPosition_Lcom_mapbox_lorvobex_geometry_LatLng_ = JNIEnv.GetMethodID (class_ref, "setPosition", "(Lcom/mapbox/lorvobex/geometry/LatLng;)V");
				JValue* __args = stackalloc JValue [1];
				// The LatLng's existing handle is passed directly, so no temporary reference needs
				// freeing.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPosition_Lcom_mapbox_lorvobex_geometry_LatLng_, __args);
			}
		}

		static IntPtr id_getSnippet;
		static IntPtr id_setSnippet_Ljava_lang_String_;
		public unsafe string Snippet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='getSnippet' and count(parameter)=0]"
			[Register ("getSnippet", "()Ljava/lang/String;", "")]
			get {
				if (id_getSnippet == IntPtr.Zero)
					id_getSnippet = JNIEnv.GetMethodID (class_ref, "getSnippet", "()Ljava/lang/String;");
				// GetString converts the Java string to a C# string, and TransferLocalRef makes it
				// release the returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSnippet), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='setSnippet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSnippet", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setSnippet_Ljava_lang_String_ == IntPtr.Zero)
					id_setSnippet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSnippet", "(Ljava/lang/String;)V");
				// A Java copy of value is created for the call and owned by this setter, unlike
				// object arguments, which already have a handle.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setSnippet_Ljava_lang_String_, __args);
				} finally {
					// Freed in finally so the local reference is released even when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getTitle;
		static IntPtr id_setTitle_Ljava_lang_String_;
		public unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
				// Follows the same create, call and free order as the Snippet setter, using the
				// setTitle method ID.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setTitle_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_hideInfoWindow;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='hideInfoWindow' and count(parameter)=0]"
		[Register ("hideInfoWindow", "()V", "")]
		public unsafe void HideInfoWindow ()
		{
			if (id_hideInfoWindow == IntPtr.Zero)
				id_hideInfoWindow = JNIEnv.GetMethodID (class_ref, "hideInfoWindow", "()V");
			// Takes no arguments and returns nothing, so no JValue buffer is built.
			JNIEnv.CallVoidMethod (Handle, id_hideInfoWindow);
		}

		static IntPtr id_remove;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.annotations']/class[@name='Marker']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "")]
		public unsafe void Remove ()
		{
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()V");
			// Only the Java call is made. This wrapper and its Handle are left unchanged
			// afterwards.
			JNIEnv.CallVoidMethod (Handle, id_remove);
		}
	}
}
