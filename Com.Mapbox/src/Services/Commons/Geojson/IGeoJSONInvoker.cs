/*
 * Lets managed code call a Java object known only to implement the GeoJSON interface. The
 * constructor checks the handle against that interface, then keeps a global reference to the
 * object's own runtime class. Type and ToJson look up their method IDs on that class before
 * calling them. The n_ callbacks route calls from Java back into a managed IGeoJSON
 * implementation. The global class reference lasts until Dispose deletes it.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Commons.Geojson {

	[global::Android.Runtime.Register ("com/mapbox/services/commons/geojson/GeoJSON", DoNotGenerateAcw=true)]
	internal class IGeoJSONInvoker : global::Java.Lang.Object, IGeoJSON {

		/// <summary>
		/// Resolved once when the type is initialised. It is used only by Validate to test incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/services/commons/geojson/GeoJSON");
		/// <summary>
		/// Per instance, because different objects implementing the interface can have different
		/// runtime classes. For the same reason, the method ID fields below are instance fields.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGeoJSONInvoker); }
		}

		/// <summary>
		/// Returns the managed object for the handle. transfer decides whether the caller's
		/// reference is taken over.
		/// </summary>
		public static IGeoJSON GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGeoJSON> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws before the base constructor wraps the handle, so a mismatched object never
			// gets a wrapper. The message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.services.commons.geojson.GeoJSON"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip it rather than release the same
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGeoJSONInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference before the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, since the Java caller still owns the reference to this.
			global::Com.Mapbox.Services.Commons.Geojson.IGeoJSON __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Commons.Geojson.IGeoJSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public unsafe string Type {
			get {
				// Looked up on the object's runtime class, so the ID matches the class that
				// implements getType.
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Services.Commons.Geojson.IGeoJSON __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Commons.Geojson.IGeoJSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		IntPtr id_toJson;
		public unsafe string ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Ljava/lang/String;");
			// Each call asks Java to produce the JSON again. The result is not kept.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
		}
	}
}
