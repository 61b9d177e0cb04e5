/*
 * Wraps a Java Polygon object so C# can use it. Coordinates gets and sets its rings, each a list
 * of Position; Type returns its type string; ToJson returns its JSON text. Each member calls the
 * Java method on Handle through JNI, using a class reference and method IDs that are looked up
 * once and cached in static fields. Returned objects arrive as local references owned by the
 * wrappers. The setter builds a temporary Java list and frees its reference after the call.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Commons.Geojson {

	public partial class Polygon {
		/// <summary>
		/// The Java class handle, zero until class_ref first runs; declared new to hide the base
		/// class's member of that name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass stores the handle in the ref field, so later reads reuse it.
				return JNIEnv.FindClass ("com/mapbox/services/commons/geojson/Polygon", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the base class the Java class this wrapper maps to; ThresholdType gives the
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Polygon); }
		}

		/// <summary>
		/// Wraps an already existing Java object with the given reference ownership.
		/// </summary>
		protected Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method IDs are zero until the first call looks them up; later calls from any instance
		/// reuse them.
		/// </summary>
		static IntPtr id_getCoordinates;
		static IntPtr id_setCoordinates_Ljava_util_List_;
		public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Services.Commons.Models.Position>> Coordinates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.commons.geojson']/class[@name='Polygon']/method[@name='getCoordinates' and count(parameter)=0]"
			[Register ("getCoordinates", "()Ljava/util/List;", "")]
			get {
				if (id_getCoordinates == IntPtr.Zero)
					id_getCoordinates = JNIEnv.GetMethodID (class_ref, "getCoordinates", "()Ljava/util/List;");
				// The result is two levels deep: a list of rings, each a list of positions.
				// TransferLocalRef lets the JavaList take over the call's local reference.
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Services.Commons.Models.Position>>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCoordinates), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.commons.geojson']/class[@name='Polygon']/method[@name='setCoordinates' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.util.List&lt;com.mapbox.services.commons.models.Position&gt;&gt;']]"
			[Register ("setCoordinates", "(Ljava/util/List;)V", "")]
			set {
				if (id_setCoordinates_Ljava_util_List_ == IntPtr.Zero)
					id_setCoordinates_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setCoordinates", "(Ljava/util/List;)V");
				// Converts value into a Java list, held by a local reference that must be freed
				// below.
				IntPtr native_value = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Services.Commons.Models.Position>>.ToLocalJniHandle (value);
				try {
					// Uses a single stack-allocated argument slot for the list.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setCoordinates_Ljava_util_List_, __args);
				} finally {
					// Freed in finally, so a failing Java call does not leave the local reference
					// behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getType;
		public unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.commons.geojson']/class[@name='Polygon']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				// Converts the Java string and releases the call's local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_toJson;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.commons.geojson']/class[@name='Polygon']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Ljava/lang/String;");
			// Follows the same lookup-once pattern as the other members.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
		}
	}
}
