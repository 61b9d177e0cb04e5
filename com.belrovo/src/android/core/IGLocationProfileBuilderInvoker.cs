/*
 * Wraps a Java object that implements the com/belrovo/android/core/GLocationProfileBuilder
 * interface so that managed code can call it as IGLocationProfileBuilder. The constructor checks
 * the handle against the interface class and then keeps a global reference to the object's runtime
 * class. Each method ID is looked up against that class on first use and cached on the instance.
 * Outbound calls put their single argument into a stack-allocated JValue and invoke the Java
 * method through JNIEnv. Inbound n_ methods take a call coming from Java, find the managed peer
 * for the raw handle and forward it to the same interface member.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']"
	[global::Android.Runtime.Register ("com/belrovo/android/core/GLocationProfileBuilder", DoNotGenerateAcw=true)]
	internal class IGLocationProfileBuilderInvoker : global::Java.Lang.Object, global::com.belrovo.android.core.IGLocationProfileBuilder {
		/// <summary>
		/// Returns the static _members table, so every instance shares one JNI type descriptor for
		/// the interface instead of building one per object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members to the Java.Lang.Object base, alongside
		/// ThresholdClass below.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gives the base the object's concrete runtime class held in class_ref, not the interface
		/// class that java_class_ref points to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Global JNI reference to the wrapped object's runtime class, set in the constructor and
		/// freed in Dispose. Every GetMethodID call below resolves against it, so it has to be
		/// non-zero whenever a method ID is still unresolved.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Turns a raw handle into the managed IGLocationProfileBuilder through
		/// Java.Lang.Object.GetObject; transfer tells whether the caller's reference passes to the
		/// returned wrapper or stays with the caller.
		/// </summary>
		public static global::com.belrovo.android.core.IGLocationProfileBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, before the base stores the handle, so
		/// an object that does not implement the interface is refused up front. The
		/// InvalidCastException message names the object's actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.core.GLocationProfileBuilder"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base disposes the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a repeated Dispose skip DeleteGlobalRef, so the same global
			// reference is not deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first and the base then takes the handle under the given ownership; only
		/// after that is Handle usable for the class lookup below.
		/// </summary>
		public IGLocationProfileBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only until the current JNI
			// frame returns, so it is promoted to a global one before being stored.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is deleted once the global copy exists, so creating many
			// wrappers in one frame does not fill the local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static descriptor that binds the JNI interface name to this invoker type;
		/// JniPeerMembers, ThresholdType and java_class_ref all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/core/GLocationProfileBuilder", typeof (IGLocationProfileBuilderInvoker));

		/// <summary>
		/// Handle of the interface class itself, used here only by Validate for its IsInstanceOf
		/// test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Each Java method has a static cb_ delegate and an instance id_ method ID. The cb_
		/// delegate is shared by all instances and built once by its Get...Handler. The id_ field
		/// stays IntPtr.Zero until the first call resolves it against this object's class_ref.
		/// </summary>
		static Delegate cb_getLocationProfile;
		IntPtr id_getLocationProfile;
		static Delegate cb_setAccuracy_D;
		IntPtr id_setAccuracy_D;
		static Delegate cb_setActivity_I;
		IntPtr id_setActivity_I;
		static Delegate cb_setAutoPauseEnabled_Z;
		IntPtr id_setAutoPauseEnabled_Z;
		static Delegate cb_setDistance_D;
		IntPtr id_setDistance_D;
		static Delegate cb_setFrequency_I;
		IntPtr id_setFrequency_I;
		static Delegate cb_setMode_I;
		IntPtr id_setMode_I;
		static Delegate cb_setPriority_I;
		IntPtr id_setPriority_I;
		static Delegate cb_setSignificantLocationChangeMonitoringEnabled_Z;
		IntPtr id_setSignificantLocationChangeMonitoringEnabled_Z;
		static Delegate cb_setSource_I;
		IntPtr id_setSource_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']/method[@name='getLocationProfile' and count(parameter)=0]"
		public unsafe global::com.belrovo.android.core.IGLocationProfile LocationProfile {
			get {
				// The ID is looked up only while the cached field is still zero. The signature
				// ()Lcom/belrovo/android/core/GLocationProfile; means no arguments and a return
				// value of that interface type.
				if (id_getLocationProfile == IntPtr.Zero)
					id_getLocationProfile = JNIEnv.GetMethodID (class_ref, "getLocationProfile", "()Lcom/belrovo/android/core/GLocationProfile;");
				// CallObjectMethod returns a fresh local reference, and TransferLocalRef hands it
				// to the resulting wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfile> (JNIEnv.CallObjectMethod (Handle, id_getLocationProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Entry point for getLocationProfile calls coming from Java. DoNotTransfer leaves
		/// native__this owned by the incoming JNI call.
		/// </summary>
		static IntPtr n_GetLocationProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.core.IGLocationProfileBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result back into a JNI local reference, which is
			// the form in which a native method returns an object.
			return JNIEnv.ToLocalJniHandle (__this.LocationProfile);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the JNINativeWrapper delegate for n_GetLocationProfile only on the first request
		/// and caches it statically, so later requests from any instance get the same delegate.
		/// </summary>
		static Delegate GetGetLocationProfileHandler ()
		{
			if (cb_getLocationProfile == null)
				cb_getLocationProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationProfile);
			return cb_getLocationProfile;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']/method[@name='setAccuracy' and count(parameter)=1 and parameter[1][@type='double']]"
		public unsafe void SetAccuracy (double p0)
		{
			// (D)V is the JNI signature for one double parameter and a void return; it is resolved
			// once per instance and then reused.
			if (id_setAccuracy_D == IntPtr.Zero)
				id_setAccuracy_D = JNIEnv.GetMethodID (class_ref, "setAccuracy", "(D)V");
			// The one-element argument array lives on the stack and only has to outlast the
			// CallVoidMethod call that reads it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setAccuracy_D, __args);
		}

		/// <summary>
		/// Called from Java with the double already mapped to a managed double. It gets the peer
		/// for native__this without taking its reference and forwards to SetAccuracy.
		/// </summary>
		static void n_SetAccuracy_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::com.belrovo.android.core.IGLocationProfileBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAccuracy (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy static caching as the other handlers, with an Action matching
		/// n_SetAccuracy_D's (env, this, double) parameters.
		/// </summary>
		static Delegate GetSetAccuracy_DHandler ()
		{
			if (cb_setAccuracy_D == null)
				cb_setAccuracy_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetAccuracy_D);
			return cb_setAccuracy_D;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']/method[@name='setActivity' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void SetActivity (int p0)
		{
			// (I)V takes one 32-bit int and returns nothing.
			if (id_setActivity_I == IntPtr.Zero)
				id_setActivity_I = JNIEnv.GetMethodID (class_ref, "setActivity", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setActivity_I, __args);
		}

		/// <summary>
		/// Forwards a Java setActivity call to the managed peer's SetActivity, passing the int
		/// unchanged.
		/// </summary>
		static void n_SetActivity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.IGLocationProfileBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetActivity (p0);
		}

#pragma warning disable 0169
		static Delegate GetSetActivity_IHandler ()
		{
			if (cb_setActivity_I == null)
				cb_setActivity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetActivity_I);
			return cb_setActivity_I;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']/method[@name='setAutoPauseEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe void SetAutoPauseEnabled (bool p0)
		{
			// Z is JNI's boolean type code, so (Z)V takes one boolean, which the JValue built from
			// the bool below carries.
			if (id_setAutoPauseEnabled_Z == IntPtr.Zero)
				id_setAutoPauseEnabled_Z = JNIEnv.GetMethodID (class_ref, "setAutoPauseEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setAutoPauseEnabled_Z, __args);
		}

		/// <summary>
		/// The JNI boolean arrives already mapped to bool and goes straight to the peer's
		/// SetAutoPauseEnabled.
		/// </summary>
		static void n_SetAutoPauseEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.core.IGLocationProfileBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAutoPauseEnabled (p0);
		}

#pragma warning disable 0169
		static Delegate GetSetAutoPauseEnabled_ZHandler ()
		{
			if (cb_setAutoPauseEnabled_Z == null)
				cb_setAutoPauseEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoPauseEnabled_Z);
			return cb_setAutoPauseEnabled_Z;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']/method[@name='setDistance' and count(parameter)=1 and parameter[1][@type='double']]"
		public unsafe void SetDistance (double p0)
		{
			// Has the same (D)V shape as setAccuracy but its own cached ID, because each method
			// name resolves to a separate method ID.
			if (id_setDistance_D == IntPtr.Zero)
				id_setDistance_D = JNIEnv.GetMethodID (class_ref, "setDistance", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setDistance_D, __args);
		}

		/// <summary>
		/// For an inbound setDistance call, the double goes directly to the peer's SetDistance.
		/// </summary>
		static void n_SetDistance_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::com.belrovo.android.core.IGLocationProfileBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDistance (p0);
		}

#pragma warning disable 0169
		static Delegate GetSetDistance_DHandler ()
		{
			if (cb_setDistance_D == null)
				cb_setDistance_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDistance_D);
			return cb_setDistance_D;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']/method[@name='setFrequency' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void SetFrequency (int p0)
		{
			// Also (I)V. The setMode, setPriority and setSource members below follow this same
			// one-int pattern, each with its own ID field.
			if (id_setFrequency_I == IntPtr.Zero)
				id_setFrequency_I = JNIEnv.GetMethodID (class_ref, "setFrequency", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setFrequency_I, __args);
		}

		static void n_SetFrequency_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.IGLocationProfileBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetFrequency (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// The cast to Action&lt;IntPtr, IntPtr, int&gt; has to match n_SetFrequency_I's parameter
		/// list exactly for the method group conversion to compile.
		/// </summary>
		static Delegate GetSetFrequency_IHandler ()
		{
			if (cb_setFrequency_I == null)
				cb_setFrequency_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFrequency_I);
			return cb_setFrequency_I;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']/method[@name='setMode' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void SetMode (int p0)
		{
			// Because the lookup uses class_ref, it finds setMode as implemented by the object's
			// concrete class.
			if (id_setMode_I == IntPtr.Zero)
				id_setMode_I = JNIEnv.GetMethodID (class_ref, "setMode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setMode_I, __args);
		}

		/// <summary>
		/// Forwards an inbound setMode int to the peer's SetMode.
		/// </summary>
		static void n_SetMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.IGLocationProfileBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMode (p0);
		}

#pragma warning disable 0169
		static Delegate GetSetMode_IHandler ()
		{
			if (cb_setMode_I == null)
				cb_setMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMode_I);
			return cb_setMode_I;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void SetPriority (int p0)
		{
			// As elsewhere, a zero ID means the method has not yet been resolved for this
			// instance.
			if (id_setPriority_I == IntPtr.Zero)
				id_setPriority_I = JNIEnv.GetMethodID (class_ref, "setPriority", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setPriority_I, __args);
		}

		/// <summary>
		/// Forwards an inbound setPriority int to the peer's SetPriority.
		/// </summary>
		static void n_SetPriority_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.IGLocationProfileBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPriority (p0);
		}

#pragma warning disable 0169
		static Delegate GetSetPriority_IHandler ()
		{
			if (cb_setPriority_I == null)
				cb_setPriority_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPriority_I);
			return cb_setPriority_I;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']/method[@name='setSignificantLocationChangeMonitoringEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe void SetSignificantLocationChangeMonitoringEnabled (bool p0)
		{
			// Boolean setter with the same (Z)V signature as setAutoPauseEnabled.
			if (id_setSignificantLocationChangeMonitoringEnabled_Z == IntPtr.Zero)
				id_setSignificantLocationChangeMonitoringEnabled_Z = JNIEnv.GetMethodID (class_ref, "setSignificantLocationChangeMonitoringEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setSignificantLocationChangeMonitoringEnabled_Z, __args);
		}

		static void n_SetSignificantLocationChangeMonitoringEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::com.belrovo.android.core.IGLocationProfileBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSignificantLocationChangeMonitoringEnabled (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetSignificantLocationChangeMonitoringEnabled_Z in an Action whose last
		/// parameter is bool, matching the Z argument.
		/// </summary>
		static Delegate GetSetSignificantLocationChangeMonitoringEnabled_ZHandler ()
		{
			if (cb_setSignificantLocationChangeMonitoringEnabled_Z == null)
				cb_setSignificantLocationChangeMonitoringEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSignificantLocationChangeMonitoringEnabled_Z);
			return cb_setSignificantLocationChangeMonitoringEnabled_Z;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.core']/interface[@name='GLocationProfileBuilder']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void SetSource (int p0)
		{
			// Last of the int setters, resolved and called the same way as setFrequency.
			if (id_setSource_I == IntPtr.Zero)
				id_setSource_I = JNIEnv.GetMethodID (class_ref, "setSource", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setSource_I, __args);
		}

		/// <summary>
		/// Forwards an inbound setSource call; like every n_ method here, it does not take
		/// ownership of native__this.
		/// </summary>
		static void n_SetSource_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.core.IGLocationProfileBuilder __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.IGLocationProfileBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSource (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static delegate for n_SetSource_I, created on the first request and returned unchanged
		/// afterwards.
		/// </summary>
		static Delegate GetSetSource_IHandler ()
		{
			if (cb_setSource_I == null)
				cb_setSource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSource_I);
			return cb_setSource_I;
		}
#pragma warning restore 0169

	}
}
