/*
 * Exposes a Java TrackingSettings object to C# as properties and methods that each forward one
 * call through JNI. Every member resolves its Java method ID on first use, caches it in a static
 * field, and then calls that method on this wrapper's Handle. All setting values live on the Java
 * side; the C# object holds only references and cached IDs. A nested interface and its invoker let
 * C# call a Java CameraZoomInvalidator, and let a C# implementation receive zoomTo calls that come
 * from Java.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Maps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/TrackingSettings", DoNotGenerateAcw=true)]
	public sealed class TrackingSettings : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI class reference. It starts as zero and is filled by the first read
		/// of class_ref, which every method-ID lookup below goes through.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass look the class up only while the cached
		/// value is still zero, and reuse it after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/maps/TrackingSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base object uses ThresholdClass and ThresholdType to decide which class a call is
		/// made against; here both point at this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TrackingSettings); }
		}

		/// <summary>
		/// Internal only, so C# code cannot create a new TrackingSettings directly. Each instance
		/// wraps an existing Java object handle, and transfer says whether this wrapper takes over
		/// that reference.
		/// </summary>
		internal TrackingSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The getter and setter keep separate cached IDs because they are distinct Java methods
		/// with different JNI signatures: "()Z" returns a boolean and "(Z)V" takes one boolean.
		/// </summary>
		static IntPtr id_isDismissBearingTrackingOnGesture;
		static IntPtr id_setDismissBearingTrackingOnGesture_Z;
		public unsafe bool DismissBearingTrackingOnGesture {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='isDismissBearingTrackingOnGesture' and count(parameter)=0]"
			[Register ("isDismissBearingTrackingOnGesture", "()Z", "GetIsDismissBearingTrackingOnGestureHandler")]
			get {
				// A zero ID means the method has not been resolved yet. The lookup against
				// class_ref happens on the first get, and every later get reuses the stored ID.
				if (id_isDismissBearingTrackingOnGesture == IntPtr.Zero)
					id_isDismissBearingTrackingOnGesture = JNIEnv.GetMethodID (class_ref, "isDismissBearingTrackingOnGesture", "()Z");
				// Handle is the Java object this wrapper was built around, and the Java method's
				// boolean comes back unchanged.
				return JNIEnv.CallBooleanMethod  (Handle, id_isDismissBearingTrackingOnGesture);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='setDismissBearingTrackingOnGesture' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDismissBearingTrackingOnGesture", "(Z)V", "GetSetDismissBearingTrackingOnGesture_ZHandler")]
			set {
				if (id_setDismissBearingTrackingOnGesture_Z == IntPtr.Zero)
					id_setDismissBearingTrackingOnGesture_Z = JNIEnv.GetMethodID (class_ref, "setDismissBearingTrackingOnGesture", "(Z)V");
				// The JNI call reads its arguments from an array, so the one boolean goes into a
				// single JValue slot on the stack. The slot needs no freeing and lives only for
				// this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setDismissBearingTrackingOnGesture_Z, __args);
			}
		}

		/// <summary>
		/// Follows the same lazy-ID and one-slot-argument pattern as the bearing pair above, but
		/// for the location setting.
		/// </summary>
		static IntPtr id_isDismissLocationTrackingOnGesture;
		static IntPtr id_setDismissLocationTrackingOnGesture_Z;
		public unsafe bool DismissLocationTrackingOnGesture {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='isDismissLocationTrackingOnGesture' and count(parameter)=0]"
			[Register ("isDismissLocationTrackingOnGesture", "()Z", "GetIsDismissLocationTrackingOnGestureHandler")]
			get {
				if (id_isDismissLocationTrackingOnGesture == IntPtr.Zero)
					id_isDismissLocationTrackingOnGesture = JNIEnv.GetMethodID (class_ref, "isDismissLocationTrackingOnGesture", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isDismissLocationTrackingOnGesture);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='setDismissLocationTrackingOnGesture' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDismissLocationTrackingOnGesture", "(Z)V", "GetSetDismissLocationTrackingOnGesture_ZHandler")]
			set {
				if (id_setDismissLocationTrackingOnGesture_Z == IntPtr.Zero)
					id_setDismissLocationTrackingOnGesture_Z = JNIEnv.GetMethodID (class_ref, "setDismissLocationTrackingOnGesture", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setDismissLocationTrackingOnGesture_Z, __args);
			}
		}

		/// <summary>
		/// Read-only here. The matching write is SetDismissAllTrackingOnGesture further down,
		/// because the Java setter's name does not pair with this "is" getter.
		/// </summary>
		static IntPtr id_isAllDismissTrackingOnGesture;
		public bool IsAllDismissTrackingOnGesture {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='isAllDismissTrackingOnGesture' and count(parameter)=0]"
			[Register ("isAllDismissTrackingOnGesture", "()Z", "GetIsAllDismissTrackingOnGestureHandler")]
			get {
				if (id_isAllDismissTrackingOnGesture == IntPtr.Zero)
					id_isAllDismissTrackingOnGesture = JNIEnv.GetMethodID (class_ref, "isAllDismissTrackingOnGesture", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isAllDismissTrackingOnGesture);
			}
		}

		static IntPtr id_isBearingTrackingDisabled;
		public bool IsBearingTrackingDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='isBearingTrackingDisabled' and count(parameter)=0]"
			[Register ("isBearingTrackingDisabled", "()Z", "GetIsBearingTrackingDisabledHandler")]
			get {
				if (id_isBearingTrackingDisabled == IntPtr.Zero)
					id_isBearingTrackingDisabled = JNIEnv.GetMethodID (class_ref, "isBearingTrackingDisabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isBearingTrackingDisabled);
			}
		}

		/// <summary>
		/// The setter for this value is SetDismissTrackingModeForCameraPositionChange, which says
		/// "Mode" where this getter says "Modes". Because the names differ, the two stay separate
		/// members.
		/// </summary>
		static IntPtr id_isDismissTrackingModesForCameraPositionChange;
		public bool IsDismissTrackingModesForCameraPositionChange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='isDismissTrackingModesForCameraPositionChange' and count(parameter)=0]"
			[Register ("isDismissTrackingModesForCameraPositionChange", "()Z", "GetIsDismissTrackingModesForCameraPositionChangeHandler")]
			get {
				if (id_isDismissTrackingModesForCameraPositionChange == IntPtr.Zero)
					id_isDismissTrackingModesForCameraPositionChange = JNIEnv.GetMethodID (class_ref, "isDismissTrackingModesForCameraPositionChange", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isDismissTrackingModesForCameraPositionChange);
			}
		}

		static IntPtr id_isLocationTrackingDisabled;
		public bool IsLocationTrackingDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='isLocationTrackingDisabled' and count(parameter)=0]"
			[Register ("isLocationTrackingDisabled", "()Z", "GetIsLocationTrackingDisabledHandler")]
			get {
				if (id_isLocationTrackingDisabled == IntPtr.Zero)
					id_isLocationTrackingDisabled = JNIEnv.GetMethodID (class_ref, "isLocationTrackingDisabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isLocationTrackingDisabled);
			}
		}

		/// <summary>
		/// Only a getter is bound for this value and for the scroll value below, so this class
		/// gives no way to set either from C#.
		/// </summary>
		static IntPtr id_isRotateGestureCurrentlyEnabled;
		public bool IsRotateGestureCurrentlyEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='isRotateGestureCurrentlyEnabled' and count(parameter)=0]"
			[Register ("isRotateGestureCurrentlyEnabled", "()Z", "GetIsRotateGestureCurrentlyEnabledHandler")]
			get {
				if (id_isRotateGestureCurrentlyEnabled == IntPtr.Zero)
					id_isRotateGestureCurrentlyEnabled = JNIEnv.GetMethodID (class_ref, "isRotateGestureCurrentlyEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isRotateGestureCurrentlyEnabled);
			}
		}

		static IntPtr id_isScrollGestureCurrentlyEnabled;
		public bool IsScrollGestureCurrentlyEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='isScrollGestureCurrentlyEnabled' and count(parameter)=0]"
			[Register ("isScrollGestureCurrentlyEnabled", "()Z", "GetIsScrollGestureCurrentlyEnabledHandler")]
			get {
				if (id_isScrollGestureCurrentlyEnabled == IntPtr.Zero)
					id_isScrollGestureCurrentlyEnabled = JNIEnv.GetMethodID (class_ref, "isScrollGestureCurrentlyEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isScrollGestureCurrentlyEnabled);
			}
		}

		/// <summary>
		/// The int mode crosses as-is through "()I" and "(I)V". No range or meaning is checked on
		/// the C# side: any value is forwarded, and the Java side decides what it accepts.
		/// </summary>
		static IntPtr id_getMyBearingTrackingMode;
		static IntPtr id_setMyBearingTrackingMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='getMyBearingTrackingMode' and count(parameter)=0]"
		public unsafe int MyBearingTrackingMode {
			[Register ("getMyBearingTrackingMode", "()I", "GetGetMyBearingTrackingModeHandler")]
			get {
				if (id_getMyBearingTrackingMode == IntPtr.Zero)
					id_getMyBearingTrackingMode = JNIEnv.GetMethodID (class_ref, "getMyBearingTrackingMode", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getMyBearingTrackingMode);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='setMyBearingTrackingMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMyBearingTrackingMode", "(I)V", "GetSetMyBearingTrackingMode_IHandler")]
			set {
				if (id_setMyBearingTrackingMode_I == IntPtr.Zero)
					id_setMyBearingTrackingMode_I = JNIEnv.GetMethodID (class_ref, "setMyBearingTrackingMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setMyBearingTrackingMode_I, __args);
			}
		}

		/// <summary>
		/// Does the same int round-trip as MyBearingTrackingMode, against the location-mode Java
		/// methods.
		/// </summary>
		static IntPtr id_getMyLocationTrackingMode;
		static IntPtr id_setMyLocationTrackingMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='getMyLocationTrackingMode' and count(parameter)=0]"
		public unsafe int MyLocationTrackingMode {
			[Register ("getMyLocationTrackingMode", "()I", "GetGetMyLocationTrackingModeHandler")]
			get {
				if (id_getMyLocationTrackingMode == IntPtr.Zero)
					id_getMyLocationTrackingMode = JNIEnv.GetMethodID (class_ref, "getMyLocationTrackingMode", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getMyLocationTrackingMode);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='setMyLocationTrackingMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMyLocationTrackingMode", "(I)V", "GetSetMyLocationTrackingMode_IHandler")]
			set {
				if (id_setMyLocationTrackingMode_I == IntPtr.Zero)
					id_setMyLocationTrackingMode_I = JNIEnv.GetMethodID (class_ref, "setMyLocationTrackingMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setMyLocationTrackingMode_I, __args);
			}
		}

		/// <summary>
		/// Unlike the properties above, the third Register argument is empty, so no connector
		/// handler is named. The method is not virtual and only forwards calls into Java.
		/// </summary>
		static IntPtr id_setDismissAllTrackingOnGesture_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='setDismissAllTrackingOnGesture' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDismissAllTrackingOnGesture", "(Z)V", "")]
		public unsafe void SetDismissAllTrackingOnGesture (bool p0)
		{
			if (id_setDismissAllTrackingOnGesture_Z == IntPtr.Zero)
				id_setDismissAllTrackingOnGesture_Z = JNIEnv.GetMethodID (class_ref, "setDismissAllTrackingOnGesture", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Forwards p0 as the single boolean argument. Nothing is stored in C#, so reading the
			// value back goes through IsAllDismissTrackingOnGesture.
			JNIEnv.CallVoidMethod  (Handle, id_setDismissAllTrackingOnGesture_Z, __args);
		}

		/// <summary>
		/// The getter for this value is IsDismissTrackingModesForCameraPositionChange, with "Modes"
		/// instead of "Mode", so the two stay separate members.
		/// </summary>
		static IntPtr id_setDismissTrackingModeForCameraPositionChange_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/method[@name='setDismissTrackingModeForCameraPositionChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDismissTrackingModeForCameraPositionChange", "(Z)V", "")]
		public unsafe void SetDismissTrackingModeForCameraPositionChange (bool p0)
		{
			if (id_setDismissTrackingModeForCameraPositionChange_Z == IntPtr.Zero)
				id_setDismissTrackingModeForCameraPositionChange_Z = JNIEnv.GetMethodID (class_ref, "setDismissTrackingModeForCameraPositionChange", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Sends p0 to Java as the one boolean that "(Z)V" expects.
			JNIEnv.CallVoidMethod  (Handle, id_setDismissTrackingModeForCameraPositionChange_Z, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/interface[@name='TrackingSettings.CameraZoomInvalidator']"
		[Register ("com/mapbox/lorvobex/maps/TrackingSettings$CameraZoomInvalidator", "", "Com.Mapbox.Lorvobex.Maps.TrackingSettings/ICameraZoomInvalidatorInvoker")]
		public interface ICameraZoomInvalidator : IJavaObject {

			/// <summary>
			/// The handler string names GetZoomTo_DHandler and the assembly-qualified invoker type.
			/// Renaming either, or the LorvoBex assembly, breaks the lookup at run time.
			/// </summary>
			[Register ("zoomTo", "(D)V", "GetZoomTo_DHandler:Com.Mapbox.Lorvobex.Maps.TrackingSettings/ICameraZoomInvalidatorInvoker, LorvoBex")]
			void ZoomTo (double p0);

		}

		/// <summary>
		/// Wraps a Java object that implements CameraZoomInvalidator, so C# code can call it
		/// through the interface. It is the type named in the interface's Register string.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/lorvobex/maps/TrackingSettings$CameraZoomInvalidator", DoNotGenerateAcw=true)]
		internal class ICameraZoomInvalidatorInvoker : global::Java.Lang.Object, global::Com.Mapbox.Lorvobex.Maps.TrackingSettings.ICameraZoomInvalidator {

			/// <summary>
			/// Resolved once, when the type is first used. Validate checks each incoming handle
			/// against this interface class.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/mapbox/lorvobex/maps/TrackingSettings$CameraZoomInvalidator");
			/// <summary>
			/// Set per instance to the runtime class of the wrapped object, not the interface, so
			/// the method lookups below resolve against the concrete Java class.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICameraZoomInvalidatorInvoker); }
			}

			/// <summary>
			/// Hides the base GetObject and returns the wrapper typed as the interface. Transfer
			/// decides whether the returned wrapper owns the handle.
			/// </summary>
			public static new ICameraZoomInvalidator GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICameraZoomInvalidator> (handle, transfer);
			}

			/// <summary>
			/// Called in the constructor initializer, so it runs before the base constructor. A
			/// handle of the wrong Java type therefore fails with InvalidCastException, naming its
			/// real class, before any wrapper state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.lorvobex.maps.TrackingSettings.CameraZoomInvalidator"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference this invoker created. Zeroing it afterwards means a
			/// second Dispose skips the delete instead of releasing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICameraZoomInvalidatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so class_ref stays usable across
				// later calls, and the local one is then released so it does not hold a slot in
				// the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached so every request for the handler returns the same delegate instead of
			/// building a new one.
			/// </summary>
			static Delegate cb_zoomTo_D;
			#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the handler string on the interface's Register attribute,
			/// and never called directly from C#, which is why the unused-member warning is
			/// switched off around it. The first call wraps n_ZoomTo_D with
			/// JNINativeWrapper.CreateDelegate.
			/// </summary>
			static Delegate GetZoomTo_DHandler ()
			{
				if (cb_zoomTo_D == null)
					cb_zoomTo_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_ZoomTo_D);
				return cb_zoomTo_D;
			}

			/// <summary>
			/// Entry point when Java calls zoomTo on a C# implementation. native__this is mapped
			/// back to the managed object without taking ownership of the reference, and that
			/// object's ZoomTo receives the double unchanged.
			/// </summary>
			static void n_ZoomTo_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::Com.Mapbox.Lorvobex.Maps.TrackingSettings.ICameraZoomInvalidator __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Lorvobex.Maps.TrackingSettings.ICameraZoomInvalidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ZoomTo (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because class_ref can differ between
			/// wrapped objects, and an ID from one class is not reused for another.
			/// </summary>
			IntPtr id_zoomTo_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.maps']/class[@name='TrackingSettings']/interface[@name='TrackingSettings.CameraZoomInvalidator']/method[@name='zoomTo' and count(parameter)=1 and parameter[1][@type='double']]"
			public unsafe void ZoomTo (double p0)
			{
				// Resolved on the first call using this instance's class_ref and reused
				// afterwards. The double then goes into one JValue slot, as "(D)V" requires.
				if (id_zoomTo_D == IntPtr.Zero)
					id_zoomTo_D = JNIEnv.GetMethodID (class_ref, "zoomTo", "(D)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_zoomTo_D, __args);
			}

		}
	}
}
