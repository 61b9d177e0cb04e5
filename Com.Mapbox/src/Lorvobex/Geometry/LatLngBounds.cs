/*
 * Wraps the Java LatLngBounds class and its nested Builder. Here LatLngBounds only wraps an
 * existing reference; instances come from Builder.Build. The intended path is to construct a Java
 * builder, call Include once per LatLng, then call Build. Each class caches its own class handle
 * because the nested Java class has its own JNI name.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Geometry {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='LatLngBounds']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/geometry/LatLngBounds", DoNotGenerateAcw=true)]
	public sealed class LatLngBounds : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='LatLngBounds.Builder']"
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/geometry/LatLngBounds$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The nested class keeps its own cache because its JNI name, LatLngBounds$Builder,
			/// differs from the outer class's name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mapbox/lorvobex/geometry/LatLngBounds$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='LatLngBounds.Builder']/constructor[@name='LatLngBounds.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already bound, the Java builder exists and no new one is made.
				if (Handle != IntPtr.Zero)
					return;

				// The constructor takes no parameters, so StartCreateInstance and
				// FinishCreateInstance are called without an argument array.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='LatLngBounds.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/mapbox/lorvobex/geometry/LatLngBounds;", "")]
			public unsafe global::Com.Mapbox.Lorvobex.Geometry.LatLngBounds Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/mapbox/lorvobex/geometry/LatLngBounds;");
				// The bounds come back as a local reference that the returned wrapper takes over
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLngBounds> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// include returns a builder per its signature, which allows chained calls such as new
			/// Builder().Include(a).Include(b).Build().
			/// </summary>
			static IntPtr id_include_Lcom_mapbox_lorvobex_geometry_LatLng_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='LatLngBounds.Builder']/method[@name='include' and count(parameter)=1 and parameter[1][@type='com.mapbox.lorvobex.geometry.LatLng']]"
			[Register ("include", "(Lcom/mapbox/lorvobex/geometry/LatLng;)Lcom/mapbox/lorvobex/geometry/LatLngBounds$Builder;", "")]
			public unsafe global::Com.Mapbox.Lorvobex.Geometry.LatLngBounds.Builder Include (global::Com.Mapbox.Lorvobex.Geometry.LatLng p0)
			{
				if (id_include_Lcom_mapbox_lorvobex_geometry_LatLng_ == IntPtr.Zero)
					id_include_Lcom_mapbox_lorvobex_geometry_LatLng_ = JNIEnv.GetMethodID (class_ref, "include", "(Lcom/mapbox/lorvobex/geometry/LatLng;)Lcom/mapbox/lorvobex/geometry/LatLngBounds$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The code does not return `this`. It wraps whatever builder reference the Java
				// method returns.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Geometry.LatLngBounds.Builder> (JNIEnv.CallObjectMethod (Handle, id_include_Lcom_mapbox_lorvobex_geometry_LatLng_, __args), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class cache for the outer LatLngBounds type, read through class_ref by ThresholdClass.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/geometry/LatLngBounds", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LatLngBounds); }
		}

		/// <summary>
		/// The sole constructor, which wraps references such as the one Build returns.
		/// </summary>
		internal LatLngBounds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
