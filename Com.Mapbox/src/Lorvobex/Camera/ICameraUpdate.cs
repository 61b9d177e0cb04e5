/*
 * Declares ICameraUpdate, a member-less interface for Java CameraUpdate objects, together with the
 * invoker its Register attribute names for wrapping them. When it is built, the invoker checks the
 * object's type, then holds a global reference to the object's runtime class until Dispose
 * releases it.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Camera {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.camera']/interface[@name='CameraUpdate']"
	[Register ("com/mapbox/lorvobex/camera/CameraUpdate", "", "Com.Mapbox.Lorvobex.Camera.ICameraUpdateInvoker")]
	public interface ICameraUpdate : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/mapbox/lorvobex/camera/CameraUpdate", DoNotGenerateAcw=true)]
	internal class ICameraUpdateInvoker : global::Java.Lang.Object, ICameraUpdate {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/camera/CameraUpdate");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICameraUpdateInvoker); }
		}

		public static ICameraUpdate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICameraUpdate> (handle, transfer);
		}

		/// <summary>
		/// Called in the base-initializer, so a handle that is not a CameraUpdate throws
		/// InvalidCastException before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.camera.CameraUpdate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraUpdateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
