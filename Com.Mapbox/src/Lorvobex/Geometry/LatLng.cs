/*
 * Wraps the Java LatLng class. The public constructor creates a new Java instance from two
 * doubles, and Latitude and Longitude each call a Java getter on the wrapped object. Method IDs
 * are resolved on first use and cached in static fields that share the class handle from
 * class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Geometry {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='LatLng']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/geometry/LatLng", DoNotGenerateAcw=true)]
	public sealed class LatLng : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/geometry/LatLng", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LatLng); }
		}

		internal LatLng (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_DD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='LatLng']/constructor[@name='LatLng' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe LatLng (double p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already bound to this wrapper.
			// Construction stops so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java constructor is looked up under the JNI name <init> with signature (DD)V,
			// which takes p0 and then p1.
			if (id_ctor_DD == IntPtr.Zero)
				id_ctor_DD = JNIEnv.GetMethodID (class_ref, "<init>", "(DD)V");
			// Creation has two steps. StartCreateInstance builds the Java object and SetHandle
			// binds its reference to this wrapper; FinishCreateInstance then completes creation
			// for the bound handle.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_DD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DD, __args);
		}

		static IntPtr id_getLatitude;
		public unsafe double Latitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='LatLng']/method[@name='getLatitude' and count(parameter)=0]"
			[Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
			get {
				if (id_getLatitude == IntPtr.Zero)
					id_getLatitude = JNIEnv.GetMethodID (class_ref, "getLatitude", "()D");
				// Every read crosses into Java, so reading Latitude in a loop costs one JNI call
				// per iteration.
				return JNIEnv.CallDoubleMethod (Handle, id_getLatitude);
			}
		}

		static IntPtr id_getLongitude;
		public unsafe double Longitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.geometry']/class[@name='LatLng']/method[@name='getLongitude' and count(parameter)=0]"
			[Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
			get {
				if (id_getLongitude == IntPtr.Zero)
					id_getLongitude = JNIEnv.GetMethodID (class_ref, "getLongitude", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getLongitude);
			}
		}
	}
}
