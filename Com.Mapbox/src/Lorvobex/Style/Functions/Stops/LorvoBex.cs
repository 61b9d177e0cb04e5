/*
 * Exposes an abstract Java class of stop sets to .NET through JNI, in both directions. The static
 * factories `Categorical`, `Exponential` and `Interval` pass a managed array of `Stop` to Java
 * static methods; `Identity` calls one with no arguments. Each factory wraps the Java result in
 * the matching managed type. Java calls into managed overrides of `getTypeName` and
 * `toValueObject` through the handler delegates named in the `Register` attributes. `StopsInvoker`
 * wraps Java instances that have no managed subclass. The class handle and method IDs live in
 * static fields shared by all instances, and each is looked up once on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.OS;
using Android.Graphics.Drawables;
using Android.App;
using Java.Interop;
using Com.Mapbox.Lorvobex.Style.Functions.Stops;
using Java.Lang;
using Android.Graphics;
using Java.Util;
using Java.Net;
using Android.Views.Animations;
using Java.IO;
using Android.Locations;
using Java.Util.Concurrent;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Style.Functions.Stops
{
	[Register ("com/mapbox/lorvobex/style/functions/stops/Stops", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
	public abstract class Stops : Java.Lang.Object {

		// Filled by `JNIEnv.FindClass` through the `ref` argument the first time `class_ref` is
		// read; later reads reuse the cached handle.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/style/functions/stops/Stops", ref java_class_handle);
			}
		}

		// `ThresholdClass` and `ThresholdType` are compared by `ToValueObject` to decide between a
		// virtual and a nonvirtual Java call.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Stops); }
		}

		// Wraps an existing Java reference; `transfer` says whether this wrapper takes ownership
		// of that reference.
		protected Stops (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public Stops () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a peer handle already exists, so a second Java object is not
			// created for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// registered type, so Java calls on it dispatch back to the managed overrides.
				if (GetType () != typeof (Stops)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolves the Java `<init>` method once and reuses it for later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Holds the delegate so it is created only once and stays referenced while Java may call
		// it.
		static Delegate cb_getTypeName;
		#pragma warning disable 0169
		static Delegate GetGetTypeNameHandler ()
		{
			if (cb_getTypeName == null)
				cb_getTypeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeName);
			return cb_getTypeName;
		}

		// Entry point from Java: it finds the managed peer without taking ownership of the
		// incoming reference. It then returns a new Java string built from `TypeName`.
		static IntPtr n_GetTypeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stops __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stops> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TypeName);
		}
		#pragma warning restore 0169

		// The `Register` attribute ties the Java `getTypeName` to `GetGetTypeNameHandler`, so a
		// Java call reaches the managed override.
		public abstract string TypeName {
			[Register ("getTypeName", "()Ljava/lang/String;", "GetGetTypeNameHandler")]
			get;
		}

		static IntPtr id_categorical_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_;
		[Register ("categorical", "([Lcom/mapbox/lorvobex/style/functions/stops/Stop;)Lcom/mapbox/lorvobex/style/functions/stops/CategoricalStops;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.Stops.CategoricalStops Categorical (params global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stop[] p0)
		{
			if (id_categorical_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_ == IntPtr.Zero)
				id_categorical_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_ = JNIEnv.GetStaticMethodID (class_ref, "categorical", "([Lcom/mapbox/lorvobex/style/functions/stops/Stop;)Lcom/mapbox/lorvobex/style/functions/stops/CategoricalStops;");
			// Copies the managed stops into a new Java array held as a local reference for the
			// duration of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// `TransferLocalRef` makes the returned wrapper own the local reference that the
				// static call produced.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Stops.CategoricalStops> (JNIEnv.CallStaticObjectMethod  (class_ref, id_categorical_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					// Copies the Java array back into `p0`, so any element changes made on the
					// Java side become visible, and then frees the array's local reference.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Same flow as `Categorical`, but it calls the Java `exponential` factory and wraps the
		// result as `ExponentialStops`.
		static IntPtr id_exponential_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_;
		[Register ("exponential", "([Lcom/mapbox/lorvobex/style/functions/stops/Stop;)Lcom/mapbox/lorvobex/style/functions/stops/ExponentialStops;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.Stops.ExponentialStops Exponential (params global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stop[] p0)
		{
			if (id_exponential_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_ == IntPtr.Zero)
				id_exponential_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_ = JNIEnv.GetStaticMethodID (class_ref, "exponential", "([Lcom/mapbox/lorvobex/style/functions/stops/Stop;)Lcom/mapbox/lorvobex/style/functions/stops/ExponentialStops;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Stops.ExponentialStops> (JNIEnv.CallStaticObjectMethod  (class_ref, id_exponential_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Takes no stops, so it passes no argument array and has nothing to copy back or release.
		static IntPtr id_identity;
		[Register ("identity", "()Lcom/mapbox/lorvobex/style/functions/stops/IdentityStops;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.Stops.IdentityStops Identity ()
		{
			if (id_identity == IntPtr.Zero)
				id_identity = JNIEnv.GetStaticMethodID (class_ref, "identity", "()Lcom/mapbox/lorvobex/style/functions/stops/IdentityStops;");
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Stops.IdentityStops> (JNIEnv.CallStaticObjectMethod  (class_ref, id_identity), JniHandleOwnership.TransferLocalRef);
		}

		// Same flow as `Categorical`, but it calls the Java `interval` factory and wraps the
		// result as `IntervalStops`.
		static IntPtr id_interval_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_;
		[Register ("interval", "([Lcom/mapbox/lorvobex/style/functions/stops/Stop;)Lcom/mapbox/lorvobex/style/functions/stops/IntervalStops;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.Stops.IntervalStops Interval (params global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stop[] p0)
		{
			if (id_interval_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_ == IntPtr.Zero)
				id_interval_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_ = JNIEnv.GetStaticMethodID (class_ref, "interval", "([Lcom/mapbox/lorvobex/style/functions/stops/Stop;)Lcom/mapbox/lorvobex/style/functions/stops/IntervalStops;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Stops.IntervalStops> (JNIEnv.CallStaticObjectMethod  (class_ref, id_interval_arrayLcom_mapbox_lorvobex_style_functions_stops_Stop_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_toValueObject;
		#pragma warning disable 0169
		static Delegate GetToValueObjectHandler ()
		{
			if (cb_toValueObject == null)
				cb_toValueObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToValueObject);
			return cb_toValueObject;
		}

		// Entry point from Java: it converts the managed dictionary from `ToValueObject` into a
		// local Java `Map` handle for the caller.
		static IntPtr n_ToValueObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stops __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stops> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.ToValueObject ());
		}
		#pragma warning restore 0169

		static IntPtr id_toValueObject;
		[Register ("toValueObject", "()Ljava/util/Map;", "GetToValueObjectHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToValueObject ()
		{
			if (id_toValueObject == IntPtr.Zero)
				id_toValueObject = JNIEnv.GetMethodID (class_ref, "toValueObject", "()Ljava/util/Map;");
			// When the runtime type is exactly `ThresholdType`, a normal virtual call is made. For
			// a managed subclass, a nonvirtual call runs the Java implementation instead. For
			// example, a subclass override that calls `base.ToValueObject()` takes the nonvirtual
			// branch, so the call does not dispatch back into the override and recurse.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_toValueObject), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toValueObject", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// Concrete wrapper for Java objects of this abstract type. Because its `ThresholdType` is
	/// itself, `ToValueObject` on it always takes the virtual-call branch.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/style/functions/stops/Stops", DoNotGenerateAcw=true)]
	internal class StopsInvoker : Stops {
		static IntPtr id_getTypeName;
		public StopsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override global::System.Type ThresholdType {
			get { return typeof (StopsInvoker); }
		}

		public override string TypeName {
			[global::Android.Runtime.Register ("getTypeName", "()Ljava/lang/String;", "GetGetTypeNameHandler")]
			get {
				// Looks up `getTypeName` once and calls it on the Java object, turning the
				// returned string into a .NET string and releasing the local reference.
				if (id_getTypeName == IntPtr.Zero)
					id_getTypeName = JNIEnv.GetMethodID (class_ref, "getTypeName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTypeName), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
