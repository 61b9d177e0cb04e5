/*
 * Exposes a Java abstract location-engine class to C#, so managed code can call its Java methods
 * and managed subclasses can implement its abstract ones. Calls out to Java resolve a class handle
 * and a method or field ID on first use, cache them in static fields, and then invoke through JNI.
 * When the object is a managed subclass, those calls reach the Java base implementation
 * nonvirtually. Calls in from Java arrive at static n_ methods, which find the managed peer for
 * the Java this reference and forward to the C# property or method. The Connected and
 * LocationChanged events are built on AddLocationEngineListener and RemoveLocationEngineListener
 * through one shared listener object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mapbox.Services.Android.Telemetry.Location
{
	/// <summary>
	/// The Register attribute maps this type to its Java class name. DoNotGenerateAcw means no
	/// Android callable wrapper is produced for this type itself, because the Java class already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/services/android/telemetry/location/LocationEngine", DoNotGenerateAcw=true)]
	public abstract class LocationEngine : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java locationListeners field. Zero means it has not been
		/// looked up yet, and either accessor of LocationListeners fills it on first use.
		/// </summary>
		static IntPtr locationListeners_jfieldId;
		/// <summary>
		/// Holds the Java class reference that FindClass resolves and caches. The new modifier
		/// hides the same-named member of Java.Lang.Object, so this binding keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID in this class is resolved against the class returned here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is still zero and
				// returns the cached handle afterwards, so repeated use costs no further lookups.
				return JNIEnv.FindClass ("com/mapbox/services/android/telemetry/location/LocationEngine", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding wraps
		/// directly. Each instance accessor compares GetType() with ThresholdType to choose virtual
		/// or nonvirtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationEngine); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected LocationEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/field[@name='locationListeners']"
		[Register ("locationListeners")]
		protected Java.Util.Concurrent.CopyOnWriteArrayList LocationListeners {
			// Reads the protected Java field directly rather than through a Java method. The field
			// ID is resolved once, with a JNI signature that must match the field's declared type
			// exactly.
			get {
				if (locationListeners_jfieldId == IntPtr.Zero)
					locationListeners_jfieldId = JNIEnv.GetFieldID (class_ref, "locationListeners", "Ljava/util/concurrent/CopyOnWriteArrayList;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// returned wrapper, which then owns it, so no local reference is left dangling
				// here.
				return Java.Lang.Object.GetObject<Java.Util.Concurrent.CopyOnWriteArrayList> (JNIEnv.GetObjectField (Handle, locationListeners_jfieldId), JniHandleOwnership.TransferLocalRef);
			} set {
				if (locationListeners_jfieldId == IntPtr.Zero)
					locationListeners_jfieldId = JNIEnv.GetFieldID (class_ref, "locationListeners", "Ljava/util/concurrent/CopyOnWriteArrayList;");
				// SetField needs a raw handle, so the managed list is first converted into a fresh
				// local reference.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, locationListeners_jfieldId, local_value);
				} finally {
					// Deleting the reference in finally releases it even if SetField throws. JNI
					// local references are a limited per-frame resource, so repeated sets would
					// otherwise pile them up.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// JNI method ID of the Java no-argument constructor, filled in on first use by the public
		/// constructor.
		/// </summary>
		static IntPtr id_ctor;

		//
		// Properties
		//
		static Delegate cb_getFastestInterval;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on FastestInterval's getter. The runtime calls
		/// it when wiring native methods for a managed subclass. It builds the delegate to
		/// n_GetFastestInterval once and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetFastestIntervalHandler ()
		{
			// Keeping the delegate in a static field also keeps it reachable for as long as Java
			// may call through it.
			if (cb_getFastestInterval == null)
				cb_getFastestInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFastestInterval);
			return cb_getFastestInterval;
		}

		/// <summary>
		/// Entry point for Java calls to getFastestInterval on a managed subclass. The parameters
		/// are the JNI environment and the Java this reference. The managed peer found for them
		/// answers through its FastestInterval property, which may be an override.
		/// </summary>
		static int n_GetFastestInterval (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame, so the
			// wrapper must neither own nor delete it.
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FastestInterval;
		}
#pragma warning restore 0169

		static Delegate cb_setFastestInterval_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setFastestInterval(int), built and cached the same way as the getter's
		/// connector.
		/// </summary>
		static Delegate GetSetFastestInterval_IHandler ()
		{
			if (cb_setFastestInterval_I == null)
				cb_setFastestInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFastestInterval_I);
			return cb_setFastestInterval_I;
		}

		static void n_SetFastestInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is the int Java passed in. It goes to the managed setter unchanged, because Java
			// int and C# int are both 32-bit signed values.
			__this.FastestInterval = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFastestInterval;
		static IntPtr id_setFastestInterval_I;
		/// <summary>
		/// Virtual so a managed subclass can override it. An override is what Java callers reach
		/// through n_GetFastestInterval and n_SetFastestInterval_I.
		/// </summary>
		public virtual unsafe int FastestInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='getFastestInterval' and count(parameter)=0]"
			[Register ("getFastestInterval", "()I", "GetGetFastestIntervalHandler")]
			get {
				if (id_getFastestInterval == IntPtr.Zero)
					id_getFastestInterval = JNIEnv.GetMethodID (class_ref, "getFastestInterval", "()I");
				// If the runtime type equals ThresholdType, a normal virtual JNI call lets Java
				// dispatch as usual. Otherwise the object is a managed subclass whose Java side
				// routes this method back into C#, so a virtual call made from a base call would
				// re-enter the override. Calling the Java implementation of this class
				// nonvirtually avoids that loop. That path looks up its method ID on every call
				// instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFastestInterval);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFastestInterval", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='setFastestInterval' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFastestInterval", "(I)V", "GetSetFastestInterval_IHandler")]
			set {
				if (id_setFastestInterval_I == IntPtr.Zero)
					id_setFastestInterval_I = JNIEnv.GetMethodID (class_ref, "setFastestInterval", "(I)V");
				// The single argument goes into a JValue array on the stack, which avoids a heap
				// allocation and lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// This uses the same dispatch rule as the getter, so an overriding setter that
				// calls base reaches the Java setter instead of recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFastestInterval_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFastestInterval", "(I)V"), __args);
			}
		}

		static Delegate cb_getInterval;
#pragma warning disable 0169
		static Delegate GetGetIntervalHandler ()
		{
			if (cb_getInterval == null)
				cb_getInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInterval);
			return cb_getInterval;
		}

		static int n_GetInterval (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Interval;
		}
#pragma warning restore 0169

		static Delegate cb_setInterval_I;
#pragma warning disable 0169
		static Delegate GetSetInterval_IHandler ()
		{
			if (cb_setInterval_I == null)
				cb_setInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInterval_I);
			return cb_setInterval_I;
		}

		/// <summary>
		/// Java setInterval calls on a managed subclass land here and pass the int to the managed
		/// Interval setter.
		/// </summary>
		static void n_SetInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Interval = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getInterval;
		static IntPtr id_setInterval_I;
		/// <summary>
		/// Follows the same binding pattern as FastestInterval, for getInterval and setInterval.
		/// The int passes through unchanged in both directions.
		/// </summary>
		public virtual unsafe int Interval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='getInterval' and count(parameter)=0]"
			[Register ("getInterval", "()I", "GetGetIntervalHandler")]
			get {
				if (id_getInterval == IntPtr.Zero)
					id_getInterval = JNIEnv.GetMethodID (class_ref, "getInterval", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getInterval);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInterval", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='setInterval' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setInterval", "(I)V", "GetSetInterval_IHandler")]
			set {
				if (id_setInterval_I == IntPtr.Zero)
					id_setInterval_I = JNIEnv.GetMethodID (class_ref, "setInterval", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setInterval_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInterval", "(I)V"), __args);
			}
		}

		static Delegate cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Java isConnected calls land here, and the managed subclass's IsConnected value goes back
		/// to Java as a JNI boolean.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, with no JNI call-out, so a concrete managed subclass must implement it. Its
		/// value is what Java receives through n_IsConnected.
		/// </summary>
		public abstract bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get;
		}

		static Delegate cb_getLastLocation;
#pragma warning disable 0169
		static Delegate GetGetLastLocationHandler ()
		{
			if (cb_getLastLocation == null)
				cb_getLastLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastLocation);
			return cb_getLastLocation;
		}

		static IntPtr n_GetLastLocation (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the primitive getters, a Location object must go back as a JNI handle.
			// ToLocalJniHandle produces a new local reference, which Java receives as the method
			// result.
			return JNIEnv.ToLocalJniHandle (__this.LastLocation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract like IsConnected: a managed subclass decides which Location to report, and
		/// n_GetLastLocation hands that Location to Java.
		/// </summary>
		public abstract global::Android.Locations.Location LastLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='getLastLocation' and count(parameter)=0]"
			[Register ("getLastLocation", "()Landroid/location/Location;", "GetGetLastLocationHandler")]
			get;
		}

		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
			return cb_getPriority;
		}

		static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Priority;
		}
#pragma warning restore 0169

		static Delegate cb_setPriority_I;
#pragma warning disable 0169
		static Delegate GetSetPriority_IHandler ()
		{
			if (cb_setPriority_I == null)
				cb_setPriority_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPriority_I);
			return cb_setPriority_I;
		}

		static void n_SetPriority_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Priority = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPriority;
		static IntPtr id_setPriority_I;
		/// <summary>
		/// Follows the same pattern as FastestInterval for getPriority and setPriority. The int is
		/// passed through as-is, so its meaning rests with the Java class.
		/// </summary>
		public virtual unsafe int Priority {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='getPriority' and count(parameter)=0]"
			[Register ("getPriority", "()I", "GetGetPriorityHandler")]
			get {
				if (id_getPriority == IntPtr.Zero)
					id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPriority);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPriority", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPriority", "(I)V", "GetSetPriority_IHandler")]
			set {
				if (id_setPriority_I == IntPtr.Zero)
					id_setPriority_I = JNIEnv.GetMethodID (class_ref, "setPriority", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPriority_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPriority", "(I)V"), __args);
			}
		}

		static Delegate cb_getSmallestDisplacement;
#pragma warning disable 0169
		static Delegate GetGetSmallestDisplacementHandler ()
		{
			if (cb_getSmallestDisplacement == null)
				cb_getSmallestDisplacement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSmallestDisplacement);
			return cb_getSmallestDisplacement;
		}

		/// <summary>
		/// Float counterpart of the int getters: Java receives the managed SmallestDisplacement
		/// value as a JNI float.
		/// </summary>
		static float n_GetSmallestDisplacement (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SmallestDisplacement;
		}
#pragma warning restore 0169

		static Delegate cb_setSmallestDisplacement_F;
#pragma warning disable 0169
		static Delegate GetSetSmallestDisplacement_FHandler ()
		{
			if (cb_setSmallestDisplacement_F == null)
				cb_setSmallestDisplacement_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSmallestDisplacement_F);
			return cb_setSmallestDisplacement_F;
		}

		static void n_SetSmallestDisplacement_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmallestDisplacement = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSmallestDisplacement;
		static IntPtr id_setSmallestDisplacement_F;
		/// <summary>
		/// Uses the same dispatch pattern with float signatures ()F and (F)V, so the float variants
		/// of the JNI call methods are used.
		/// </summary>
		public virtual unsafe float SmallestDisplacement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='getSmallestDisplacement' and count(parameter)=0]"
			[Register ("getSmallestDisplacement", "()F", "GetGetSmallestDisplacementHandler")]
			get {
				if (id_getSmallestDisplacement == IntPtr.Zero)
					id_getSmallestDisplacement = JNIEnv.GetMethodID (class_ref, "getSmallestDisplacement", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getSmallestDisplacement);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSmallestDisplacement", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='setSmallestDisplacement' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSmallestDisplacement", "(F)V", "GetSetSmallestDisplacement_FHandler")]
			set {
				if (id_setSmallestDisplacement_F == IntPtr.Zero)
					id_setSmallestDisplacement_F = JNIEnv.GetMethodID (class_ref, "setSmallestDisplacement", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// new JValue(float) fills the float slot of the JValue, matching the (F)V
				// signature the method ID was resolved with.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSmallestDisplacement_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmallestDisplacement", "(F)V"), __args);
			}
		}

		//
		// Methods
		//
		static Delegate cb_activate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for activate(), which creates its delegate once and then reuses the cached
		/// one.
		/// </summary>
		static Delegate GetActivateHandler ()
		{
			if (cb_activate == null)
				cb_activate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Activate);
			return cb_activate;
		}

		/// <summary>
		/// Creates the Java object for a new managed instance. The base call starts with no handle,
		/// and the body attaches one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LocationEngine ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime built this peer for an existing Java
			// object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, StartCreateInstance creates an instance of the
				// subclass's own Java class, looked up from GetType(), so Java calls on it reach
				// the C# overrides. FinishCreateInstance then runs the Java ()V constructor on it.
				if (GetType () != typeof (LocationEngine)) {
					// SetHandle takes over the local reference returned by StartCreateInstance, as
					// TransferLocalRef indicates.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static void n_Activate (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's activate() to the managed subclass's Activate implementation.
			__this.Activate ();
		}

		/// <summary>
		/// The first subscription to either event creates one listener through
		/// __CreateILocationEngineListenerImplementor and registers it with
		/// AddLocationEngineListener. Later handlers attach to that same listener. Connected and
		/// LocationChanged share weak_implementor_AddLocationEngineListener, so both events ride on
		/// one Java listener.
		/// </summary>
		public event EventHandler Connected {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener, global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerImplementor>(ref weak_implementor_AddLocationEngineListener, __CreateILocationEngineListenerImplementor, AddLocationEngineListener, (h) => h.OnConnectedHandler += value); }
			// Removing a handler detaches it from the shared listener.
			// RemoveLocationEngineListener runs only once the __IsEmpty check reports that the
			// listener has no handlers left.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener, global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerImplementor>(ref weak_implementor_AddLocationEngineListener, global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerImplementor.__IsEmpty, (v) => RemoveLocationEngineListener (v), (h) => h.OnConnectedHandler -= value); }
		}

		/// <summary>
		/// Weak, so this field by itself does not keep the listener alive. Both events read and
		/// update it by ref.
		/// </summary>
		WeakReference weak_implementor_AddLocationEngineListener;

		public event EventHandler<LocationChangedEventArgs> LocationChanged {
			// Handlers go onto OnLocationChangedHandler of the shared listener, which is created
			// and registered on the first subscription to either event.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener, global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerImplementor>(ref weak_implementor_AddLocationEngineListener, __CreateILocationEngineListenerImplementor, AddLocationEngineListener, (h) => h.OnLocationChangedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener, global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerImplementor>(ref weak_implementor_AddLocationEngineListener, global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerImplementor.__IsEmpty, (v) => RemoveLocationEngineListener (v), (h) => h.OnLocationChangedHandler -= value); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='activate' and count(parameter)=0]"
		[Register ("activate", "()V", "GetActivateHandler")]
		public abstract void Activate ();

		static Delegate cb_addLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_;
#pragma warning disable 0169
		static Delegate GetAddLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_Handler ()
		{
			if (cb_addLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_ == null)
				cb_addLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_);
			return cb_addLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_;
		}

		/// <summary>
		/// Handles Java calls to addLocationEngineListener on a managed subclass. Both the engine
		/// and the listener argument are wrapped without taking ownership, then passed to the
		/// managed AddLocationEngineListener, which a subclass may override.
		/// </summary>
		static void n_AddLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener p0 = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddLocationEngineListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='addLocationEngineListener' and count(parameter)=1 and parameter[1][@type='com.mapbox.services.android.telemetry.location.LocationEngineListener']]"
		[Register ("addLocationEngineListener", "(Lcom/mapbox/services/android/telemetry/location/LocationEngineListener;)V", "GetAddLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_Handler")]
		public virtual unsafe void AddLocationEngineListener (global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener p0)
		{
			// Resolved against class_ref on the first call, and reused for every later virtual
			// call.
			if (id_addLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_ == IntPtr.Zero)
				id_addLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_ = JNIEnv.GetMethodID (class_ref, "addLocationEngineListener", "(Lcom/mapbox/services/android/telemetry/location/LocationEngineListener;)V");
			JValue* __args = stackalloc JValue [1];
			// new JValue(p0) passes the listener's Java handle as an object argument.
			__args [0] = new JValue (p0);
			// Dispatch follows the same ThresholdType rule as the property setters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLocationEngineListener", "(Lcom/mapbox/services/android/telemetry/location/LocationEngineListener;)V"), __args);
		}

		static Delegate cb_deactivate;
#pragma warning disable 0169
		static Delegate GetDeactivateHandler ()
		{
			if (cb_deactivate == null)
				cb_deactivate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deactivate);
			return cb_deactivate;
		}

		static void n_Deactivate (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's deactivate() to the managed subclass's Deactivate implementation.
			__this.Deactivate ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='deactivate' and count(parameter)=0]"
		[Register ("deactivate", "()V", "GetDeactivateHandler")]
		public abstract void Deactivate ();

		static IntPtr id_isBetterLocation_Landroid_location_Location_Landroid_location_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='isBetterLocation' and count(parameter)=2 and parameter[1][@type='android.location.Location'] and parameter[2][@type='android.location.Location']]"
		[Register ("isBetterLocation", "(Landroid/location/Location;Landroid/location/Location;)Z", "")]
		protected static unsafe bool IsBetterLocation (global::Android.Locations.Location p0, global::Android.Locations.Location p1)
		{
			// A static Java method, so its ID comes from GetStaticMethodID, not GetMethodID.
			if (id_isBetterLocation_Landroid_location_Location_Landroid_location_Location_ == IntPtr.Zero)
				id_isBetterLocation_Landroid_location_Location_Landroid_location_Location_ = JNIEnv.GetStaticMethodID (class_ref, "isBetterLocation", "(Landroid/location/Location;Landroid/location/Location;)Z");
			// Both Location arguments go into a two-element stack array, in the order the Java
			// signature lists them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Static methods cannot be overridden, so there is no ThresholdType check. The call
			// always targets the Java static method on class_ref and returns its boolean
			// unchanged.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isBetterLocation_Landroid_location_Location_Landroid_location_Location_, __args);
			return __ret;
		}

		static Delegate cb_removeLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_;
#pragma warning disable 0169
		static Delegate GetRemoveLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_Handler ()
		{
			if (cb_removeLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_ == null)
				cb_removeLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_);
			return cb_removeLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_;
		}

		static bool n_RemoveLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener p0 = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's bool to Java as the result of
			// removeLocationEngineListener.
			return __this.RemoveLocationEngineListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='removeLocationEngineListener' and count(parameter)=1 and parameter[1][@type='com.mapbox.services.android.telemetry.location.LocationEngineListener']]"
		[Register ("removeLocationEngineListener", "(Lcom/mapbox/services/android/telemetry/location/LocationEngineListener;)Z", "GetRemoveLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_Handler")]
		public virtual unsafe bool RemoveLocationEngineListener (global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener p0)
		{
			if (id_removeLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_ == IntPtr.Zero)
				id_removeLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_ = JNIEnv.GetMethodID (class_ref, "removeLocationEngineListener", "(Lcom/mapbox/services/android/telemetry/location/LocationEngineListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// The result comes from whichever call, virtual or nonvirtual, the ThresholdType check
			// selects.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_removeLocationEngineListener_Lcom_mapbox_services_android_telemetry_location_LocationEngineListener_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeLocationEngineListener", "(Lcom/mapbox/services/android/telemetry/location/LocationEngineListener;)Z"), __args);
			return __ret;
		}

		static Delegate cb_removeLocationUpdates;
#pragma warning disable 0169
		static Delegate GetRemoveLocationUpdatesHandler ()
		{
			if (cb_removeLocationUpdates == null)
				cb_removeLocationUpdates = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveLocationUpdates);
			return cb_removeLocationUpdates;
		}

		static void n_RemoveLocationUpdates (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's removeLocationUpdates() to the managed subclass's
			// RemoveLocationUpdates implementation.
			__this.RemoveLocationUpdates ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='removeLocationUpdates' and count(parameter)=0]"
		[Register ("removeLocationUpdates", "()V", "GetRemoveLocationUpdatesHandler")]
		public abstract void RemoveLocationUpdates ();

		static Delegate cb_requestLocationUpdates;
#pragma warning disable 0169
		static Delegate GetRequestLocationUpdatesHandler ()
		{
			if (cb_requestLocationUpdates == null)
				cb_requestLocationUpdates = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestLocationUpdates);
			return cb_requestLocationUpdates;
		}

		static void n_RequestLocationUpdates (IntPtr jnienv, IntPtr native__this)
		{
			Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Services.Android.Telemetry.Location.LocationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's requestLocationUpdates() to the managed subclass's
			// RequestLocationUpdates implementation.
			__this.RequestLocationUpdates ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.location']/class[@name='LocationEngine']/method[@name='requestLocationUpdates' and count(parameter)=0]"
		[Register ("requestLocationUpdates", "()V", "GetRequestLocationUpdatesHandler")]
		public abstract void RequestLocationUpdates ();

		/// <summary>
		/// Factory that both events pass to EventHelper, which calls it when it needs a new shared
		/// listener. The listener it returns is bound to this engine.
		/// </summary>
		private global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerImplementor __CreateILocationEngineListenerImplementor ()
		{
			return new global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListenerImplementor (this);
		}
	}
}
