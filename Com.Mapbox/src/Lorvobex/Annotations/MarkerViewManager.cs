/*
 * Lets managed code drive a Java marker-view manager and lets Java reach managed overrides. Each
 * outgoing member caches a class handle and a method ID, packs its arguments into a stack JValue
 * array, and calls Java either virtually or non-virtually depending on whether the runtime type
 * equals ThresholdType. Each incoming path runs through a cached delegate. The handler method
 * named in the member's Register attribute hands out that delegate, and its bridge wraps the raw
 * handles and calls the virtual member. The click event and the nested listener types turn Java
 * listener callbacks into EventHandler calls, and the nested image adapter repeats the pattern for
 * one method.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Com.Mapbox.Lorvobex.Geometry;
using Com.Mapbox.Lorvobex.Maps;

namespace Com.Mapbox.Lorvobex.Annotations
{
	[Register ("com/mapbox/lorvobex/annotations/MarkerViewManager", DoNotGenerateAcw=true)]
	public partial class MarkerViewManager : Java.Lang.Object, MapView.IOnMapChangedListener
	{
		/// <summary>
		/// Cached JNI class handle, filled on first use of class_ref so later lookups skip the
		/// class search.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static method ID in this class is looked up on the class this property returns.
		/// Those IDs therefore identify this class's own Java methods, not a subclass's, and all
		/// instances share them.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/annotations/MarkerViewManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch: when the runtime type equals
		/// ThresholdType, calls go through the virtual Java method, otherwise the Java
		/// implementation of this class is called non-virtually so a managed subclass override is
		/// not re-entered.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// This returns this binding's own Java class rather than the object's runtime class.
			// That way the non-virtual calls below always run this class's Java method bodies,
			// even when the Java object is an instance of a subclass.
			get { return class_ref; }
		}

		/// <summary>
		/// This is fixed to this exact type, so a managed subclass inherits the same value. As a
		/// result, GetType() differs from ThresholdType in every subclass and equals it only for
		/// plain MarkerViewManager instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerViewManager); }
		}

		/// <summary>
		/// Wraps an existing Java object; no Java constructor runs here.
		/// </summary>
		protected MarkerViewManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback; created once and reused because the
		/// registration handler named in the Register attribute is asked for it each time.
		/// </summary>
		static Delegate cb_addOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of AddOnMarkerViewAddedListener; it must keep
		/// this exact name or Java calls to an overriding subclass cannot reach managed code.
		/// </summary>
		static Delegate GetAddOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_Handler ()
		{
			// The delegate is built only while the cache field is still null. Its Action shape of
			// four IntPtr values stands for the JNI environment, the Java this, and the two object
			// arguments of the Java method. The shape must match the Java signature's argument
			// count and kinds, or the callback receives misaligned values.
			if (cb_addOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_ == null)
				cb_addOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_);
			// After the first request this returns the same delegate object, so the runtime always
			// registers one stable delegate for this Java method.
			return cb_addOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_;
		}

		/// <summary>
		/// Entry point from Java into a managed override; references are looked up without taking
		/// ownership because Java still owns the arguments for the duration of the call.
		/// </summary>
		static void n_AddOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// GetObject resolves the Java this handle to the managed instance whose override must
			// run. That instance is the peer created for this Java object, not a fresh wrapper, so
			// fields set in the managed subclass are visible.
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java argument yields a null managed value here. An override therefore has to
			// expect p0 and p1 to be null whenever Java passes null.
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The interface's Register attribute names IOnMarkerViewAddedListenerInvoker. So when
			// the Java listener has no managed peer, it arrives wrapped in that invoker, and
			// calling OnViewAdded on it goes straight back to Java.
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager.IOnMarkerViewAddedListener p1 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager.IOnMarkerViewAddedListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// This call is virtual in C#, so a subclass override receives it. If that override
			// calls base, the outgoing method takes its non-virtual branch instead of calling back
			// into the override.
			__this.AddOnMarkerViewAddedListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached after the first lookup; method IDs stay valid while the class is
		/// loaded, so one lookup per process is enough.
		/// </summary>
		static IntPtr id_addOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_;
		/// <summary>
		/// The signature reads as a MarkerView, then the nested OnMarkerViewAddedListener (the $
		/// marks a nested Java class), returning void (V). The same string appears in this
		/// attribute, in the cached lookup and in the non-virtual lookup, and all three must stay
		/// identical.
		/// </summary>
		[Register("addOnMarkerViewAddedListener", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Lcom/mapbox/lorvobex/annotations/MarkerViewManager$OnMarkerViewAddedListener;)V", "GetAddOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_Handler")]
		public virtual unsafe void AddOnMarkerViewAddedListener(MarkerView p0, global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager.IOnMarkerViewAddedListener p1)
		{
			// Lazy lookup of the method ID; the JNI signature string must match the Java method
			// exactly or the lookup fails at run time.
			if (id_addOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_ == IntPtr.Zero)
				id_addOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_ = JNIEnv.GetMethodID (class_ref, "addOnMarkerViewAddedListener", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Lcom/mapbox/lorvobex/annotations/MarkerViewManager$OnMarkerViewAddedListener;)V");
			try {
				// stackalloc puts the two JValue slots on this method's stack frame. They need no
				// freeing and stay valid until the method returns, which covers the synchronous
				// JNI call that reads them.
				JValue* __args = stackalloc JValue [2];
				// A JValue built from a Java object carries that object's handle, and a null
				// argument becomes a null JNI reference. Java then receives null rather than
				// managed code failing here.
				__args [0] = new JValue (p0);
				// Slot order must follow the Java parameter order, with index 0 for the MarkerView
				// and index 1 for the listener. Swapping them passes each reference into the wrong
				// parameter.
				__args [1] = new JValue (p1);
				// A managed subclass makes GetType differ from ThresholdType; the non-virtual path
				// then calls this class's Java body so an override that calls base does not
				// recurse into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addOnMarkerViewAddedListener_Lcom_mapbox_lorvobex_annotations_MarkerView_Lcom_mapbox_lorvobex_annotations_MarkerViewManager_OnMarkerViewAddedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addOnMarkerViewAddedListener", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Lcom/mapbox/lorvobex/annotations/MarkerViewManager$OnMarkerViewAddedListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This constructor ID is used only when the exact base type is built. Subclasses create
		/// instances of their own Java class and never read this field.
		/// </summary>
		static IntPtr id_ctor_Landroid_view_ViewGroup_;
		/// <summary>
		/// Creates the Java manager around the given container; Java receives the ViewGroup
		/// argument unchanged.
		/// </summary>
		[Register (".ctor", "(Landroid/view/ViewGroup;)V", "")]
		public unsafe MarkerViewManager (global::Android.Views.ViewGroup p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the object was built around an existing Java
			// instance, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There is one slot for the ViewGroup. The same array goes to both the start and
				// the finish calls, so the Java constructor receives exactly the value passed to
				// this constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs its own generated Java class instantiated, found by
				// type, rather than the base class, so that Java callbacks reach the subclass
				// overrides.
				if (GetType () != typeof (MarkerViewManager)) {
					// StartCreateInstance with a Type finds the Java class registered for that
					// managed subclass and allocates it. The constructor signature given here must
					// be one that the subclass's Java class declares.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/ViewGroup;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor after the handle is set, so
					// callbacks made during construction find this managed peer.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/ViewGroup;)V", __args);
					// Returning here skips the base-type path, so exactly one Java object is
					// created for a subclass instance.
					return;
				}

				// Path for the exact base type: the constructor ID is looked up once and cached.
				if (id_ctor_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_ctor_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/ViewGroup;)V");
				// The new local reference is handed over to this object, which replaces it with
				// its own reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_ViewGroup_, __args),
						JniHandleOwnership.TransferLocalRef);
				// This follows the same two-step order as the subclass path, but here the cached
				// constructor ID on this class runs the Java constructor on the handle that
				// SetHandle just stored.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_ViewGroup_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java callback behind the MarkerViewAdapters getter.
		/// </summary>
		static Delegate cb_getMarkerViewAdapters;
#pragma warning disable 0169
		/// <summary>
		/// The Func shape of env, this and an IntPtr result reflects the getter: Java passes no
		/// arguments and receives the list as a reference.
		/// </summary>
		static Delegate GetGetMarkerViewAdaptersHandler ()
		{
			// The delegate is built on the first request and reused afterwards.
			if (cb_getMarkerViewAdapters == null)
				cb_getMarkerViewAdapters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerViewAdapters);
			return cb_getMarkerViewAdapters;
		}

		/// <summary>
		/// Converts the managed list back into a new local Java reference for the caller; Java owns
		/// and releases that reference.
		/// </summary>
		static IntPtr n_GetMarkerViewAdapters (IntPtr jnienv, IntPtr native__this)
		{
			// The resolved peer's MarkerViewAdapters property runs next, so a subclass override of
			// the property decides what Java receives.
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property inside this bridge runs the getter. When the getter is not
			// overridden, that means a second, outgoing JNI call fetches the Java list before this
			// method converts it back into a local reference for Java.
			return JavaList<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter>.ToLocalJniHandle (__this.MarkerViewAdapters);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ()Ljava/util/List; returns a raw Java List. The element type
		/// MarkerViewAdapter comes only from the managed wrapper's type argument, not from the Java
		/// signature.
		/// </summary>
		static IntPtr id_getMarkerViewAdapters;
		/// <summary>
		/// Each read calls into Java and builds a new managed list wrapper; cache the result when
		/// it is read repeatedly.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter> MarkerViewAdapters {
			// The Register attribute sits on the get accessor. Java's getMarkerViewAdapters
			// therefore maps to this property's getter, and subclasses override the property
			// rather than a method.
			[Register ("getMarkerViewAdapters", "()Ljava/util/List;", "GetGetMarkerViewAdaptersHandler")]
			get {
				// The lookup runs once; later reads use the stored ID on the virtual path.
				if (id_getMarkerViewAdapters == IntPtr.Zero)
					id_getMarkerViewAdapters = JNIEnv.GetMethodID (class_ref, "getMarkerViewAdapters", "()Ljava/util/List;");
				try {
					// The returned local reference is transferred to the wrapper, which releases
					// it; a null Java list gives a null result.
					if (GetType () == ThresholdType)
							return global::Android.Runtime.JavaList<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMarkerViewAdapters), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerViewAdapters", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This caches the delegate for the container getter's Java-to-managed callback, built at
		/// most once.
		/// </summary>
		static Delegate cb_getMarkerViewContainer;
#pragma warning disable 0169
		/// <summary>
		/// The handler name matches the third argument of the Register attribute on the
		/// MarkerViewContainer getter.
		/// </summary>
		static Delegate GetGetMarkerViewContainerHandler ()
		{
			if (cb_getMarkerViewContainer == null)
				cb_getMarkerViewContainer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerViewContainer);
			return cb_getMarkerViewContainer;
		}

		/// <summary>
		/// Returns a local reference to the container view Java asked for; a null container becomes
		/// a null handle.
		/// </summary>
		static IntPtr n_GetMarkerViewContainer (IntPtr jnienv, IntPtr native__this)
		{
			// The container getter runs on the managed peer, so an override of MarkerViewContainer
			// decides which ViewGroup Java receives.
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference rather than the wrapper's own
			// handle. The returned wrapper keeps its reference whatever Java does with the one it
			// gets.
			return JNIEnv.ToLocalJniHandle (__this.MarkerViewContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ()Landroid/view/ViewGroup; takes no arguments, so the getter builds no
		/// JValue array.
		/// </summary>
		static IntPtr id_getMarkerViewContainer;
		/// <summary>
		/// Container view that holds the marker views; each read crosses into Java.
		/// </summary>
		public virtual unsafe global::Android.Views.ViewGroup MarkerViewContainer {
			// This uses the same accessor-level mapping as MarkerViewAdapters, here tying
			// getMarkerViewContainer to the MarkerViewContainer getter.
			[Register ("getMarkerViewContainer", "()Landroid/view/ViewGroup;", "GetGetMarkerViewContainerHandler")]
			get {
				if (id_getMarkerViewContainer == IntPtr.Zero)
					id_getMarkerViewContainer = JNIEnv.GetMethodID (class_ref, "getMarkerViewContainer", "()Landroid/view/ViewGroup;");
				try {
					// The local reference from Java is transferred to the returned wrapper; a
					// wrapper that already exists for the same Java object is reused.
					if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallObjectMethod  (Handle, id_getMarkerViewContainer), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerViewContainer", "()Landroid/view/ViewGroup;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate shape is env, this and one object argument, matching addMarkerViewAdapter's
		/// single adapter parameter.
		/// </summary>
		static Delegate cb_addMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is found by the name given in AddMarkerViewAdapter's Register attribute.
		/// </summary>
		static Delegate GetAddMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Handler ()
		{
			if (cb_addMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ == null)
				cb_addMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_);
			return cb_addMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_;
		}

		/// <summary>
		/// Bridges a Java call into a managed AddMarkerViewAdapter override; the adapter argument
		/// is borrowed, not owned.
		/// </summary>
		static void n_AddMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// This dispatches to the virtual AddMarkerViewAdapter, so a subclass override sees
			// each adapter that Java passes to addMarkerViewAdapter on this object.
			__this.AddMarkerViewAdapter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// In MapboxMap$MarkerViewAdapter the $ marks a nested Java class, which the managed side
		/// maps to the nested type MapboxMap.MarkerViewAdapter.
		/// </summary>
		static IntPtr id_addMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_;
		[Register ("addMarkerViewAdapter", "(Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;)V", "GetAddMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Handler")]
		public virtual unsafe void AddMarkerViewAdapter (global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p0)
		{
			if (id_addMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ == IntPtr.Zero)
				id_addMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ = JNIEnv.GetMethodID (class_ref, "addMarkerViewAdapter", "(Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;)V");
			try {
				// There is a single slot because the adapter is the only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addMarkerViewAdapter_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMarkerViewAdapter", "(Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// In Action&lt;IntPtr, IntPtr, IntPtr, float&gt;, the float arrives as a plain value
		/// parameter. Object arguments, by contrast, come as IntPtr handles that the bridge must
		/// wrap.
		/// </summary>
		static Delegate cb_animateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and reused for every registration request.
		/// </summary>
		static Delegate GetAnimateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_FHandler ()
		{
			if (cb_animateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_F == null)
				cb_animateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_AnimateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_F);
			return cb_animateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
		}

		/// <summary>
		/// Java-to-managed bridge for alpha animation; the float travels by value with no
		/// conversion.
		/// </summary>
		static void n_AnimateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The float value goes straight through to the managed AnimateAlpha with no wrapping.
			__this.AnimateAlpha (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// In the signature (…;F)V, F is the JNI code for Java float, which matches the C# float
		/// parameter one to one.
		/// </summary>
		static IntPtr id_animateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
		[Register ("animateAlpha", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V", "GetAnimateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_FHandler")]
		public virtual unsafe void AnimateAlpha (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0, float p1)
		{
			if (id_animateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_F == IntPtr.Zero)
				id_animateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_F = JNIEnv.GetMethodID (class_ref, "animateAlpha", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V");
			try {
				// There are two slots, the MarkerView at index 0 and the float at index 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The float JValue constructor fills the float member, which is the one JNI reads
				// for an F parameter.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_animateAlpha_Lcom_mapbox_lorvobex_annotations_MarkerView_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateAlpha", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for the animateRotation callback. It has the same shape as the
		/// alpha delegate: env, this, a marker handle and a float.
		/// </summary>
		static Delegate cb_animateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
#pragma warning disable 0169
		static Delegate GetAnimateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_FHandler ()
		{
			if (cb_animateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F == null)
				cb_animateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_AnimateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F);
			return cb_animateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
		}

		/// <summary>
		/// This has the same bridge shape as the alpha one. Only the managed method it reaches
		/// differs.
		/// </summary>
		static void n_AnimateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnimateRotation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// animateRotation has the same JNI signature as animateAlpha, animateRotationBy and
		/// setRotation. The four are told apart only by name, so each cached ID must be looked up
		/// with its own name string.
		/// </summary>
		static IntPtr id_animateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
		[Register ("animateRotation", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V", "GetAnimateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_FHandler")]
		public virtual unsafe void AnimateRotation (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0, float p1)
		{
			if (id_animateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F == IntPtr.Zero)
				id_animateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F = JNIEnv.GetMethodID (class_ref, "animateRotation", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_animateRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateRotation", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// animateRotationBy is a separate Java method from animateRotation, with the same
		/// parameters. Its delegate and method ID are cached in separate fields so the two never
		/// share an entry.
		/// </summary>
		static Delegate cb_animateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
#pragma warning disable 0169
		static Delegate GetAnimateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_FHandler ()
		{
			if (cb_animateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_F == null)
				cb_animateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_AnimateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_F);
			return cb_animateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
		}

		static void n_AnimateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// This dispatches to AnimateRotationBy, not AnimateRotation. The bridges for the two
			// are identical apart from this call.
			__this.AnimateRotationBy (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_animateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
		[Register ("animateRotationBy", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V", "GetAnimateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_FHandler")]
		public virtual unsafe void AnimateRotationBy (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0, float p1)
		{
			if (id_animateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_F == IntPtr.Zero)
				id_animateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_F = JNIEnv.GetMethodID (class_ref, "animateRotationBy", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_animateRotationBy_Lcom_mapbox_lorvobex_annotations_MarkerView_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateRotationBy", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The bool parameter in the delegate shape corresponds to the Z (Java boolean) in
		/// animateVisible's signature.
		/// </summary>
		static Delegate cb_animateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_Z;
#pragma warning disable 0169
		static Delegate GetAnimateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_ZHandler ()
		{
			if (cb_animateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_Z == null)
				cb_animateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AnimateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_Z);
			return cb_animateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_Z;
		}

		static void n_AnimateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnimateVisible (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// In (…;Z)V, Z is the JNI code for boolean, and the C# bool crosses JNI as that boolean
		/// value.
		/// </summary>
		static IntPtr id_animateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_Z;
		[Register ("animateVisible", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Z)V", "GetAnimateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_ZHandler")]
		public virtual unsafe void AnimateVisible (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0, bool p1)
		{
			if (id_animateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_Z == IntPtr.Zero)
				id_animateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_Z = JNIEnv.GetMethodID (class_ref, "animateVisible", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The bool JValue constructor stores the flag in the boolean member that a Z
				// parameter reads.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_animateVisible_Lcom_mapbox_lorvobex_annotations_MarkerView_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateVisible", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for bind. Its one object argument is the map that Java passes.
		/// </summary>
		static Delegate cb_bind_Lcom_mapbox_lorvobex_maps_MapboxMap_;
#pragma warning disable 0169
		static Delegate GetBind_Lcom_mapbox_lorvobex_maps_MapboxMap_Handler ()
		{
			if (cb_bind_Lcom_mapbox_lorvobex_maps_MapboxMap_ == null)
				cb_bind_Lcom_mapbox_lorvobex_maps_MapboxMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Bind_Lcom_mapbox_lorvobex_maps_MapboxMap_);
			return cb_bind_Lcom_mapbox_lorvobex_maps_MapboxMap_;
		}

		static void n_Bind_Lcom_mapbox_lorvobex_maps_MapboxMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Maps.MapboxMap p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The map is wrapped without ownership and handed to the virtual Bind, so an override
			// receives the same MapboxMap peer that other code holds for that Java object.
			__this.Bind (p0);
		}
#pragma warning restore 0169

		static IntPtr id_bind_Lcom_mapbox_lorvobex_maps_MapboxMap_;
		/// <summary>
		/// The signature is (Lcom/mapbox/lorvobex/maps/MapboxMap;)V: one MapboxMap argument and no
		/// result.
		/// </summary>
		[Register ("bind", "(Lcom/mapbox/lorvobex/maps/MapboxMap;)V", "GetBind_Lcom_mapbox_lorvobex_maps_MapboxMap_Handler")]
		public virtual unsafe void Bind (global::Com.Mapbox.Lorvobex.Maps.MapboxMap p0)
		{
			if (id_bind_Lcom_mapbox_lorvobex_maps_MapboxMap_ == IntPtr.Zero)
				id_bind_Lcom_mapbox_lorvobex_maps_MapboxMap_ = JNIEnv.GetMethodID (class_ref, "bind", "(Lcom/mapbox/lorvobex/maps/MapboxMap;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_bind_Lcom_mapbox_lorvobex_maps_MapboxMap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "(Lcom/mapbox/lorvobex/maps/MapboxMap;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Two Deselect overloads map to the one Java name deselect. Each keeps its own delegate
		/// and method ID, because a JNI method ID belongs to one exact signature.
		/// </summary>
		static Delegate cb_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_;
#pragma warning disable 0169
		static Delegate GetDeselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler ()
		{
			if (cb_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_ == null)
				cb_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_);
			return cb_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		}

		static void n_Deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Deselect (p0);
		}
#pragma warning restore 0169

		static IntPtr id_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		[Register ("deselect", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V", "GetDeselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler")]
		public virtual unsafe void Deselect (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0)
		{
			if (id_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_ == IntPtr.Zero)
				id_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNIEnv.GetMethodID (class_ref, "deselect", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deselect", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This is the boolean overload of deselect. Its cache fields carry a Z suffix so they do
		/// not collide with the one-argument overload's fields.
		/// </summary>
		static Delegate cb_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Z;
#pragma warning disable 0169
		static Delegate GetDeselect_Lcom_mapbox_lorvobex_annotations_MarkerView_ZHandler ()
		{
			if (cb_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Z == null)
				cb_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Z);
			return cb_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Z;
		}

		static void n_Deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution on (p0, p1) picks Deselect(MarkerView, bool), which matches
			// the Java method this bridge was registered for.
			__this.Deselect (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Z;
		/// <summary>
		/// The trailing Z is what separates this deselect from the one-argument form during JNI
		/// lookup.
		/// </summary>
		[Register ("deselect", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Z)V", "GetDeselect_Lcom_mapbox_lorvobex_annotations_MarkerView_ZHandler")]
		public virtual unsafe void Deselect (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0, bool p1)
		{
			if (id_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Z == IntPtr.Zero)
				id_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Z = JNIEnv.GetMethodID (class_ref, "deselect", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deselect_Lcom_mapbox_lorvobex_annotations_MarkerView_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deselect", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for ensureInfoWindowOffset, whose only argument is a
		/// MarkerView.
		/// </summary>
		static Delegate cb_ensureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_;
#pragma warning disable 0169
		static Delegate GetEnsureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler ()
		{
			if (cb_ensureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_ == null)
				cb_ensureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnsureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_);
			return cb_ensureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		}

		static void n_EnsureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// This dispatches to the virtual EnsureInfoWindowOffset with the borrowed marker
			// wrapper.
			__this.EnsureInfoWindowOffset (p0);
		}
#pragma warning restore 0169

		static IntPtr id_ensureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		[Register ("ensureInfoWindowOffset", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V", "GetEnsureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler")]
		public virtual unsafe void EnsureInfoWindowOffset (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0)
		{
			if (id_ensureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_ == IntPtr.Zero)
				id_ensureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNIEnv.GetMethodID (class_ref, "ensureInfoWindowOffset", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_ensureInfoWindowOffset_Lcom_mapbox_lorvobex_annotations_MarkerView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ensureInfoWindowOffset", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The Func shape with an IntPtr result lets a managed override return a view that is sent
		/// back to Java as a reference.
		/// </summary>
		static Delegate cb_getView_Lcom_mapbox_lorvobex_annotations_MarkerView_;
#pragma warning disable 0169
		static Delegate GetGetView_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler ()
		{
			if (cb_getView_Lcom_mapbox_lorvobex_annotations_MarkerView_ == null)
				cb_getView_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetView_Lcom_mapbox_lorvobex_annotations_MarkerView_);
			return cb_getView_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		}

		/// <summary>
		/// The view returned by a managed override is turned into a new local reference for Java; a
		/// null view becomes a null handle.
		/// </summary>
		static IntPtr n_GetView_Lcom_mapbox_lorvobex_annotations_MarkerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The marker argument is wrapped before GetView runs, so the override works with a
			// managed MarkerView rather than a raw handle.
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetView (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ends in Landroid/view/View;, so the outgoing side must use
		/// CallObjectMethod rather than a void call.
		/// </summary>
		static IntPtr id_getView_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		[Register ("getView", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)Landroid/view/View;", "GetGetView_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler")]
		public virtual unsafe global::Android.Views.View GetView (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0)
		{
			if (id_getView_Lcom_mapbox_lorvobex_annotations_MarkerView_ == IntPtr.Zero)
				id_getView_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNIEnv.GetMethodID (class_ref, "getView", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)Landroid/view/View;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The object result from Java becomes the returned View. When Java returns null,
				// GetObject gives null instead of a wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getView_Lcom_mapbox_lorvobex_annotations_MarkerView_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getView", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for getViewAdapter, which takes a marker and returns an adapter
		/// reference.
		/// </summary>
		static Delegate cb_getViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_;
#pragma warning disable 0169
		static Delegate GetGetViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler ()
		{
			if (cb_getViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_ == null)
				cb_getViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_);
			return cb_getViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		}

		static IntPtr n_GetViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever adapter the managed GetViewAdapter returns is turned into a local reference
			// for Java, and a null adapter becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.GetViewAdapter (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		/// <summary>
		/// The return type in the signature is the nested MapboxMap$MarkerViewAdapter, so the
		/// result is wrapped as MapboxMap.MarkerViewAdapter.
		/// </summary>
		[Register ("getViewAdapter", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;", "GetGetViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler")]
		public virtual unsafe global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter GetViewAdapter (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0)
		{
			if (id_getViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_ == IntPtr.Zero)
				id_getViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNIEnv.GetMethodID (class_ref, "getViewAdapter", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter> (JNIEnv.CallObjectMethod  (Handle, id_getViewAdapter_Lcom_mapbox_lorvobex_annotations_MarkerView_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewAdapter", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Action&lt;IntPtr, IntPtr&gt; carries only env and this, because
		/// invalidateViewMarkersInVisibleRegion takes no arguments.
		/// </summary>
		static Delegate cb_invalidateViewMarkersInVisibleRegion;
#pragma warning disable 0169
		static Delegate GetInvalidateViewMarkersInVisibleRegionHandler ()
		{
			if (cb_invalidateViewMarkersInVisibleRegion == null)
				cb_invalidateViewMarkersInVisibleRegion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateViewMarkersInVisibleRegion);
			return cb_invalidateViewMarkersInVisibleRegion;
		}

		/// <summary>
		/// Bridge for the parameterless invalidate call; no arguments need converting.
		/// </summary>
		static void n_InvalidateViewMarkersInVisibleRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateViewMarkersInVisibleRegion ();
		}
#pragma warning restore 0169

		static IntPtr id_invalidateViewMarkersInVisibleRegion;
		[Register ("invalidateViewMarkersInVisibleRegion", "()V", "GetInvalidateViewMarkersInVisibleRegionHandler")]
		public virtual unsafe void InvalidateViewMarkersInVisibleRegion ()
		{
			// With no arguments, this method has no JValue array and no try block, and it uses the
			// JNI call overloads that take only the handle and the method ID.
			if (id_invalidateViewMarkersInVisibleRegion == IntPtr.Zero)
				id_invalidateViewMarkersInVisibleRegion = JNIEnv.GetMethodID (class_ref, "invalidateViewMarkersInVisibleRegion", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_invalidateViewMarkersInVisibleRegion);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invalidateViewMarkersInVisibleRegion", "()V"));
		}

		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr, bool&gt; ends in bool because onClickMarkerView returns
		/// a Java boolean.
		/// </summary>
		static Delegate cb_onClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_;
#pragma warning disable 0169
		static Delegate GetOnClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler ()
		{
			if (cb_onClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_ == null)
				cb_onClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_);
			return cb_onClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		}

		/// <summary>
		/// The managed return value goes back to Java unchanged as the boolean result of
		/// onClickMarkerView.
		/// </summary>
		static bool n_OnClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's return value is returned from the bridge directly, with nothing
			// between the managed result and Java.
			return __this.OnClickMarkerView (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		[Register ("onClickMarkerView", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)Z", "GetOnClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler")]
		public virtual unsafe bool OnClickMarkerView (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0)
		{
			if (id_onClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_ == IntPtr.Zero)
				id_onClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNIEnv.GetMethodID (class_ref, "onClickMarkerView", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The signature ends in Z, so CallBooleanMethod must be used. A JNI call whose
				// result kind does not match the method's return type is not valid.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onClickMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClickMarkerView", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The class implements MapView.IOnMapChangedListener, so the manager can be registered as
		/// a map-change listener. Java's onMapChanged then reaches it through this delegate.
		/// </summary>
		static Delegate cb_onMapChanged_I;
#pragma warning disable 0169
		static Delegate GetOnMapChanged_IHandler ()
		{
			if (cb_onMapChanged_I == null)
				cb_onMapChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnMapChanged_I);
			return cb_onMapChanged_I;
		}

		/// <summary>
		/// The int change code passes from Java as is; managed code does not check it against the
		/// listed constants.
		/// </summary>
		static void n_OnMapChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int change code goes to the virtual OnMapChanged exactly as Java sent it.
			__this.OnMapChanged (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onMapChanged_I;
		/// <summary>
		/// IntDefAttribute names the sixteen MapView constants the int is expected to match, from
		/// RegionWillChange to SourceDidChange. The attribute itself changes nothing at run time.
		/// </summary>
		[Register ("onMapChanged", "(I)V", "GetOnMapChanged_IHandler")]
		public virtual unsafe void OnMapChanged ([global::Android.Runtime.IntDefAttribute (Type="Com.Mapbox.Lorvobex.Maps.MapView", Fields=new string[]{"RegionWillChange", "RegionWillChangeAnimated", "RegionIsChanging", "RegionDidChange", "RegionDidChangeAnimated", "WillStartLoadingMap", "DidFinishLoadingMap", "DidFailLoadingMap", "WillStartRenderingFrame", "DidFinishRenderingFrame", "DidFinishRenderingFrameFullyRendered", "WillStartRenderingMap", "DidFinishRenderingMap", "DidFinishRenderingMapFullyRendered", "DidFinishLoadingStyle", "SourceDidChange"})] int p0)
		{
			if (id_onMapChanged_I == IntPtr.Zero)
				id_onMapChanged_I = JNIEnv.GetMethodID (class_ref, "onMapChanged", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMapChanged_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMapChanged", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for removeMarkerView, one marker argument and no result.
		/// </summary>
		static Delegate cb_removeMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_;
#pragma warning disable 0169
		static Delegate GetRemoveMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler ()
		{
			if (cb_removeMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_ == null)
				cb_removeMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_);
			return cb_removeMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		}

		/// <summary>
		/// Bridge for removal; the marker reference is borrowed from Java for the call only.
		/// </summary>
		static void n_RemoveMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMarkerView (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		/// <summary>
		/// The signature is one MarkerView argument and void, the same shape as select, deselect,
		/// updateIcon and ensureInfoWindowOffset. Only the name tells them apart.
		/// </summary>
		[Register ("removeMarkerView", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V", "GetRemoveMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler")]
		public virtual unsafe void RemoveMarkerView (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0)
		{
			if (id_removeMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_ == IntPtr.Zero)
				id_removeMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNIEnv.GetMethodID (class_ref, "removeMarkerView", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeMarkerView_Lcom_mapbox_lorvobex_annotations_MarkerView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeMarkerView", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// There are four Select overloads, all of which call Java select. This one-argument form
		/// has its own delegate and method ID, like the others, each keyed by its full signature.
		/// </summary>
		static Delegate cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_;
#pragma warning disable 0169
		static Delegate GetSelect_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler ()
		{
			if (cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_ == null)
				cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Select_Lcom_mapbox_lorvobex_annotations_MarkerView_);
			return cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		}

		static void n_Select_Lcom_mapbox_lorvobex_annotations_MarkerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// With one argument, C# picks Select(MarkerView), which matches the Java select this
			// bridge was registered for.
			__this.Select (p0);
		}
#pragma warning restore 0169

		static IntPtr id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		[Register ("select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V", "GetSelect_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler")]
		public virtual unsafe void Select (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0)
		{
			if (id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_ == IntPtr.Zero)
				id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNIEnv.GetMethodID (class_ref, "select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This is the three-argument select: a marker, a view and an adapter. The long field name
		/// spells out the whole parameter list to keep the four select caches distinct.
		/// </summary>
		static Delegate cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_;
#pragma warning disable 0169
		static Delegate GetSelect_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Handler ()
		{
			if (cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ == null)
				cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_);
			return cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_;
		}

		/// <summary>
		/// Three-argument select bridge; each argument is wrapped without ownership, and a null
		/// Java reference becomes a null managed argument.
		/// </summary>
		static void n_Select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p2 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter> (native_p2, JniHandleOwnership.DoNotTransfer);
			// All three wrapped arguments go to the virtual three-argument Select in the order
			// Java passed them.
			__this.Select (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_;
		[Register ("select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Landroid/view/View;Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;)V", "GetSelect_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Handler")]
		public virtual unsafe void Select (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0, global::Android.Views.View p1, global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p2)
		{
			if (id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ == IntPtr.Zero)
				id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ = JNIEnv.GetMethodID (class_ref, "select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Landroid/view/View;Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;)V");
			try {
				// There are three slots in Java parameter order: marker at 0, view at 1, adapter
				// at 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Landroid/view/View;Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This is the four-argument select. It repeats the three-argument form and adds a trailing
		/// boolean.
		/// </summary>
		static Delegate cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Z;
#pragma warning disable 0169
		static Delegate GetSelect_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ZHandler ()
		{
			if (cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Z == null)
				cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Z);
			return cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Z;
		}

		/// <summary>
		/// Like the three-argument bridge, with a boolean appended that is passed by value.
		/// </summary>
		static void n_Select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p2 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The bool p3 arrives as a value and is passed on unchanged.
			__this.Select (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Z;
		[Register ("select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Landroid/view/View;Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;Z)V", "GetSelect_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_ZHandler")]
		public virtual unsafe void Select (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0, global::Android.Views.View p1, global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter p2, bool p3)
		{
			if (id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Z == IntPtr.Zero)
				id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Z = JNIEnv.GetMethodID (class_ref, "select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Landroid/view/View;Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;Z)V");
			try {
				// There are four slots. The boolean at index 3 matches the trailing Z in the
				// signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Landroid_view_View_Lcom_mapbox_lorvobex_maps_MapboxMap_MarkerViewAdapter_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Landroid/view/View;Lcom/mapbox/lorvobex/maps/MapboxMap$MarkerViewAdapter;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This select takes a marker and a boolean, a different overload from the boolean-ending
		/// four-argument form.
		/// </summary>
		static Delegate cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Z;
#pragma warning disable 0169
		static Delegate GetSelect_Lcom_mapbox_lorvobex_annotations_MarkerView_ZHandler ()
		{
			if (cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Z == null)
				cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Select_Lcom_mapbox_lorvobex_annotations_MarkerView_Z);
			return cb_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Z;
		}

		static void n_Select_Lcom_mapbox_lorvobex_annotations_MarkerView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Select (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Z;
		/// <summary>
		/// (…;Z)V with only a MarkerView before the Z is the signature that selects this
		/// two-argument overload in Java.
		/// </summary>
		[Register ("select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Z)V", "GetSelect_Lcom_mapbox_lorvobex_annotations_MarkerView_ZHandler")]
		public virtual unsafe void Select (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0, bool p1)
		{
			if (id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Z == IntPtr.Zero)
				id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Z = JNIEnv.GetMethodID (class_ref, "select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_select_Lcom_mapbox_lorvobex_annotations_MarkerView_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "select", "(Lcom/mapbox/lorvobex/annotations/MarkerView;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for setEnabled, which has a single boolean argument and no
		/// object argument.
		/// </summary>
		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnabled (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setEnabled_Z;
		/// <summary>
		/// In the signature (Z)V, the one boolean fills the only slot of the array below.
		/// </summary>
		[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
		public virtual unsafe void SetEnabled (bool p0)
		{
			if (id_setEnabled_Z == IntPtr.Zero)
				id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnabled", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Java holds one listener set through setOnMarkerViewClickListener. The MarkerViewClick
		/// event writes to this same slot, and its remove path passes null here to clear it.
		/// </summary>
		static Delegate cb_setOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_Handler ()
		{
			if (cb_setOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_ == null)
				cb_setOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_);
			return cb_setOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_;
		}

		static void n_SetOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives typed as the interface. An implementor created by the
			// MarkerViewClick event therefore resolves back to its managed object, while other
			// Java listeners are wrapped.
			global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnMarkerViewClickListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_;
		/// <summary>
		/// The listener type in the signature is the nested MapboxMap$OnMarkerViewClickListener.
		/// </summary>
		[Register ("setOnMarkerViewClickListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnMarkerViewClickListener;)V", "GetSetOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_Handler")]
		public virtual unsafe void SetOnMarkerViewClickListener (global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListener p0)
		{
			if (id_setOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_ == IntPtr.Zero)
				id_setOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMarkerViewClickListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnMarkerViewClickListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A null listener becomes a null JNI reference, which is how the event's remove
				// path clears Java's listener.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnMarkerViewClickListener_Lcom_mapbox_lorvobex_maps_MapboxMap_OnMarkerViewClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMarkerViewClickListener", "(Lcom/mapbox/lorvobex/maps/MapboxMap$OnMarkerViewClickListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// setRotation has the same signature as animateRotation. Only the name string separates
		/// their cached IDs.
		/// </summary>
		static Delegate cb_setRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
#pragma warning disable 0169
		static Delegate GetSetRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_FHandler ()
		{
			if (cb_setRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F == null)
				cb_setRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_SetRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F);
			return cb_setRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
		}

		static void n_SetRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRotation (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F;
		/// <summary>
		/// A MarkerView and a float, with no result, passed in that order.
		/// </summary>
		[Register ("setRotation", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V", "GetSetRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_FHandler")]
		public virtual unsafe void SetRotation (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0, float p1)
		{
			if (id_setRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F == IntPtr.Zero)
				id_setRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F = JNIEnv.GetMethodID (class_ref, "setRotation", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRotation_Lcom_mapbox_lorvobex_annotations_MarkerView_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotation", "(Lcom/mapbox/lorvobex/annotations/MarkerView;F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// setTilt takes only a float, so its delegate has no object argument after env and this.
		/// </summary>
		static Delegate cb_setTilt_F;
#pragma warning disable 0169
		static Delegate GetSetTilt_FHandler ()
		{
			if (cb_setTilt_F == null)
				cb_setTilt_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTilt_F);
			return cb_setTilt_F;
		}

		static void n_SetTilt_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTilt (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTilt_F;
		/// <summary>
		/// In (F)V, the single float goes in the only slot.
		/// </summary>
		[Register ("setTilt", "(F)V", "GetSetTilt_FHandler")]
		public virtual unsafe void SetTilt (float p0)
		{
			if (id_setTilt_F == IntPtr.Zero)
				id_setTilt_F = JNIEnv.GetMethodID (class_ref, "setTilt", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTilt_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTilt", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for setWaitingForRenderInvoke, which has one boolean argument.
		/// </summary>
		static Delegate cb_setWaitingForRenderInvoke_Z;
#pragma warning disable 0169
		static Delegate GetSetWaitingForRenderInvoke_ZHandler ()
		{
			if (cb_setWaitingForRenderInvoke_Z == null)
				cb_setWaitingForRenderInvoke_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetWaitingForRenderInvoke_Z);
			return cb_setWaitingForRenderInvoke_Z;
		}

		static void n_SetWaitingForRenderInvoke_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetWaitingForRenderInvoke (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setWaitingForRenderInvoke_Z;
		/// <summary>
		/// The signature is (Z)V, one boolean and no result, the same shape as setEnabled but a
		/// different Java method.
		/// </summary>
		[Register ("setWaitingForRenderInvoke", "(Z)V", "GetSetWaitingForRenderInvoke_ZHandler")]
		public virtual unsafe void SetWaitingForRenderInvoke (bool p0)
		{
			if (id_setWaitingForRenderInvoke_Z == IntPtr.Zero)
				id_setWaitingForRenderInvoke_Z = JNIEnv.GetMethodID (class_ref, "setWaitingForRenderInvoke", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWaitingForRenderInvoke_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWaitingForRenderInvoke", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for update, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_update;
#pragma warning disable 0169
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update ();
		}
#pragma warning restore 0169

		static IntPtr id_update;
		/// <summary>
		/// update has no arguments, so its outgoing call passes only the handle and the method ID.
		/// </summary>
		[Register ("update", "()V", "GetUpdateHandler")]
		public virtual unsafe void Update ()
		{
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_update);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "()V"));
		}

		/// <summary>
		/// This caches the delegate for updateIcon, which has one MarkerView argument.
		/// </summary>
		static Delegate cb_updateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_;
#pragma warning disable 0169
		static Delegate GetUpdateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler ()
		{
			if (cb_updateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_ == null)
				cb_updateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_);
			return cb_updateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		}

		static void n_UpdateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// This dispatches to the virtual UpdateIcon with the borrowed marker.
			__this.UpdateIcon (p0);
		}
#pragma warning restore 0169

		static IntPtr id_updateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_;
		[Register ("updateIcon", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V", "GetUpdateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler")]
		public virtual unsafe void UpdateIcon (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0)
		{
			if (id_updateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_ == IntPtr.Zero)
				id_updateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNIEnv.GetMethodID (class_ref, "updateIcon", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateIcon_Lcom_mapbox_lorvobex_annotations_MarkerView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateIcon", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for updateMarkerViewsPosition, which takes no arguments.
		/// </summary>
		static Delegate cb_updateMarkerViewsPosition;
#pragma warning disable 0169
		static Delegate GetUpdateMarkerViewsPositionHandler ()
		{
			if (cb_updateMarkerViewsPosition == null)
				cb_updateMarkerViewsPosition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateMarkerViewsPosition);
			return cb_updateMarkerViewsPosition;
		}

		static void n_UpdateMarkerViewsPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMarkerViewsPosition ();
		}
#pragma warning restore 0169

		static IntPtr id_updateMarkerViewsPosition;
		/// <summary>
		/// The signature is ()V, so this method passes no argument array.
		/// </summary>
		[Register ("updateMarkerViewsPosition", "()V", "GetUpdateMarkerViewsPositionHandler")]
		public virtual unsafe void UpdateMarkerViewsPosition ()
		{
			if (id_updateMarkerViewsPosition == IntPtr.Zero)
				id_updateMarkerViewsPosition = JNIEnv.GetMethodID (class_ref, "updateMarkerViewsPosition", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateMarkerViewsPosition);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMarkerViewsPosition", "()V"));
		}

		/// <summary>
		/// Weak reference to the shared click listener implementor, so this object does not keep it
		/// alive; EventHelper recreates and re-registers it when the reference has been collected.
		/// </summary>
		WeakReference weak_implementor_SetOnMarkerViewClickListener;

		/// <summary>
		/// Event form of SetOnMarkerViewClickListener; it shares the single Java listener slot, so
		/// calling SetOnMarkerViewClickListener directly replaces the listener that raises this
		/// event.
		/// </summary>
		public event EventHandler<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewClickEventArgs> MarkerViewClick {
			// The lambda captures value, the handler being added, so EventHelper can attach it to
			// whichever implementor it ends up using, whether new or still alive in the weak
			// field.
			add {
				// The first subscriber creates the implementor and registers it with Java; later
				// subscribers only add to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListener, global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListenerImplementor>(
						ref weak_implementor_SetOnMarkerViewClickListener,
						__CreateIOnMarkerViewClickListenerImplementor,
						SetOnMarkerViewClickListener,
						__h => __h.Handler += value);
			}
			// Subtracting a handler that was never added leaves Handler unchanged, as delegate
			// subtraction always does.
			remove {
				// When the last handler is removed, __IsEmpty reports true and the Java listener
				// is cleared with null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListener, global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListenerImplementor>(
						ref weak_implementor_SetOnMarkerViewClickListener,
						global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListenerImplementor.__IsEmpty,
						__v => SetOnMarkerViewClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory EventHelper uses to create the implementor; this manager is passed as the sender
		/// of the click events.
		/// </summary>
		global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListenerImplementor __CreateIOnMarkerViewClickListenerImplementor ()
		{
			// Each call creates a new implementor and, through its constructor, a new Java object.
			// This manager is stored as that object's sender.
			return new global::Com.Mapbox.Lorvobex.Maps.MapboxMap.IOnMarkerViewClickListenerImplementor (this);
		}


		/// <summary>
		/// Wraps a Java OnMarkerViewAddedListener that has no managed implementation, so Java
		/// listeners can be called from managed code.
		/// </summary>
		[Register ("com/mapbox/lorvobex/annotations/MarkerViewManager$OnMarkerViewAddedListener", DoNotGenerateAcw=true)]
		internal class IOnMarkerViewAddedListenerInvoker : global::Java.Lang.Object, IOnMarkerViewAddedListener {
			/// <summary>
			/// Per-instance global reference to the object's real class, so methods are looked up
			/// on the concrete class and not on the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// This returns the per-instance class of the wrapped object, not a fixed class as in
			/// the outer type, because the Java object can be any class implementing the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The invoker is never subclassed for dispatch purposes, and its outgoing call does
			/// not use the threshold test.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMarkerViewAddedListenerInvoker); }
			}

			/// <summary>
			/// This forwards to Java.Lang.Object.GetObject with the interface type. Ownership
			/// follows transfer, and a handle that already has a managed peer returns that peer.
			/// </summary>
			public static global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager.IOnMarkerViewAddedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager.IOnMarkerViewAddedListener> (handle, transfer);
			}

			/// <summary>
			/// Fails early with a clear cast error when the Java object does not implement the
			/// listener interface, instead of failing later on a method call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The check uses the static interface class java_class_ref, not the instance field
				// class_ref, which is not yet set when this runs.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.annotations.MarkerViewManager.OnMarkerViewAddedListener"));
				// The handle is returned unchanged so that Validate can sit inside the base
				// constructor argument.
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base release; it is set to zero so a
			/// second Dispose does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base release runs after the class reference is gone, so the object handle is
				// freed last.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor, so a wrong-typed handle never becomes a
			/// peer.
			/// </summary>
			public IOnMarkerViewAddedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one and then freed, because
				// local references stop being valid once the current native frame returns.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_;
#pragma warning disable 0169
			/// <summary>
			/// The handler name appears after the colon-separated type in the interface's Register
			/// attribute, so the runtime looks for it on this invoker class.
			/// </summary>
			static Delegate GetOnViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler ()
			{
				if (cb_onViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_ == null)
					cb_onViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_);
				return cb_onViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_;
			}

			/// <summary>
			/// Lets Java call back into a managed implementation of the interface; both references
			/// are borrowed.
			/// </summary>
			static void n_OnViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager.IOnMarkerViewAddedListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager.IOnMarkerViewAddedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0 = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerView> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call is made through the interface, so any managed implementation of
				// IOnMarkerViewAddedListener receives it, including
				// IOnMarkerViewAddedListenerImplementor.
				__this.OnViewAdded (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Interface class reference, looked up once when the type is initialized and used only
			/// by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/annotations/MarkerViewManager$OnMarkerViewAddedListener");

			/// <summary>
			/// Per-instance method ID, since it is looked up on this instance's concrete class.
			/// </summary>
			IntPtr id_onViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_;
			/// <summary>
			/// The first call looks up onViewAdded on class_ref, the concrete class captured in the
			/// constructor, and later calls reuse the stored ID.
			/// </summary>
			public unsafe void OnViewAdded (global::Com.Mapbox.Lorvobex.Annotations.MarkerView p0)
			{
				if (id_onViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_ == IntPtr.Zero)
					id_onViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_ = JNIEnv.GetMethodID (class_ref, "onViewAdded", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V");
			// There is one slot for the marker. A null marker reaches Java as a null reference.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java method directly, with no threshold dispatch, because an invoker only
			// stands in for a foreign Java object.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_, __args);
			}

		}

		/// <summary>
		/// Event data for a marker-view-added notification; it holds the marker given to
		/// OnViewAdded.
		/// </summary>
		public class MarkerViewAddedEventArgs : EventArgs
		{
			/// <summary>
			/// This holds the reference passed to the constructor. P0 returns that same reference,
			/// and there is no null check, so P0 can be null.
			/// </summary>
			MarkerView p0;

			public MarkerViewAddedEventArgs (MarkerView p0)
			{
				this.p0 = p0;
			}

			public MarkerView P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-side implementor whose generated Java class forwards onViewAdded into this managed
		/// object.
		/// </summary>
		[Register ("mono/com/mapbox/lorvobex/annotations/MarkerViewManager_OnMarkerViewAddedListenerImplementor")]
		internal sealed class IOnMarkerViewAddedListenerImplementor : global::Java.Lang.Object, IOnMarkerViewAddedListener {

			/// <summary>
			/// sender is fixed at construction and passed to every handler call.
			/// </summary>
			object sender;

			/// <summary>
			/// Handler is a multicast delegate field that is null whenever nothing is subscribed.
			/// __IsEmpty tests exactly that.
			/// </summary>
			public EventHandler<MarkerViewAddedEventArgs> Handler;

			/// <summary>
			/// Creates the generated Java peer with its no-argument constructor; sender is later
			/// passed to every handler.
			/// </summary>
			public IOnMarkerViewAddedListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/com/mapbox/lorvobex/annotations/MarkerViewManager_OnMarkerViewAddedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// The class name passed to StartCreateInstance must match this type's Register
				// attribute, since both name the same Java class.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Each call builds a new MarkerViewAddedEventArgs holding the marker Java passed, so
			/// handlers never share an args object between calls.
			/// </summary>
			public void OnViewAdded (MarkerView p0)
			{
				// The handler is copied to a local first so a concurrent unsubscribe between the
				// null check and the call cannot cause a null dereference.
				var __h = Handler;
				if (__h != null)
					__h (sender, new MarkerViewAddedEventArgs (p0));
			}

			/// <summary>
			/// Lets EventHelper tell when the last handler is gone so the Java listener can be
			/// removed.
			/// </summary>
			internal static bool __IsEmpty (IOnMarkerViewAddedListenerImplementor value)
			{
				// Removing the last handler with -= sets the field to null, so this is true
				// exactly when no handler remains.
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Managed view of the Java listener interface; the Invoker type named in the attribute is
		/// used to wrap Java objects that implement it.
		/// </summary>
		[Register ("com/mapbox/lorvobex/annotations/MarkerViewManager$OnMarkerViewAddedListener", "", "Com.Mapbox.Lorvobex.Annotations.MarkerViewManager/IOnMarkerViewAddedListenerInvoker")]
		public interface IOnMarkerViewAddedListener : IJavaObject {

			/// <summary>
			/// The handler reference gives the method name, then, after a colon, the invoker type
			/// and assembly that contain it. The callback bridge lives on
			/// IOnMarkerViewAddedListenerInvoker, not on the interface.
			/// </summary>
			[Register ("onViewAdded", "(Lcom/mapbox/lorvobex/annotations/MarkerView;)V", "GetOnViewAdded_Lcom_mapbox_lorvobex_annotations_MarkerView_Handler:Com.Mapbox.Lorvobex.Annotations.MarkerViewManager/IOnMarkerViewAddedListenerInvoker, LorvoBex")]
			void OnViewAdded (MarkerView p0);
		}

		[Register ("com/mapbox/lorvobex/annotations/MarkerViewManager$ImageMarkerViewAdapter", DoNotGenerateAcw=true)]
		public partial class ImageMarkerViewAdapter : global::Com.Mapbox.Lorvobex.Maps.MapboxMap.MarkerViewAdapter
		{
			/// <summary>
			/// Class handle cached separately from the outer class, since this is a different Java
			/// class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// This resolves MarkerViewManager$ImageMarkerViewAdapter, and the GetView lookups
			/// below use this class rather than the outer manager's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mapbox/lorvobex/annotations/MarkerViewManager$ImageMarkerViewAdapter", ref java_class_handle);
				}
			}

			/// <summary>
			/// The image adapter's own class is used for the non-virtual getView call, so a managed
			/// subclass that calls base reaches this class's Java body.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A managed subclass of ImageMarkerViewAdapter differs from this type and takes the
			/// non-virtual branch in GetView.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ImageMarkerViewAdapter); }
			}

			/// <summary>
			/// This wraps an existing Java adapter object without running a Java constructor.
			/// </summary>
			protected ImageMarkerViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Func with five IntPtr inputs and an IntPtr result: env, this, the object, the view
			/// and the view group, then the returned view's handle.
			/// </summary>
			static Delegate cb_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_;
#pragma warning disable 0169
			static Delegate GetGetView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_Handler ()
			{
				if (cb_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_ == null)
					cb_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_);
				return cb_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_;
			}

			/// <summary>
			/// Bridge from Java into a managed GetView override; a null view from the override
			/// becomes a null handle for Java.
			/// </summary>
			static IntPtr n_GetView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager.ImageMarkerViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Annotations.MarkerViewManager.ImageMarkerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java parameter is a plain java.lang.Object, so p0 arrives as
				// Java.Lang.Object, and an override must convert it to the type it expects.
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.ViewGroup p2 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p2, JniHandleOwnership.DoNotTransfer);
				// The override's View result becomes a local reference for Java, and null becomes
				// a null handle.
				return JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1, p2));
			}
#pragma warning restore 0169

			/// <summary>
			/// Three object arguments, Object, View and ViewGroup, with a View result.
			/// </summary>
			static IntPtr id_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_;
			/// <summary>
			/// This overrides MapboxMap.MarkerViewAdapter.GetView. The Register attribute maps Java
			/// calls to this class's getView onto managed overrides of this method.
			/// </summary>
			[Register ("getView", "(Ljava/lang/Object;Landroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_Handler")]
			public override unsafe global::Android.Views.View GetView (global::Java.Lang.Object p0, global::Android.Views.View p1, global::Android.Views.ViewGroup p2)
			{
				if (id_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getView", "(Ljava/lang/Object;Landroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;");
				try {
					// There are three slots in Java parameter order: the object, the view, then
					// the view group.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// The returned local reference is owned by the resulting wrapper; a null Java
					// view gives null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getView_Ljava_lang_Object_Landroid_view_View_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getView", "(Ljava/lang/Object;Landroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
