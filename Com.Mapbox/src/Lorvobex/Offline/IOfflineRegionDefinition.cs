/*
 * Declares the managed face of the Java offline region definition interface. The interface has no
 * members of its own, so it only marks a Java object as such a definition. Its invoker wraps Java
 * objects that implement it. It validates the handle against the interface class, keeps a global
 * reference to the object's concrete class for ThresholdClass, and releases that reference in
 * Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Offline {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/interface[@name='OfflineRegionDefinition']"
	[Register ("com/mapbox/lorvobex/offline/OfflineRegionDefinition", "", "Com.Mapbox.Lorvobex.Offline.IOfflineRegionDefinitionInvoker")]
	public interface IOfflineRegionDefinition : IJavaObject {
	}

	/// <summary>
	/// The interface's Register attribute names this type as its invoker, used when a Java object
	/// has no managed implementation of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/offline/OfflineRegionDefinition", DoNotGenerateAcw=true)]
	internal class IOfflineRegionDefinitionInvoker : global::Java.Lang.Object, IOfflineRegionDefinition {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/offline/OfflineRegionDefinition");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOfflineRegionDefinitionInvoker); }
		}

		public static IOfflineRegionDefinition GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOfflineRegionDefinition> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement the interface, naming the
			// actual class in the exception message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.offline.OfflineRegionDefinition"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a nonzero global reference is deleted, and the field is zeroed so repeated
			// disposal skips the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so an object of the wrong type never gets
		/// wrapped. The body then swaps the local class reference for a global one.
		/// </summary>
		public IOfflineRegionDefinitionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
