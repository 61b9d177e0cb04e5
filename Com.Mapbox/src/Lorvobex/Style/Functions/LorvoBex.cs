/*
 * Exposes two Java classes, Function and its subclass SourceFunction, to C# through JNI, and turns
 * off warning 1591 (missing XML documentation) for the whole file. Each member looks up a JNI
 * class or method ID on first use, keeps it in a static field, then calls into Java and wraps the
 * returned local reference in a managed peer. The static factories Composite, Property and Zoom
 * pass a stops object, and for Composite and Property a property-name string, to Java, which
 * builds the function object. The instance getters choose a virtual or nonvirtual Java call by
 * comparing the runtime type with ThresholdType. The static n_ methods and their cached delegates
 * are the entry points Java uses to reach managed overrides.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Lorvobex.Style.Functions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.style.functions']/class[@name='Function']"
	[Register ("com/mapbox/lorvobex/style/functions/Function", DoNotGenerateAcw=true)]
	[JavaTypeParameters (new string [] {"I", "O"})]
	public class Function : global::Java.Lang.Object {
		// Holds the JNI class reference that FindClass fills on the first class_ref read and
		// reuses after that. It is declared 'new' so that this class and SourceFunction each keep
		// their own handle instead of sharing one field.
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/style/functions/Function", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType name the class this binding wraps. Every instance
		// getter and method compares GetType() with ThresholdType to choose between virtual and
		// nonvirtual dispatch, so subclasses override both properties together.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Function); }
		}

		// The runtime uses this constructor to wrap a Java object that already exists. The
		// transfer argument says whether the new peer takes over the incoming reference or leaves
		// it with the caller.
		protected Function (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getStops;
		// Creates the native-callable delegate for n_GetStops on first request and returns the
		// same instance afterwards. The Register attribute on Stops names this handler, which is
		// how a managed override of Stops becomes reachable from Java.
		static Delegate GetGetStopsHandler ()
		{
			if (cb_getStops == null)
				cb_getStops = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStops);
			return cb_getStops;
		}

		// Java calls this when a managed subclass overrides Stops. It finds the managed peer for
		// the Java 'this' and returns a fresh local reference to the result for Java to consume.
		static IntPtr n_GetStops (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is required because native__this belongs to the JNI caller, so the
			// peer lookup must not delete it.
			global::Com.Mapbox.Lorvobex.Style.Functions.Function __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Function> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Stops);
		}

		static IntPtr id_getStops;
		public unsafe virtual global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stops Stops {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.style.functions']/class[@name='Function']/method[@name='getStops' and count(parameter)=0]"
			[Register ("getStops", "()Lcom/mapbox/lorvobex/style/functions/stops/Stops;", "GetGetStopsHandler")]
			get {
				// IntPtr.Zero means the method ID has not been looked up yet. The first call
				// resolves it against Function's class, and later calls reuse the cached value.
				if (id_getStops == IntPtr.Zero)
					id_getStops = JNIEnv.GetMethodID (class_ref, "getStops", "()Lcom/mapbox/lorvobex/style/functions/stops/Stops;");
				// When the object is exactly the bound type, a normal virtual call lets Java
				// dispatch to any Java-side override. When the object is a managed subclass, the
				// call is made nonvirtually against ThresholdClass so that Java's own getStops
				// runs. A virtual call there would re-enter the managed override through
				// n_GetStops and recurse. The nonvirtual branch looks up its method ID on every
				// call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stops> (JNIEnv.CallObjectMethod (Handle, id_getStops), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Stops.Stops> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStops", "()Lcom/mapbox/lorvobex/style/functions/stops/Stops;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Caches the callback delegate for getStopsAs in the same way as the Stops handler.
		static Delegate cb_getStopsAs;
		static Delegate GetGetStopsAsHandler ()
		{
			if (cb_getStopsAs == null)
				cb_getStopsAs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStopsAs);
			return cb_getStopsAs;
		}

		// Java's entry point for a managed override of StopsAs. It turns the returned object back
		// into a local JNI handle.
		static IntPtr n_GetStopsAs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Style.Functions.Function __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Function> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StopsAs);
		}

		static IntPtr id_getStopsAs;
		// The Java type parameter S is erased, so this property is typed as Java.Lang.Object.
		// Callers must convert the wrapper to the concrete stops type they expect.
		[JavaTypeParameters (new string [] {"S extends com.mapbox.lorvobex.style.functions.stops.Stops"})]
		public unsafe virtual global::Java.Lang.Object StopsAs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.style.functions']/class[@name='Function']/method[@name='getStopsAs' and count(parameter)=0]"
			[Register ("getStopsAs", "()Lcom/mapbox/lorvobex/style/functions/stops/Stops;", "GetGetStopsAsHandler")]
			get {
				// This uses the same lazy method-ID cache and the same threshold-based dispatch as
				// Stops, with a different Java method name.
				if (id_getStopsAs == IntPtr.Zero)
					id_getStopsAs = JNIEnv.GetMethodID (class_ref, "getStopsAs", "()Lcom/mapbox/lorvobex/style/functions/stops/Stops;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getStopsAs), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStopsAs", "()Lcom/mapbox/lorvobex/style/functions/stops/Stops;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Each Composite overload has its own cached ID, because a JNI method ID is tied to the
		// exact signature and the three overloads differ only in the stops parameter type.
		static IntPtr id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_CategoricalStops_;
		[Register ("composite", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/CategoricalStops;)Lcom/mapbox/lorvobex/style/functions/CompositeFunction;", "")]
		[JavaTypeParameters (new string [] {"Z extends java.lang.Number", "I", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction Composite (string p0, global::Com.Mapbox.Lorvobex.Style.Functions.Stops.CategoricalStops p1)
		{
			if (id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_CategoricalStops_ == IntPtr.Zero)
				id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_CategoricalStops_ = JNIEnv.GetStaticMethodID (class_ref, "composite", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/CategoricalStops;)Lcom/mapbox/lorvobex/style/functions/CompositeFunction;");
			// The C# string is copied into a new Java string held as a local reference. The
			// finally block deletes that reference even when the Java call throws or wrapping the
			// result fails, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two stack slots hold the arguments in the order of the Java signature: the
				// string handle first, then the stops object's handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// TransferLocalRef hands the returned local reference to the new CompositeFunction
				// peer, which takes over releasing it. No other cleanup of the result is needed
				// here.
				Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction __ret = global::Java.Lang.Object.GetObject<Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_CategoricalStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// This overload is identical to the CategoricalStops one except for the stops type in the
		// JNI signature and its separately cached static method ID.
		static IntPtr id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_;
		[Register ("composite", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/ExponentialStops;)Lcom/mapbox/lorvobex/style/functions/CompositeFunction;", "")]
		[JavaTypeParameters (new string [] {"Z extends java.lang.Number", "I", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction Composite (string p0, global::Com.Mapbox.Lorvobex.Style.Functions.Stops.ExponentialStops p1)
		{
			if (id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_ == IntPtr.Zero)
				id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_ = JNIEnv.GetStaticMethodID (class_ref, "composite", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/ExponentialStops;)Lcom/mapbox/lorvobex/style/functions/CompositeFunction;");
			// The same local string reference lifecycle applies: create it here, pass it in slot
			// 0, delete it in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction __ret = global::Java.Lang.Object.GetObject<Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// This is the IntervalStops variant of Composite and follows the same argument layout and
		// cleanup.
		static IntPtr id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_;
		[Register ("composite", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/IntervalStops;)Lcom/mapbox/lorvobex/style/functions/CompositeFunction;", "")]
		[JavaTypeParameters (new string [] {"Z extends java.lang.Number", "I", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction Composite (string p0, global::Com.Mapbox.Lorvobex.Style.Functions.Stops.IntervalStops p1)
		{
			if (id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_ == IntPtr.Zero)
				id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_ = JNIEnv.GetStaticMethodID (class_ref, "composite", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/IntervalStops;)Lcom/mapbox/lorvobex/style/functions/CompositeFunction;");
			// The Java string handle is released in the finally block regardless of how the call
			// ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction __ret = global::Java.Lang.Object.GetObject<Com.Mapbox.Lorvobex.Style.Functions.CompositeFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_composite_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// The Property overloads call the static Java method 'property' and return a
		// SourceFunction instead of a CompositeFunction. Otherwise their flow matches Composite:
		// cache the ID, build the string, call, wrap, free the string.
		static IntPtr id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_CategoricalStops_;
		[Register ("property", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/CategoricalStops;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;", "")]
		[JavaTypeParameters (new string [] {"I", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction Property (string p0, global::Com.Mapbox.Lorvobex.Style.Functions.Stops.CategoricalStops p1)
		{
			if (id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_CategoricalStops_ == IntPtr.Zero)
				id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_CategoricalStops_ = JNIEnv.GetStaticMethodID (class_ref, "property", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/CategoricalStops;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;");
			// The property name becomes a local Java string reference that is freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				Com.Mapbox.Lorvobex.Style.Functions.SourceFunction __ret = global::Java.Lang.Object.GetObject<Com.Mapbox.Lorvobex.Style.Functions.SourceFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_CategoricalStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// This ExponentialStops overload keeps its own method ID because its JNI signature differs
		// from the other Property overloads.
		static IntPtr id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_;
		[Register ("property", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/ExponentialStops;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;", "")]
		[JavaTypeParameters (new string [] {"I", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction Property (string p0, global::Com.Mapbox.Lorvobex.Style.Functions.Stops.ExponentialStops p1)
		{
			if (id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_ == IntPtr.Zero)
				id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_ = JNIEnv.GetStaticMethodID (class_ref, "property", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/ExponentialStops;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;");
			// The same create, pass and delete sequence is used for the string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				Com.Mapbox.Lorvobex.Style.Functions.SourceFunction __ret = global::Java.Lang.Object.GetObject<Com.Mapbox.Lorvobex.Style.Functions.SourceFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IdentityStops_;
		[Register ("property", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/IdentityStops;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;", "")]
		[JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction Property (string p0, global::Com.Mapbox.Lorvobex.Style.Functions.Stops.IdentityStops p1)
		{
			if (id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IdentityStops_ == IntPtr.Zero)
				id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IdentityStops_ = JNIEnv.GetStaticMethodID (class_ref, "property", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/IdentityStops;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;");
			// The local string reference is released in finally, as in the sibling overloads.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				Com.Mapbox.Lorvobex.Style.Functions.SourceFunction __ret = global::Java.Lang.Object.GetObject<Com.Mapbox.Lorvobex.Style.Functions.SourceFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IdentityStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// This IntervalStops overload of Property repeats the same call pattern with its own
		// cached ID.
		static IntPtr id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_;
		[Register ("property", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/IntervalStops;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;", "")]
		[JavaTypeParameters (new string [] {"I", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction Property (string p0, global::Com.Mapbox.Lorvobex.Style.Functions.Stops.IntervalStops p1)
		{
			if (id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_ == IntPtr.Zero)
				id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_ = JNIEnv.GetStaticMethodID (class_ref, "property", "(Ljava/lang/String;Lcom/mapbox/lorvobex/style/functions/stops/IntervalStops;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;");
			// The string handle is deleted after the call whether it succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				Com.Mapbox.Lorvobex.Style.Functions.SourceFunction __ret = global::Java.Lang.Object.GetObject<Com.Mapbox.Lorvobex.Style.Functions.SourceFunction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_property_Ljava_lang_String_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Caches the callback delegate that lets Java reach a managed override of ToValueObject.
		static Delegate cb_toValueObject;
		static Delegate GetToValueObjectHandler ()
		{
			if (cb_toValueObject == null)
				cb_toValueObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToValueObject);
			return cb_toValueObject;
		}

		// Converts the managed override's IDictionary into a Java Map handle through
		// JavaDictionary so that Java receives an object it can use.
		static IntPtr n_ToValueObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Style.Functions.Function __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.Function> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.ToValueObject ());
		}

		static IntPtr id_toValueObject;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.style.functions']/class[@name='Function']/method[@name='toValueObject' and count(parameter)=0]"
		[Register ("toValueObject", "()Ljava/util/Map;", "GetToValueObjectHandler")]
		public unsafe virtual global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToValueObject ()
		{
			// The method ID for toValueObject is resolved once against Function's class and
			// cached.
			if (id_toValueObject == IntPtr.Zero)
				id_toValueObject = JNIEnv.GetMethodID (class_ref, "toValueObject", "()Ljava/util/Map;");
			// The Java Map returned by the call is wrapped as a string-keyed dictionary of Java
			// objects. TransferLocalRef gives the wrapper ownership of the returned reference.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_toValueObject), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toValueObject", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
		}

		// Zoom takes no string, so there is no local reference to create or free. Only the stops
		// handle goes into a single argument slot.
		static IntPtr id_zoom_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_;
		[Register ("zoom", "(Lcom/mapbox/lorvobex/style/functions/stops/ExponentialStops;)Lcom/mapbox/lorvobex/style/functions/CameraFunction;", "")]
		[JavaTypeParameters (new string [] {"Z extends java.lang.Number", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.CameraFunction Zoom (global::Com.Mapbox.Lorvobex.Style.Functions.Stops.ExponentialStops p0)
		{
			if (id_zoom_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_ == IntPtr.Zero)
				id_zoom_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_ = JNIEnv.GetStaticMethodID (class_ref, "zoom", "(Lcom/mapbox/lorvobex/style/functions/stops/ExponentialStops;)Lcom/mapbox/lorvobex/style/functions/CameraFunction;");
			// A single stack slot holds the stops object's handle for the static Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Mapbox.Lorvobex.Style.Functions.CameraFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.CameraFunction> (JNIEnv.CallStaticObjectMethod (class_ref, id_zoom_Lcom_mapbox_lorvobex_style_functions_stops_ExponentialStops_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// This IntervalStops variant of Zoom differs only in its JNI signature and its cached ID.
		static IntPtr id_zoom_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_;
		[Register ("zoom", "(Lcom/mapbox/lorvobex/style/functions/stops/IntervalStops;)Lcom/mapbox/lorvobex/style/functions/CameraFunction;", "")]
		[JavaTypeParameters (new string [] {"Z extends java.lang.Number", "O"})]
		public static unsafe global::Com.Mapbox.Lorvobex.Style.Functions.CameraFunction Zoom (global::Com.Mapbox.Lorvobex.Style.Functions.Stops.IntervalStops p0)
		{
			if (id_zoom_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_ == IntPtr.Zero)
				id_zoom_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_ = JNIEnv.GetStaticMethodID (class_ref, "zoom", "(Lcom/mapbox/lorvobex/style/functions/stops/IntervalStops;)Lcom/mapbox/lorvobex/style/functions/CameraFunction;");
			// The argument layout matches the ExponentialStops overload: one slot for the stops
			// handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Mapbox.Lorvobex.Style.Functions.CameraFunction __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.CameraFunction> (JNIEnv.CallStaticObjectMethod (class_ref, id_zoom_Lcom_mapbox_lorvobex_style_functions_stops_IntervalStops_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}

namespace Com.Mapbox.Lorvobex.Style.Functions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.style.functions']/class[@name='SourceFunction']"
	[Register ("com/mapbox/lorvobex/style/functions/SourceFunction", DoNotGenerateAcw=true)]
	[JavaTypeParameters (new string [] {"I", "O"})]
	public class SourceFunction : global::Com.Mapbox.Lorvobex.Style.Functions.Function {
		// SourceFunction keeps its own class handle and hides the base class_ref. Members declared
		// here resolve their IDs against the SourceFunction Java class, while inherited Function
		// members still resolve theirs against Function's class.
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/style/functions/SourceFunction", ref java_class_handle);
			}
		}

		// Overriding ThresholdClass and ThresholdType changes the inherited Function getters as
		// well. For example, Stops read on a plain SourceFunction finds GetType() equal to
		// typeof(SourceFunction) and makes a virtual call. For a managed subclass of
		// SourceFunction, it makes a nonvirtual call into the SourceFunction Java class.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SourceFunction); }
		}

		// This is the wrapping constructor for existing Java objects, and it passes ownership
		// handling to the base class.
		protected SourceFunction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getDefaultValue;
		// Creates and caches the delegate that Java uses to reach a managed override of
		// DefaultValue.
		static Delegate GetGetDefaultValueHandler ()
		{
			if (cb_getDefaultValue == null)
				cb_getDefaultValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultValue);
			return cb_getDefaultValue;
		}

		// Wraps Java's 'this' without taking ownership and returns a new local handle to the
		// override's PropertyValue.
		static IntPtr n_GetDefaultValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultValue);
		}

		static IntPtr id_getDefaultValue;
		public virtual unsafe global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue DefaultValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.style.functions']/class[@name='SourceFunction']/method[@name='getDefaultValue' and count(parameter)=0]"
			[Register ("getDefaultValue", "()Lcom/mapbox/lorvobex/style/layers/PropertyValue;", "GetGetDefaultValueHandler")]
			get {
				// The getDefaultValue ID is looked up against SourceFunction's class the first
				// time the property is read.
				if (id_getDefaultValue == IntPtr.Zero)
					id_getDefaultValue = JNIEnv.GetMethodID (class_ref, "getDefaultValue", "()Lcom/mapbox/lorvobex/style/layers/PropertyValue;");
				// For a managed subclass such as a hypothetical MyFunc deriving from
				// SourceFunction, GetType() is not ThresholdType. The nonvirtual branch then runs
				// Java's getDefaultValue instead of looping back through n_GetDefaultValue into
				// MyFunc's override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue> (JNIEnv.CallObjectMethod (Handle, id_getDefaultValue), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultValue", "()Lcom/mapbox/lorvobex/style/layers/PropertyValue;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Caches the callback delegate for getProperty.
		static Delegate cb_getProperty;
		static Delegate GetGetPropertyHandler ()
		{
			if (cb_getProperty == null)
				cb_getProperty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProperty);
			return cb_getProperty;
		}

		// Java's entry point for a managed override of Property. The returned C# string is copied
		// into a new Java string whose local reference goes back to Java.
		static IntPtr n_GetProperty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Property);
		}

		static IntPtr id_getProperty;
		public virtual unsafe string Property {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.style.functions']/class[@name='SourceFunction']/method[@name='getProperty' and count(parameter)=0]"
			[Register ("getProperty", "()Ljava/lang/String;", "GetGetPropertyHandler")]
			get {
				// The getProperty method ID is cached after the first lookup.
				if (id_getProperty == IntPtr.Zero)
					id_getProperty = JNIEnv.GetMethodID (class_ref, "getProperty", "()Ljava/lang/String;");
				// GetString copies the Java string into a C# string. With TransferLocalRef it also
				// releases the returned local reference, so the result holds nothing native.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProperty), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperty", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Caches the delegate for the one-argument withDefaultValue callback. It uses a
		// three-pointer signature because of the extra parameter.
		static Delegate cb_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_;
		static Delegate GetWithDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_Handler ()
		{
			if (cb_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_ == null)
				cb_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_);
			return cb_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_;
		}

		// Java calls this with both its 'this' and the PropertyValue argument. Both are wrapped
		// with DoNotTransfer because the JNI caller still owns those references.
		static IntPtr n_WithDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDefaultValue (p0));
		}

		static IntPtr id_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_;
		[Register ("withDefaultValue", "(Lcom/mapbox/lorvobex/style/layers/PropertyValue;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;", "GetWithDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_Handler")]
		public virtual unsafe global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction WithDefaultValue (global::Com.Mapbox.Lorvobex.Style.Layers.PropertyValue p0)
		{
			// The withDefaultValue ID is looked up against SourceFunction's class on the first
			// call only.
			if (id_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_ == IntPtr.Zero)
				id_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_ = JNIEnv.GetMethodID (class_ref, "withDefaultValue", "(Lcom/mapbox/lorvobex/style/layers/PropertyValue;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;");
			// One stack slot carries the PropertyValue handle to Java.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction __ret;
			// The same threshold rule applies here: a virtual call for an exact SourceFunction,
			// and a nonvirtual call for managed subclasses. Whatever SourceFunction Java returns
			// is wrapped and owned by the new peer.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction> (JNIEnv.CallObjectMethod (Handle, id_withDefaultValue_Lcom_mapbox_lorvobex_style_layers_PropertyValue_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Style.Functions.SourceFunction> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDefaultValue", "(Lcom/mapbox/lorvobex/style/layers/PropertyValue;)Lcom/mapbox/lorvobex/style/functions/SourceFunction;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}

#pragma warning restore 1591
