/*
 * Wraps a Java LocationSettingsStates object whose eight boolean getters report whether BLE, GPS,
 * location and network location are present and usable. The public constructor passes six booleans
 * to Java in signature order. It creates the Java object either directly or, for a managed
 * subclass, through that subclass's own Java type. Each getter keeps its Java method ID in a
 * static field after the first lookup, and each has an n_ callback with a delegate built on first
 * request so Java can reach a managed override. The Java class handle is found once and shared
 * through class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{

	[global::Android.Runtime.Register ("com/elrevex/android/lost/api/LocationSettingsStates", DoNotGenerateAcw=true)]
	public class LocationSettingsStates : global::Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read; all method-ID lookups in
		/// this class go through that cached handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elrevex/android/lost/api/LocationSettingsStates", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType by every getter: when the runtime type is a subclass, calls are
		/// made nonvirtually against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationSettingsStates); }
		}

		/// <summary>
		/// Runtime path for wrapping an existing Java instance; transfer decides whether this
		/// wrapper owns the given reference.
		/// </summary>
		protected LocationSettingsStates (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{}

		/// <summary>
		/// Method ID of the six-boolean Java constructor, resolved on the first exact-type
		/// construction.
		/// </summary>
		static IntPtr id_ctor_ZZZZZZ;

		/// <summary>
		/// p0 through p5 reach the Java constructor purely by position, and nothing in this class
		/// ties a position to a particular getter, so callers must follow the Java constructor's
		/// order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(ZZZZZZ)V", "")]
		public unsafe LocationSettingsStates (bool p0, bool p1, bool p2, bool p3, bool p4, bool p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already attached a Java object, so that object is
			// not replaced by a new one.
			if (Handle != IntPtr.Zero)
				return;

			// Six stack slots hold the JNI arguments, each bool wrapped as a JValue; they only
			// need to live until FinishCreateInstance returns.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// Subclasses are created through their own Java type found from GetType(), because the
			// cached constructor ID belongs to this class only.
			if (GetType () != typeof (LocationSettingsStates)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ZZZZZZ)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ZZZZZZ)V", __args);
				return;
			}

			// Resolved once and reused for later exact-type constructions.
			if (id_ctor_ZZZZZZ == IntPtr.Zero)
				id_ctor_ZZZZZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(ZZZZZZ)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ZZZZZZ, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object StartCreateInstance allocated, after
			// SetHandle has taken over its local reference.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZZZZZZ, __args);
		}

		/// <summary>
		/// Stays null until the runtime asks for the handler named in IsBlePresent's Register
		/// attribute, then keeps the wrapped n_IsBlePresent delegate for reuse.
		/// </summary>
		static Delegate cb_isBlePresent;
#pragma warning disable 0169
		static Delegate GetIsBlePresentHandler ()
		{
			if (cb_isBlePresent == null)
				cb_isBlePresent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBlePresent);
			return cb_isBlePresent;
		}

		/// <summary>
		/// Called from Java with the environment and object pointers. The managed peer is looked up
		/// without taking over the reference, and the property's bool goes back as a JNI boolean.
		/// </summary>
		static bool n_IsBlePresent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBlePresent;
		}
#pragma warning restore 0169

		static Delegate cb_isBleUsable;
#pragma warning disable 0169
		/// <summary>
		/// Same build-once scheme as GetIsBlePresentHandler; the Func&lt;IntPtr, IntPtr, bool&gt;
		/// shape matches a Java instance method with signature ()Z.
		/// </summary>
		static Delegate GetIsBleUsableHandler ()
		{
			if (cb_isBleUsable == null)
				cb_isBleUsable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBleUsable);
			return cb_isBleUsable;
		}

		/// <summary>
		/// Reading the virtual property here means a managed override of IsBleUsable answers Java
		/// callers too.
		/// </summary>
		static bool n_IsBleUsable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBleUsable;
		}
#pragma warning restore 0169

		static Delegate cb_isGpsPresent;
#pragma warning disable 0169
		/// <summary>
		/// The handler name must match the third argument of IsGpsPresent's Register attribute,
		/// because that string is how the handler is found.
		/// </summary>
		static Delegate GetIsGpsPresentHandler ()
		{
			if (cb_isGpsPresent == null)
				cb_isGpsPresent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGpsPresent);
			return cb_isGpsPresent;
		}

		/// <summary>
		/// Bridges Java's isGpsPresent to the managed property for this instance.
		/// </summary>
		static bool n_IsGpsPresent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGpsPresent;
		}
#pragma warning restore 0169

		static Delegate cb_isGpsUsable;
#pragma warning disable 0169
		static Delegate GetIsGpsUsableHandler ()
		{
			if (cb_isGpsUsable == null)
				cb_isGpsUsable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGpsUsable);
			return cb_isGpsUsable;
		}

		/// <summary>
		/// Bridges Java's isGpsUsable to the managed property; the Java reference stays owned by
		/// the caller.
		/// </summary>
		static bool n_IsGpsUsable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGpsUsable;
		}
#pragma warning restore 0169

		static Delegate cb_isLocationPresent;
#pragma warning disable 0169
		/// <summary>
		/// Cached on the first request, like the other handler getters in this class.
		/// </summary>
		static Delegate GetIsLocationPresentHandler ()
		{
			if (cb_isLocationPresent == null)
				cb_isLocationPresent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocationPresent);
			return cb_isLocationPresent;
		}

		/// <summary>
		/// Bridges Java's isLocationPresent to the managed property.
		/// </summary>
		static bool n_IsLocationPresent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLocationPresent;
		}
#pragma warning restore 0169

		static Delegate cb_isLocationUsable;
#pragma warning disable 0169
		static Delegate GetIsLocationUsableHandler ()
		{
			if (cb_isLocationUsable == null)
				cb_isLocationUsable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocationUsable);
			return cb_isLocationUsable;
		}

		/// <summary>
		/// Bridges Java's isLocationUsable to the managed property.
		/// </summary>
		static bool n_IsLocationUsable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLocationUsable;
		}
#pragma warning restore 0169

		static Delegate cb_isNetworkLocationPresent;
#pragma warning disable 0169
		static Delegate GetIsNetworkLocationPresentHandler ()
		{
			if (cb_isNetworkLocationPresent == null)
				cb_isNetworkLocationPresent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkLocationPresent);
			return cb_isNetworkLocationPresent;
		}

		/// <summary>
		/// Bridges Java's isNetworkLocationPresent to the managed property.
		/// </summary>
		static bool n_IsNetworkLocationPresent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNetworkLocationPresent;
		}
#pragma warning restore 0169

		static Delegate cb_isNetworkLocationUsable;
#pragma warning disable 0169
		static Delegate GetIsNetworkLocationUsableHandler ()
		{
			if (cb_isNetworkLocationUsable == null)
				cb_isNetworkLocationUsable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkLocationUsable);
			return cb_isNetworkLocationUsable;
		}

		/// <summary>
		/// Bridges Java's isNetworkLocationUsable to the managed property; it is the last of the
		/// eight callbacks, one per getter.
		/// </summary>
		static bool n_IsNetworkLocationUsable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elrevex.Android.Lost.Api.LocationSettingsStates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNetworkLocationUsable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of IsBlePresent; it then holds the ID of isBlePresent on this
		/// Java class.
		/// </summary>
		static IntPtr id_isBlePresent;
		public virtual unsafe bool IsBlePresent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsStates']/method[@name='isBlePresent' and count(parameter)=0]"
			[Register ("isBlePresent", "()Z", "GetIsBlePresentHandler")]
			get {
				if (id_isBlePresent == IntPtr.Zero)
					id_isBlePresent = JNIEnv.GetMethodID (class_ref, "isBlePresent", "()Z");
				// A plain virtual call is right when the object is exactly LocationSettingsStates.
				// Otherwise the nonvirtual call targets this class's Java method, so a subclass
				// calling base.IsBlePresent reaches Java instead of being routed back to its own
				// override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isBlePresent);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBlePresent", "()Z"));
			}
		}

		static IntPtr id_isBleUsable;
		public virtual unsafe bool IsBleUsable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsStates']/method[@name='isBleUsable' and count(parameter)=0]"
			[Register ("isBleUsable", "()Z", "GetIsBleUsableHandler")]
			get {
				if (id_isBleUsable == IntPtr.Zero)
					id_isBleUsable = JNIEnv.GetMethodID (class_ref, "isBleUsable", "()Z");
				// Same dispatch choice as IsBlePresent; in the nonvirtual branch the method ID is
				// looked up again on each call instead of taken from id_isBleUsable.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isBleUsable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBleUsable", "()Z"));
			}
		}

		static IntPtr id_isGpsPresent;
		public virtual unsafe bool IsGpsPresent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsStates']/method[@name='isGpsPresent' and count(parameter)=0]"
			[Register ("isGpsPresent", "()Z", "GetIsGpsPresentHandler")]
			get {
				if (id_isGpsPresent == IntPtr.Zero)
					id_isGpsPresent = JNIEnv.GetMethodID (class_ref, "isGpsPresent", "()Z");
				// Uses the ID cached in id_isGpsPresent only on the virtual path.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isGpsPresent);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGpsPresent", "()Z"));
			}
		}

		static IntPtr id_isGpsUsable;
		public virtual unsafe bool IsGpsUsable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsStates']/method[@name='isGpsUsable' and count(parameter)=0]"
			[Register ("isGpsUsable", "()Z", "GetIsGpsUsableHandler")]
			get {
				if (id_isGpsUsable == IntPtr.Zero)
					id_isGpsUsable = JNIEnv.GetMethodID (class_ref, "isGpsUsable", "()Z");
				// Virtual versus nonvirtual is decided by comparing the runtime type with
				// ThresholdType, as in the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isGpsUsable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGpsUsable", "()Z"));
			}
		}

		static IntPtr id_isLocationPresent;
		public virtual unsafe bool IsLocationPresent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsStates']/method[@name='isLocationPresent' and count(parameter)=0]"
			[Register ("isLocationPresent", "()Z", "GetIsLocationPresentHandler")]
			get {
				if (id_isLocationPresent == IntPtr.Zero)
					id_isLocationPresent = JNIEnv.GetMethodID (class_ref, "isLocationPresent", "()Z");
				// Same dispatch rule: exact type calls virtually, subclasses call nonvirtually on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isLocationPresent);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLocationPresent", "()Z"));
			}
		}

		static IntPtr id_isLocationUsable;
		public virtual unsafe bool IsLocationUsable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsStates']/method[@name='isLocationUsable' and count(parameter)=0]"
			[Register ("isLocationUsable", "()Z", "GetIsLocationUsableHandler")]
			get {
				if (id_isLocationUsable == IntPtr.Zero)
					id_isLocationUsable = JNIEnv.GetMethodID (class_ref, "isLocationUsable", "()Z");
				// Same dispatch rule as the getters above.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isLocationUsable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLocationUsable", "()Z"));
			}
		}

		static IntPtr id_isNetworkLocationPresent;
		public virtual unsafe bool IsNetworkLocationPresent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsStates']/method[@name='isNetworkLocationPresent' and count(parameter)=0]"
			[Register ("isNetworkLocationPresent", "()Z", "GetIsNetworkLocationPresentHandler")]
			get {
				if (id_isNetworkLocationPresent == IntPtr.Zero)
					id_isNetworkLocationPresent = JNIEnv.GetMethodID (class_ref, "isNetworkLocationPresent", "()Z");
				// Same dispatch rule; the returned jboolean is converted to a C# bool by
				// CallBooleanMethod.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isNetworkLocationPresent);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNetworkLocationPresent", "()Z"));
			}
		}

		static IntPtr id_isNetworkLocationUsable;
		public virtual unsafe bool IsNetworkLocationUsable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationSettingsStates']/method[@name='isNetworkLocationUsable' and count(parameter)=0]"
			[Register ("isNetworkLocationUsable", "()Z", "GetIsNetworkLocationUsableHandler")]
			get {
				if (id_isNetworkLocationUsable == IntPtr.Zero)
					id_isNetworkLocationUsable = JNIEnv.GetMethodID (class_ref, "isNetworkLocationUsable", "()Z");
				// Last of the eight getters; it follows the identical cache-then-dispatch
				// sequence.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isNetworkLocationUsable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNetworkLocationUsable", "()Z"));
			}
		}

	}
}
