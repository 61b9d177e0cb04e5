/*
 * Exposes the Java CompositeFunction's getDefaultValue, getProperty and withDefaultValue methods
 * to managed code, and lets Java call back into managed overrides of them. Each of the three
 * members has three parts: a cached JNI method ID used by the managed accessor, a static n_ method
 * that Java invokes, and a handler getter that builds the delegate for that n_ method once.
 * Managed accessors call into Java. Java-side calls on a managed subclass travel through the n_
 * methods into whatever override the subclass supplies.
 */
using Android.Runtime;
using System;

namespace Com.Mapbox.Lorvobex.Style.Functions
{
    /// <summary>
    /// The three Java type parameters are not carried over, so values cross the boundary only as
    /// PropertyValue, string and CompositeFunction.
    /// </summary>
    [global::Java.Interop.JavaTypeParameters (new global::System.String[]{"Z extends java.lang.Number","I","O"})]
	[global::Android.Runtime.RegisterAttribute("com/mapbox/lorvobex/style/functions/CompositeFunction", DoNotGenerateAcw=true)]
	public class CompositeFunction : global::Com.Mapbox.Lorvobex.Style.Functions.Function {
		// Holds the global class reference after FindClass first looks it up, and stays zero until
		// class_ref is first read.
		internal static IntPtr java_class_handle;
		internal static unsafe IntPtr class_ref {
		    get {
		        return JNIEnv.FindClass("com/mapbox/lorvobex/style/functions/CompositeFunction", ref java_class_handle);
		    }
		}
		// Accessors below compare GetType() with ThresholdType. When the instance is a managed
		// subclass, they call the Java method non-virtually on ThresholdClass, so Java dispatch
		// does not loop back into that subclass's override.
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof(CompositeFunction); }
		}
		// Wraps an already existing Java reference, and transfer states whether this wrapper takes
		// ownership of that reference.
		protected CompositeFunction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}
		static Delegate cb_getDefaultValue;
#pragma warning disable 0169
		// Named as the connector in the Register attribute on DefaultValue, so the runtime calls
		// it when wiring Java's getDefaultValue to a managed subclass. The delegate is built on
		// the first call and reused afterwards.
		static Delegate GetGetDefaultValueHandler() {
			if (cb_getDefaultValue == null)
				cb_getDefaultValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDefaultValue);
			return cb_getDefaultValue;
		}

		static IntPtr n_GetDefaultValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference still belongs to the Java caller. The
			// result goes back to Java as a new local reference.
			global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultValue);
		}
#pragma warning restore 0169

		static IntPtr id_getDefaultValue;
		public virtual unsafe global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue DefaultValue {
			[global::Android.Runtime.RegisterAttribute ("getDefaultValue", "()Lcom/mapbox/lorvobex/style/layers/PropertyValue;", "GetGetDefaultValueHandler")]
			get {
				// The method ID is looked up once and cached, but only the exact-type path uses
				// it. The subclass path looks the ID up again from ThresholdClass on every call.
				if (id_getDefaultValue == IntPtr.Zero)
					id_getDefaultValue = JNIEnv.GetMethodID (class_ref, "getDefaultValue", "()Lcom/mapbox/lorvobex/style/layers/PropertyValue;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue> (JNIEnv.CallObjectMethod (Handle, id_getDefaultValue), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultValue", "()Lcom/mapbox/lorvobex/style/layers/PropertyValue;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProperty;
#pragma warning disable 0169
		static Delegate GetGetPropertyHandler() {
			if (cb_getProperty == null)
				cb_getProperty = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetProperty);
			return cb_getProperty;
		}

		static IntPtr n_GetProperty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts whatever the managed Property returns, possibly a subclass override, into a
			// new Java string for the caller.
			return JNIEnv.NewString (__this.Property);
		}
#pragma warning restore 0169

		static IntPtr id_getProperty;
		public virtual unsafe string Property {
			[global::Android.Runtime.RegisterAttribute ("getProperty", "()Ljava/lang/String;", "GetGetPropertyHandler")]
			get {
				if (id_getProperty == IntPtr.Zero)
					id_getProperty = JNIEnv.GetMethodID (class_ref, "getProperty", "()Ljava/lang/String;");
				// With TransferLocalRef, GetString copies the Java string into a managed one and
				// releases the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProperty), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperty", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_;
#pragma warning disable 0169
		static Delegate GetWithDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_Handler() {
			if (cb_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_ == null)
				cb_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_);
			return cb_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_;
		}

		static IntPtr n_WithDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking its reference, since the Java caller still
			// owns it.
			global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDefaultValue (p0));
		}
#pragma warning restore 0169

		static IntPtr id_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_;
		[global::Android.Runtime.RegisterAttribute ("withDefaultValue", "(Lcom/mapbox/lorvobex/style/layers/PropertyValue;)Lcom/mapbox/lorvobex/style/functions/CompositeFunction;", "GetWithDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_Handler")]
		public virtual unsafe global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction WithDefaultValue (global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue p0)
		{
			if (id_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_ == IntPtr.Zero)
				id_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_ = JNIEnv.GetMethodID (class_ref, "withDefaultValue", "(Lcom/mapbox/lorvobex/style/layers/PropertyValue;)Lcom/mapbox/lorvobex/style/functions/CompositeFunction;");
			// A single stack-allocated JValue carries p0's handle as the only argument to
			// withDefaultValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction> (JNIEnv.CallObjectMethod  (Handle, id_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDefaultValue", "(Lcom/mapbox/lorvobex/style/layers/PropertyValue;)Lcom/mapbox/lorvobex/style/functions/CompositeFunction;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
