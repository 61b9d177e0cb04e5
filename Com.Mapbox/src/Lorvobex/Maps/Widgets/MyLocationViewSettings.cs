/*
 * Exposes a Java settings object to C# through JNI, forwarding each property and method to the
 * Java method with the same name and signature. Each forwarder looks up its Java method ID once,
 * caches it in a static field, and passes arguments in a stack-allocated JValue buffer. The static
 * n_ methods carry calls the other way, from Java into managed overrides, through delegates that
 * the Get...Handler methods create on demand and that each Register attribute names. Every
 * forwarder compares GetType() with ThresholdType to call Java virtually for exact instances and
 * non-virtually for managed subclasses. The ID and delegate caches are static and shared by all
 * instances, while each instance needs its Handle set by a constructor before any member is used.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Maps.Widgets {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw=true means no Java wrapper
	/// class is built for this type itself, because the Java class it binds is used directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/widgets/MyLocationViewSettings", DoNotGenerateAcw=true)]
	public class MyLocationViewSettings : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once found; it starts as IntPtr.Zero and is filled on the
		/// first read of class_ref, and `new` hides the inherited field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref lets FindClass do the lookup only on the first call and return
		/// the cached reference afterwards, so every member below can read class_ref cheaply.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/maps/widgets/MyLocationViewSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every forwarder uses ThresholdClass as the class for its non-virtual call, so a managed
		/// subclass that calls base reaches this Java class's implementation instead of looping
		/// back into its own override through Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The test GetType() == ThresholdType is true only for objects whose runtime type is
		/// exactly this class; any managed subclass takes the non-virtual branch in each forwarder.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MyLocationViewSettings); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the given JNI reference or leaves its ownership with the caller.
		/// </summary>
		protected MyLocationViewSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up lazily and reused; only the exact-type path below needs
		/// it, since the subclass path finds its constructor from the signature string.
		/// </summary>
		static IntPtr id_ctor_Lcom_mapbox_lorvobex_maps_widgets_MyLocationView_Lcom_mapbox_lorvobex_maps_Projection_Lcom_mapbox_lorvobex_maps_FocalPointChangeListener_;
		/// <summary>
		/// Creates a new Java object from the three arguments and attaches it to this wrapper; the
		/// base call starts with no handle so that one of the two creation paths below can set it.
		/// </summary>
		[Register (".ctor", "(Lcom/mapbox/lorvobex/maps/widgets/MyLocationView;Lcom/mapbox/lorvobex/maps/Projection;Lcom/mapbox/lorvobex/maps/FocalPointChangeListener;)V", "")]
		public unsafe MyLocationViewSettings (global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationView p0, global::Com.Mapbox.Lorvobex.Maps.Projection p1, global::Com.Mapbox.Lorvobex.Maps.IFocalPointChangeListener p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so
			// creating a second one here would replace that peer; the constructor then does
			// nothing more.
			if (Handle != IntPtr.Zero)
				return;


			// The same three-element argument buffer serves both creation paths, with each JValue
			// carrying the JNI handle of the matching wrapper argument in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a managed subclass, StartCreateInstance uses GetType() to find the Java class
			// registered for that subclass, so the new Java object can route overridden methods
			// back into managed code.
			if (GetType () != typeof (MyLocationViewSettings)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/mapbox/lorvobex/maps/widgets/MyLocationView;Lcom/mapbox/lorvobex/maps/Projection;Lcom/mapbox/lorvobex/maps/FocalPointChangeListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into start and finish so that Handle is set before the Java
				// constructor runs; any callback the constructor makes into an override can then
				// find this managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/mapbox/lorvobex/maps/widgets/MyLocationView;Lcom/mapbox/lorvobex/maps/Projection;Lcom/mapbox/lorvobex/maps/FocalPointChangeListener;)V", __args);
				// Returning here keeps the exact-type path below from allocating a second Java
				// object.
				return;
			}

			// The constructor ID is looked up on class_ref only once and then kept in the static
			// field for all later instances.
			if (id_ctor_Lcom_mapbox_lorvobex_maps_widgets_MyLocationView_Lcom_mapbox_lorvobex_maps_Projection_Lcom_mapbox_lorvobex_maps_FocalPointChangeListener_ == IntPtr.Zero)
				id_ctor_Lcom_mapbox_lorvobex_maps_widgets_MyLocationView_Lcom_mapbox_lorvobex_maps_Projection_Lcom_mapbox_lorvobex_maps_FocalPointChangeListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mapbox/lorvobex/maps/widgets/MyLocationView;Lcom/mapbox/lorvobex/maps/Projection;Lcom/mapbox/lorvobex/maps/FocalPointChangeListener;)V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
			// which takes charge of it from then on.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mapbox_lorvobex_maps_widgets_MyLocationView_Lcom_mapbox_lorvobex_maps_Projection_Lcom_mapbox_lorvobex_maps_FocalPointChangeListener_, __args),
					JniHandleOwnership.TransferLocalRef);

			// Runs the Java constructor on the object just allocated; until this call finishes,
			// the Java side of the object is not yet initialised.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_mapbox_lorvobex_maps_widgets_MyLocationView_Lcom_mapbox_lorvobex_maps_Projection_Lcom_mapbox_lorvobex_maps_FocalPointChangeListener_, __args);
		}

		/// <summary>
		/// Static caches for the AccuracyAlpha pair: the cb_ fields keep the callback delegates
		/// alive once made, and the id_ fields keep the Java method IDs; all start empty and are
		/// filled on first use.
		/// </summary>
		static Delegate cb_getAccuracyAlpha;
		static Delegate cb_setAccuracyAlpha_I;
		static IntPtr id_getAccuracyAlpha;
		static IntPtr id_setAccuracyAlpha_I;
		/// <summary>
		/// The runtime calls this handler, named in the getter's Register attribute, when a managed
		/// subclass overrides AccuracyAlpha; it wraps n_GetAccuracyAlpha once for use as a JNI
		/// native method and returns the same delegate each time after that.
		/// </summary>
		static Delegate GetGetAccuracyAlphaHandler ()
		{
			if (cb_getAccuracyAlpha == null)
				cb_getAccuracyAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAccuracyAlpha);
			return cb_getAccuracyAlpha;
		}

		/// <summary>
		/// Entry point from Java: the raw this pointer is mapped to its managed peer with
		/// DoNotTransfer, because the reference belongs to the JNI call frame, and reading the
		/// virtual property runs any managed override.
		/// </summary>
		static int n_GetAccuracyAlpha (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AccuracyAlpha;
		}

		/// <summary>
		/// Same lazy pattern as the getter handler, but builds an Action with the int argument that
		/// Java passes to setAccuracyAlpha.
		/// </summary>
		static Delegate GetSetAccuracyAlpha_IHandler ()
		{
			if (cb_setAccuracyAlpha_I == null)
				cb_setAccuracyAlpha_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAccuracyAlpha_I);
			return cb_setAccuracyAlpha_I;
		}

		/// <summary>
		/// Java calls this when setAccuracyAlpha is invoked on an object whose managed subclass
		/// overrides the setter; the int value is passed straight through without conversion.
		/// </summary>
		static void n_SetAccuracyAlpha_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AccuracyAlpha = p0;
		}

		/// <summary>
		/// The getter resolves getAccuracyAlpha once; exact instances call it virtually, while
		/// subclasses call it non-virtually with an ID looked up on every read, since that branch
		/// does not cache it.
		/// </summary>
		public virtual unsafe int AccuracyAlpha {
			[Register ("getAccuracyAlpha", "()I", "GetGetAccuracyAlphaHandler")]
			get {
				if (id_getAccuracyAlpha == IntPtr.Zero)
					id_getAccuracyAlpha = JNIEnv.GetMethodID (class_ref, "getAccuracyAlpha", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAccuracyAlpha);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccuracyAlpha", "()I"));
			}
			// The setter packs value into a one-element buffer and mirrors the getter's dispatch
			// choice, so both accessors reach the same Java class for any given instance.
			[Register ("setAccuracyAlpha", "(I)V", "GetSetAccuracyAlpha_IHandler")]
			set {
				if (id_setAccuracyAlpha_I == IntPtr.Zero)
					id_setAccuracyAlpha_I = JNIEnv.GetMethodID (class_ref, "setAccuracyAlpha", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccuracyAlpha_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccuracyAlpha", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Caches for the AccuracyTintColor pair, used exactly as the AccuracyAlpha caches above.
		/// </summary>
		static Delegate cb_getAccuracyTintColor;
		static Delegate cb_setAccuracyTintColor_I;
		static IntPtr id_getAccuracyTintColor;
		static IntPtr id_setAccuracyTintColor_I;
		/// <summary>
		/// Supplies the getter callback when a managed subclass overrides AccuracyTintColor,
		/// creating the delegate on the first request only.
		/// </summary>
		static Delegate GetGetAccuracyTintColorHandler ()
		{
			if (cb_getAccuracyTintColor == null)
				cb_getAccuracyTintColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAccuracyTintColor);
			return cb_getAccuracyTintColor;
		}

		/// <summary>
		/// Maps the Java this reference to its managed peer and returns the property, so a managed
		/// override decides the int that Java receives.
		/// </summary>
		static int n_GetAccuracyTintColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AccuracyTintColor;
		}

		static Delegate GetSetAccuracyTintColor_IHandler ()
		{
			if (cb_setAccuracyTintColor_I == null)
				cb_setAccuracyTintColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAccuracyTintColor_I);
			return cb_setAccuracyTintColor_I;
		}

		/// <summary>
		/// Assigning through the virtual property makes a managed override of the setter run when
		/// Java calls setAccuracyTintColor.
		/// </summary>
		static void n_SetAccuracyTintColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AccuracyTintColor = p0;
		}

		/// <summary>
		/// The int is carried through JNI unchanged in both directions; the wrapper does no range
		/// check, so any limits are left to the Java methods.
		/// </summary>
		public virtual unsafe int AccuracyTintColor {
			[Register ("getAccuracyTintColor", "()I", "GetGetAccuracyTintColorHandler")]
			get {
				if (id_getAccuracyTintColor == IntPtr.Zero)
					id_getAccuracyTintColor = JNIEnv.GetMethodID (class_ref, "getAccuracyTintColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAccuracyTintColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccuracyTintColor", "()I"));
			}
			[Register ("setAccuracyTintColor", "(I)V", "GetSetAccuracyTintColor_IHandler")]
			set {
				if (id_setAccuracyTintColor_I == IntPtr.Zero)
					id_setAccuracyTintColor_I = JNIEnv.GetMethodID (class_ref, "setAccuracyTintColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// On the subclass branch the method ID comes from ThresholdClass on every
				// assignment, because only the exact-type ID is cached in
				// id_setAccuracyTintColor_I.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccuracyTintColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccuracyTintColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Only a getter is bound for BackgroundDrawable, so a single delegate and a single method
		/// ID are cached; it is set through SetBackgroundDrawable further down.
		/// </summary>
		static Delegate cb_getBackgroundDrawable;
		static IntPtr id_getBackgroundDrawable;
		static Delegate GetGetBackgroundDrawableHandler ()
		{
			if (cb_getBackgroundDrawable == null)
				cb_getBackgroundDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundDrawable);
			return cb_getBackgroundDrawable;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a fresh local reference to the drawable that the managed
		/// getter returns, since the managed wrapper's own handle must stay with the wrapper.
		/// </summary>
		static IntPtr n_GetBackgroundDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BackgroundDrawable);
		}

		/// <summary>
		/// The Java call returns a local reference, and TransferLocalRef lets GetObject take it
		/// over while it produces the managed Drawable, so the caller has nothing to release.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable BackgroundDrawable {
			[Register ("getBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetBackgroundDrawableHandler")]
			get {
				if (id_getBackgroundDrawable == IntPtr.Zero)
					id_getBackgroundDrawable = JNIEnv.GetMethodID (class_ref, "getBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getBackgroundDrawable), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches for the BackgroundTintColor pair, created and reused the same way as the other
		/// colour properties.
		/// </summary>
		static Delegate cb_getBackgroundTintColor;
		static Delegate cb_setBackgroundTintColor_I;
		static IntPtr id_getBackgroundTintColor;
		static IntPtr id_setBackgroundTintColor_I;
		static Delegate GetGetBackgroundTintColorHandler ()
		{
			if (cb_getBackgroundTintColor == null)
				cb_getBackgroundTintColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBackgroundTintColor);
			return cb_getBackgroundTintColor;
		}

		/// <summary>
		/// Java-to-managed getter callback; the managed peer is looked up without taking ownership
		/// of the incoming reference.
		/// </summary>
		static int n_GetBackgroundTintColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundTintColor;
		}

		static Delegate GetSetBackgroundTintColor_IHandler ()
		{
			if (cb_setBackgroundTintColor_I == null)
				cb_setBackgroundTintColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundTintColor_I);
			return cb_setBackgroundTintColor_I;
		}

		static void n_SetBackgroundTintColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundTintColor = p0;
		}

		/// <summary>
		/// Follows the same pattern as AccuracyTintColor: lazy ID lookup, then a virtual or
		/// non-virtual call depending on whether this is a subclass instance.
		/// </summary>
		public virtual unsafe int BackgroundTintColor {
			[Register ("getBackgroundTintColor", "()I", "GetGetBackgroundTintColorHandler")]
			get {
				if (id_getBackgroundTintColor == IntPtr.Zero)
					id_getBackgroundTintColor = JNIEnv.GetMethodID (class_ref, "getBackgroundTintColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBackgroundTintColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundTintColor", "()I"));
			}
			[Register ("setBackgroundTintColor", "(I)V", "GetSetBackgroundTintColor_IHandler")]
			set {
				if (id_setBackgroundTintColor_I == IntPtr.Zero)
					id_setBackgroundTintColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundTintColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundTintColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundTintColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Caches for Enabled, whose Java accessors are isEnabled and setEnabled with a boolean (Z)
		/// signature.
		/// </summary>
		static Delegate cb_isEnabled;
		static Delegate cb_setEnabled_Z;
		static IntPtr id_isEnabled;
		static IntPtr id_setEnabled_Z;
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Returns a C# bool to Java; the Func&lt;IntPtr, IntPtr, bool&gt; delegate type fixes the
		/// shape of this native callback.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enabled;
		}

		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives as a C# bool and is assigned through the virtual
		/// property, so an override sees it directly.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Enabled = p0;
		}

		/// <summary>
		/// Maps the Java is/set pair onto one C# property; CallBooleanMethod and the non-virtual
		/// form both give back a C# bool.
		/// </summary>
		public virtual unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				if (id_setEnabled_Z == IntPtr.Zero)
					id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnabled", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Getter-only binding for ForegroundBearingDrawable; no setter delegate exists, and it is
		/// set together with the foreground drawable through SetForegroundDrawable.
		/// </summary>
		static Delegate cb_getForegroundBearingDrawable;
		static IntPtr id_getForegroundBearingDrawable;
		static Delegate GetGetForegroundBearingDrawableHandler ()
		{
			if (cb_getForegroundBearingDrawable == null)
				cb_getForegroundBearingDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForegroundBearingDrawable);
			return cb_getForegroundBearingDrawable;
		}

		/// <summary>
		/// Like the other drawable callbacks, a new local reference to the managed result is handed
		/// back to Java.
		/// </summary>
		static IntPtr n_GetForegroundBearingDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ForegroundBearingDrawable);
		}

		/// <summary>
		/// The returned local reference is taken over by the managed Drawable wrapper through
		/// TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable ForegroundBearingDrawable {
			[Register ("getForegroundBearingDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetForegroundBearingDrawableHandler")]
			get {
				if (id_getForegroundBearingDrawable == IntPtr.Zero)
					id_getForegroundBearingDrawable = JNIEnv.GetMethodID (class_ref, "getForegroundBearingDrawable", "()Landroid/graphics/drawable/Drawable;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getForegroundBearingDrawable), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getForegroundBearingDrawable", "()Landroid/graphics/drawable/Drawable;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter-only caches for ForegroundDrawable, the first of the two drawables
		/// SetForegroundDrawable takes.
		/// </summary>
		static Delegate cb_getForegroundDrawable;
		static IntPtr id_getForegroundDrawable;
		static Delegate GetGetForegroundDrawableHandler ()
		{
			if (cb_getForegroundDrawable == null)
				cb_getForegroundDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForegroundDrawable);
			return cb_getForegroundDrawable;
		}

		static IntPtr n_GetForegroundDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ForegroundDrawable);
		}

		/// <summary>
		/// Same shape as ForegroundBearingDrawable, differing only in the Java method name it looks
		/// up.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable ForegroundDrawable {
			[Register ("getForegroundDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetForegroundDrawableHandler")]
			get {
				if (id_getForegroundDrawable == IntPtr.Zero)
					id_getForegroundDrawable = JNIEnv.GetMethodID (class_ref, "getForegroundDrawable", "()Landroid/graphics/drawable/Drawable;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getForegroundDrawable), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getForegroundDrawable", "()Landroid/graphics/drawable/Drawable;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches for the ForegroundTintColor pair, filled on first use and shared by every
		/// instance.
		/// </summary>
		static Delegate cb_getForegroundTintColor;
		static Delegate cb_setForegroundTintColor_I;
		static IntPtr id_getForegroundTintColor;
		static IntPtr id_setForegroundTintColor_I;
		static Delegate GetGetForegroundTintColorHandler ()
		{
			if (cb_getForegroundTintColor == null)
				cb_getForegroundTintColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetForegroundTintColor);
			return cb_getForegroundTintColor;
		}

		static int n_GetForegroundTintColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForegroundTintColor;
		}

		static Delegate GetSetForegroundTintColor_IHandler ()
		{
			if (cb_setForegroundTintColor_I == null)
				cb_setForegroundTintColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetForegroundTintColor_I);
			return cb_setForegroundTintColor_I;
		}

		/// <summary>
		/// Java-to-managed setter callback; the value goes through the virtual property so a
		/// subclass override handles it.
		/// </summary>
		static void n_SetForegroundTintColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForegroundTintColor = p0;
		}

		/// <summary>
		/// Third colour property with the same forwarding rules, so any change to the dispatch
		/// pattern should be made to all of them alike.
		/// </summary>
		public virtual unsafe int ForegroundTintColor {
			[Register ("getForegroundTintColor", "()I", "GetGetForegroundTintColorHandler")]
			get {
				if (id_getForegroundTintColor == IntPtr.Zero)
					id_getForegroundTintColor = JNIEnv.GetMethodID (class_ref, "getForegroundTintColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getForegroundTintColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getForegroundTintColor", "()I"));
			}
			[Register ("setForegroundTintColor", "(I)V", "GetSetForegroundTintColor_IHandler")]
			set {
				if (id_setForegroundTintColor_I == IntPtr.Zero)
					id_setForegroundTintColor_I = JNIEnv.GetMethodID (class_ref, "setForegroundTintColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setForegroundTintColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForegroundTintColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Caches for GetBackgroundOffset, which Java declares as returning an int array ([I).
		/// </summary>
		static Delegate cb_getBackgroundOffset;
		static IntPtr id_getBackgroundOffset;
		static Delegate GetGetBackgroundOffsetHandler ()
		{
			if (cb_getBackgroundOffset == null)
				cb_getBackgroundOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundOffset);
			return cb_getBackgroundOffset;
		}

		/// <summary>
		/// NewArray copies the managed int[] into a new Java array, and that new array is what Java
		/// receives from the callback.
		/// </summary>
		static IntPtr n_GetBackgroundOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetBackgroundOffset ());
		}

		/// <summary>
		/// GetArray copies the Java int[] into a new managed array and frees the local reference
		/// through TransferLocalRef, so changing the returned array does not change the Java
		/// object.
		/// </summary>
		[Register ("getBackgroundOffset", "()[I", "GetGetBackgroundOffsetHandler")]
		public virtual unsafe int[] GetBackgroundOffset ()
		{
			if (id_getBackgroundOffset == IntPtr.Zero)
				id_getBackgroundOffset = JNIEnv.GetMethodID (class_ref, "getBackgroundOffset", "()[I");
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getBackgroundOffset), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundOffset", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Caches for GetPadding, which returns an int array just like GetBackgroundOffset.
		/// </summary>
		static Delegate cb_getPadding;
		static IntPtr id_getPadding;
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		/// <summary>
		/// The managed result is copied into a new Java int[] before it returns to the Java caller.
		/// </summary>
		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetPadding ());
		}

		/// <summary>
		/// Returns a managed copy of the Java padding array; to change padding, call SetPadding
		/// instead of editing this array.
		/// </summary>
		[Register ("getPadding", "()[I", "GetGetPaddingHandler")]
		public virtual unsafe int[] GetPadding ()
		{
			if (id_getPadding == IntPtr.Zero)
				id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()[I");
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPadding", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Caches for Initialise, which passes one MapboxMapOptions object to the Java method.
		/// </summary>
		static Delegate cb_initialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_;
		static IntPtr id_initialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_;
		static Delegate GetInitialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_Handler ()
		{
			if (cb_initialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_ == null)
				cb_initialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Initialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_);
			return cb_initialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_;
		}

		/// <summary>
		/// Both this and the options argument are mapped to managed wrappers without taking over
		/// their references, which stay owned by the JNI frame.
		/// </summary>
		static void n_Initialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMapOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialise (p0);
		}

		/// <summary>
		/// Forwards the options object as one JValue; what Java reads from it is decided entirely
		/// on the Java side.
		/// </summary>
		[Register ("initialise", "(Lcom/mapbox/lorvobex/maps/MapboxMapOptions;)V", "GetInitialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_Handler")]
		public virtual unsafe void Initialise (global::Com.Mapbox.Lorvobex.Maps.MapboxMapOptions p0)
		{
			if (id_initialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_ == IntPtr.Zero)
				id_initialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_ = JNIEnv.GetMethodID (class_ref, "initialise", "(Lcom/mapbox/lorvobex/maps/MapboxMapOptions;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initialise_Lcom_mapbox_lorvobex_maps_MapboxMapOptions_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialise", "(Lcom/mapbox/lorvobex/maps/MapboxMapOptions;)V"), __args);
		}

		/// <summary>
		/// Caches for SetBackgroundDrawable, whose Java signature takes a Drawable and an int
		/// array.
		/// </summary>
		static Delegate cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayI;
		static IntPtr id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayI;
		static Delegate GetSetBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayIHandler ()
		{
			if (cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayI == null)
				cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayI);
			return cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayI;
		}

		/// <summary>
		/// Java calls this for a managed override; the int[] arrives as a managed copy, so any
		/// changes the override makes must be written back before returning.
		/// </summary>
		static void n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java array reference with the caller, so it stays valid for
			// the copy-back below.
			var p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetBackgroundDrawable (p0, p1);
			// Copying p1 back into the Java array lets the Java caller see edits the managed
			// override made; this is skipped when GetArray returned null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Passes the array to Java as a temporary copy and then copies it back, so Java's changes
		/// to the elements show up in the caller's p1.
		/// </summary>
		[Register ("setBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;[I)V", "GetSetBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayIHandler")]
		public virtual unsafe void SetBackgroundDrawable (global::Android.Graphics.Drawables.Drawable p0, int[] p1)
		{
			if (id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayI == IntPtr.Zero)
				id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayI = JNIEnv.GetMethodID (class_ref, "setBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;[I)V");
			// The Java copy is made before the try block, so the finally block can rely on
			// native_p1 existing.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The second argument is the temporary Java array, not the managed array itself.
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;[I)V"), __args);
			} finally {
				// Copy-back and cleanup run only for a non-null p1 and happen in finally, so the
				// local reference is freed even when the Java call throws.
				if (p1 != null) {
					// Writes Java's version of the elements into the caller's array; for p1 = {1,
					// 2}, if Java set element 0 to 5, the caller's array becomes {5, 2}.
					JNIEnv.CopyArray (native_p1, p1);
					// Freeing the local reference here keeps repeated calls from filling the JNI
					// local reference table.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Caches for SetForegroundDrawable, which takes two Drawable arguments.
		/// </summary>
		static Delegate cb_setForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
		static IntPtr id_setForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
		static Delegate GetSetForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_);
			return cb_setForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Both drawable references are wrapped without taking ownership before the virtual method
		/// runs, so an override receives managed Drawable objects.
		/// </summary>
		static void n_SetForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetForegroundDrawable (p0, p1);
		}

		/// <summary>
		/// Sets both foreground drawables in one call and passes them in the order of the Java
		/// signature; they are read back separately through ForegroundDrawable and
		/// ForegroundBearingDrawable.
		/// </summary>
		[Register ("setForegroundDrawable", "(Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V", "GetSetForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetForegroundDrawable (global::Android.Graphics.Drawables.Drawable p0, global::Android.Graphics.Drawables.Drawable p1)
		{
			if (id_setForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setForegroundDrawable", "(Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setForegroundDrawable_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForegroundDrawable", "(Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V"), __args);
		}

		/// <summary>
		/// Caches for SetPadding, which takes four ints ((IIII)V).
		/// </summary>
		static Delegate cb_setPadding_IIII;
		static IntPtr id_setPadding_IIII;
		static Delegate GetSetPadding_IIIIHandler ()
		{
			if (cb_setPadding_IIII == null)
				cb_setPadding_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetPadding_IIII);
			return cb_setPadding_IIII;
		}

		/// <summary>
		/// The four Java ints arrive as separate parameters and are passed to the managed method in
		/// the same order.
		/// </summary>
		static void n_SetPadding_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPadding (p0, p1, p2, p3);
		}

		/// <summary>
		/// Pairs with GetPadding, but with no range checks here, so any limits on the four values
		/// are left to Java.
		/// </summary>
		[Register ("setPadding", "(IIII)V", "GetSetPadding_IIIIHandler")]
		public virtual unsafe void SetPadding (int p0, int p1, int p2, int p3)
		{
			if (id_setPadding_IIII == IntPtr.Zero)
				id_setPadding_IIII = JNIEnv.GetMethodID (class_ref, "setPadding", "(IIII)V");
			// Four JValue slots are filled in p0..p3 order, which must match the Java signature's
			// argument order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPadding_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPadding", "(IIII)V"), __args);
		}

		/// <summary>
		/// Caches for SetTilt, whose single argument is a Java double (D).
		/// </summary>
		static Delegate cb_setTilt_D;
		static IntPtr id_setTilt_D;
		static Delegate GetSetTilt_DHandler ()
		{
			if (cb_setTilt_D == null)
				cb_setTilt_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetTilt_D);
			return cb_setTilt_D;
		}

		/// <summary>
		/// Java's double is delivered unchanged to the virtual SetTilt, so a managed override
		/// receives the exact value.
		/// </summary>
		static void n_SetTilt_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.Widgets.MyLocationViewSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTilt (p0);
		}

		/// <summary>
		/// Forwards one double to Java; no getter is bound here, so the value cannot be read back
		/// through this class.
		/// </summary>
		[Register ("setTilt", "(D)V", "GetSetTilt_DHandler")]
		public virtual unsafe void SetTilt (double p0)
		{
			if (id_setTilt_D == IntPtr.Zero)
				id_setTilt_D = JNIEnv.GetMethodID (class_ref, "setTilt", "(D)V");
			JValue* __args = stackalloc JValue [1];
			// The double is stored in a one-element buffer, with the same virtual or non-virtual
			// dispatch as every other forwarder in this class.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTilt_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTilt", "(D)V"), __args);
		}

	}
}
