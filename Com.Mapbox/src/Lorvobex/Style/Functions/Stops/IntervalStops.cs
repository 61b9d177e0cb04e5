using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Style.Functions.Stops {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.style.functions.stops']/class[@name='IntervalStops']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"I", "O"})]
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/style/functions/stops/IntervalStops", DoNotGenerateAcw=true)]
	public class IntervalStops : global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stops {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/style/functions/stops/IntervalStops", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IntervalStops); }
		}

		// Protected, for subclasses that hand an existing Java reference and its ownership to the
		// base.
		protected IntervalStops (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getTypeName;
#pragma warning disable 0169
		// Supplies the callback named in the Register attribute and creates the delegate only
		// once.
		static Delegate GetGetTypeNameHandler ()
		{
			if (cb_getTypeName == null)
				cb_getTypeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeName);
			return cb_getTypeName;
		}

		static IntPtr n_GetTypeName (IntPtr jnienv, IntPtr native__this)
		{
			// The managed instance is resolved from the Java this with DoNotTransfer, because Java
			// keeps ownership of that reference.
			global::Com.Mapbox.Lorvobex.Style.Functions.Stops.IntervalStops __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Stops.IntervalStops> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string returned to the Java caller.
			return JNIEnv.NewString (__this.TypeName);
		}
#pragma warning restore 0169

		static IntPtr id_getTypeName;
		public override unsafe string TypeName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.style.functions.stops']/class[@name='IntervalStops']/method[@name='getTypeName' and count(parameter)=0]"
			[Register ("getTypeName", "()Ljava/lang/String;", "GetGetTypeNameHandler")]
			get {
				if (id_getTypeName == IntPtr.Zero)
					id_getTypeName = JNIEnv.GetMethodID (class_ref, "getTypeName", "()Ljava/lang/String;");
				// Virtual for this exact type. Nonvirtual on ThresholdClass for subclasses, so a
				// subclass override calling base.TypeName does not bounce back into itself through
				// Java.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTypeName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTypeName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
