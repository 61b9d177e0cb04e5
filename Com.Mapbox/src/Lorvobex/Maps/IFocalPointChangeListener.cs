/*
 * Declares IFocalPointChangeListener, a member-less interface for Java FocalPointChangeListener
 * objects, and its invoker. The invoker checks the wrapped object's type, keeps a global reference
 * to its runtime class, and releases that reference in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Maps {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/interface[@name='FocalPointChangeListener']"
	[Register ("com/mapbox/lorvobex/maps/FocalPointChangeListener", "", "Com.Mapbox.Lorvobex.Maps.IFocalPointChangeListenerInvoker")]
	public interface IFocalPointChangeListener : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/FocalPointChangeListener", DoNotGenerateAcw=true)]
	internal class IFocalPointChangeListenerInvoker : global::Java.Lang.Object, IFocalPointChangeListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/maps/FocalPointChangeListener");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFocalPointChangeListenerInvoker); }
		}

		public static IFocalPointChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFocalPointChangeListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.maps.FocalPointChangeListener"));
			return handle;
		}

		/// <summary>
		/// class_ref is cleared after deletion, so a second Dispose skips DeleteGlobalRef instead
		/// of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFocalPointChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one that lives
			// as long as the wrapper, and the local reference is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
