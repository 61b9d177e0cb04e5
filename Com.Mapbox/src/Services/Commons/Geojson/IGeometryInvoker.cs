/*
 * Lets managed code use a Java object known only to implement the Geometry interface: reading and
 * writing its coordinates, its type and its JSON form. Construction validates the handle against
 * the interface and holds a global reference to the object's runtime class. Every method ID lookup
 * uses that class, and Dispose releases it. The getters and setter call into Java through those
 * IDs. The static n_ methods, reached through cached handler delegates, work the other way: they
 * unwrap the Java this and argument and call a managed IGeometry implementation. Coordinates
 * travel as plain Java objects, and this code checks no element type.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Commons.Geojson {

	[global::Android.Runtime.Register ("com/mapbox/services/commons/geojson/Geometry", DoNotGenerateAcw=true)]
	internal class IGeometryInvoker : global::Java.Lang.Object, IGeometry {

		/// <summary>
		/// Looked up in the static initialiser. Validate compares each incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/services/commons/geojson/Geometry");
		/// <summary>
		/// Global reference to this object's concrete class. ThresholdClass returns it, and it
		/// stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGeometryInvoker); }
		}

		public static IGeometry GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGeometry> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base wrapper exists. A handle that is not a Geometry raises
			// InvalidCastException naming its real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.services.commons.geojson.Geometry"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleted only if set. Resetting to zero stops repeated Dispose calls from deleting
			// the same global reference twice. base.Dispose then releases the object handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated as the argument to the base constructor, so the type check happens
		/// before any wrapping.
		/// </summary>
		public IGeometryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass expires with the current JNI frame. It
			// is turned into a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCoordinates;
#pragma warning disable 0169
		static Delegate GetGetCoordinatesHandler ()
		{
			if (cb_getCoordinates == null)
				cb_getCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoordinates);
			return cb_getCoordinates;
		}

		static IntPtr n_GetCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Services.Commons.Geojson.IGeometry __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Commons.Geojson.IGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java peer of the managed
			// coordinates as the return value.
			return JNIEnv.ToLocalJniHandle (__this.JCoordinates);
		}
#pragma warning restore 0169

		static Delegate cb_setCoordinates_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetCoordinates_Ljava_lang_Object_Handler ()
		{
			if (cb_setCoordinates_Ljava_lang_Object_ == null)
				cb_setCoordinates_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoordinates_Ljava_lang_Object_);
			return cb_setCoordinates_Ljava_lang_Object_;
		}

		static void n_SetCoordinates_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Services.Commons.Geojson.IGeometry __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Commons.Geojson.IGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer, since the Java caller still owns that
			// reference.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JCoordinates = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance fields, because the IDs belong to this object's runtime class, which another
		/// instance may not share.
		/// </summary>
		IntPtr id_getCoordinates;
		/// <summary>
		/// Getter and setter IDs are cached separately because they belong to different Java
		/// methods with different signatures.
		/// </summary>
		IntPtr id_setCoordinates_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object JCoordinates {
			get {
				if (id_getCoordinates == IntPtr.Zero)
					id_getCoordinates = JNIEnv.GetMethodID (class_ref, "getCoordinates", "()Ljava/lang/Object;");
				// The result is wrapped as a general Java.Lang.Object. TransferLocalRef gives the
				// returned local reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getCoordinates), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCoordinates_Ljava_lang_Object_ == IntPtr.Zero)
					id_setCoordinates_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setCoordinates", "(Ljava/lang/Object;)V");
				// One JValue on the stack holds the single argument, matching the
				// "(Ljava/lang/Object;)V" signature. It lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCoordinates_Ljava_lang_Object_, __args);
			}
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
			global::Com.Mapbox.Services.Commons.Geojson.IGeometry __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Commons.Geojson.IGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Type string is returned to Java as a new Java string.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public unsafe string Type {
			get {
				// Resolved against class_ref, the object's runtime class, rather than the
				// interface.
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
			global::Com.Mapbox.Services.Commons.Geojson.IGeometry __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Commons.Geojson.IGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		IntPtr id_toJson;
		public unsafe string ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Ljava/lang/String;");
			// Each call asks Java to serialise again. Nothing is cached except the method ID.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
		}
	}
}
