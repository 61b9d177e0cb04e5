/*
 * Wraps an instance of the Java class named in the Register attribute below, so managed code can
 * read and write its action, class name, data, flags, package and type, add typed extras, and call
 * its m method, which returns an Android Intent. Managed-to-Java calls go through the shared
 * _members table, which finds each Java method from a "name.signature" string and invokes it on
 * this object's handle. Java-to-managed calls go the other way: each Register attribute names a
 * static getter whose cached delegate lets Java call an n_ method. That method finds the managed
 * wrapper and forwards to the virtual member, so a managed subclass override is reached from Java
 * too. String arguments become JNI local references, and the call that creates one releases it
 * when done.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.hal
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is made for this type itself. It binds
	/// the existing Java class at this path, and the path must match that class exactly or method
	/// lookups fail at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/hal/BelrovoIntent", DoNotGenerateAcw=true)]
	public class BelrovoIntent : global::Java.Lang.Object, global::com.belrovo.android.hal.IGIntent {

		/// <summary>
		/// Static and shared by every instance, this table resolves and caches the JNI class and
		/// method IDs for the keys used below. Each key is the Java method name, a dot, and the JNI
		/// signature, and must match the Java declaration character for character.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/BelrovoIntent", typeof (BelrovoIntent));

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the same peer table, so it always
		/// equals ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes members invoked through the base Java.Lang.Object
		/// machinery resolve against this Java class and not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class handle, and ThresholdType below, with an instance's real
		/// type when it decides whether a call can be dispatched virtually or must target this
		/// class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when
		/// GetObject in the n_ handlers meets an instance with no managed peer yet. The transfer
		/// value says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected BelrovoIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps to Java getAction and setAction. Other string properties in this class follow the
		/// same get and set steps.
		/// </summary>
		public virtual unsafe global::System.String Action {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='getAction' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler")]
			get {
				// The call returns a JNI local reference to the Java string, or a null reference
				// if Java returned null.
				global::Java.Interop.JniObjectReference native_get = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAction.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString copy the string and then release the local
				// reference, so the getter needs no DeleteLocalRef of its own.
				return global::Android.Runtime.JNIEnv.GetString (native_get.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAction", "(Ljava/lang/String;)V", "GetSetAction_Ljava_lang_String_Handler")]
			set {
				// Creates a new Java string local reference that this setter owns until the
				// finally block below releases it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// One argument slot on the stack, matching the single String parameter in the
				// "(Ljava/lang/String;)V" signature. The slot count must follow the signature when
				// a parameter is added.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// The try keeps the Java call apart so that the reference is still released if the
				// call throws a Java exception.
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAction.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Without this release, repeated sets from a long-running native thread would
					// keep adding local references until the JNI local reference table overflows.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same get and set steps as Action, against Java getClassName and setClassName.
		/// </summary>
		public virtual unsafe global::System.String ClassName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='getClassName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getClassName", "()Ljava/lang/String;", "GetGetClassNameHandler")]
			get {
				// Local reference to the returned string, released by GetString below through
				// TransferLocalRef.
				global::Java.Interop.JniObjectReference native_get = _members.InstanceMethods.InvokeVirtualObjectMethod ("getClassName.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (native_get.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='setClassName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setClassName", "(Ljava/lang/String;)V", "GetSetClassName_Ljava_lang_String_Handler")]
			set {
				// Local reference owned here and freed in the finally block, even when
				// setClassName throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setClassName.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same get and set steps as Action, against Java getData and setData, with the value
		/// handled as a plain string.
		/// </summary>
		public virtual unsafe global::System.String Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='getData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getData", "()Ljava/lang/String;", "GetGetDataHandler")]
			get {
				// Local reference to the returned string, handed to GetString to copy and release.
				global::Java.Interop.JniObjectReference native_get = _members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (native_get.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setData", "(Ljava/lang/String;)V", "GetSetData_Ljava_lang_String_Handler")]
			set {
				// Local reference owned here and freed in the finally block, even when setData
				// throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setData.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps to Java getFlags and setFlags. The int crosses JNI by value, so neither accessor
		/// creates a reference to manage.
		/// </summary>
		public virtual unsafe int Flags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='getFlags' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFlags", "()I", "GetGetFlagsHandler")]
			get {
				// The Java int comes back directly as a 32-bit C# int, with no conversion or range
				// change.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFlags.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='setFlags' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setFlags", "(I)V", "GetSetFlags_IHandler")]
			set {
				// One stack slot for the single int parameter of "(I)V". With no local reference
				// created, the setter needs no try/finally.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFlags.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Same get and set steps as Action, against Java getPackage and setPackage.
		/// </summary>
		public virtual unsafe global::System.String Package {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='getPackage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPackage", "()Ljava/lang/String;", "GetGetPackageHandler")]
			get {
				// Local reference to the returned string, released by GetString below.
				global::Java.Interop.JniObjectReference native_get = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPackage.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (native_get.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='setPackage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setPackage", "(Ljava/lang/String;)V", "GetSetPackage_Ljava_lang_String_Handler")]
			set {
				// Local reference owned here and freed in the finally block, even when setPackage
				// throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPackage.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same get and set steps as Action, against Java getType and setType. This property hides
		/// the inherited GetType method only by name; GetType() calls still reach the CLR method.
		/// </summary>
		public virtual unsafe global::System.String Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				// Local reference to the returned string, released by GetString below.
				global::Java.Interop.JniObjectReference native_get = _members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (native_get.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				// Local reference owned here and freed in the finally block, even when setType
				// throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setType.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/constructor[@name='BelrovoIntent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BelrovoIntent () : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when the runtime
			// is building this wrapper for an object Java created, so no second Java instance may
			// be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than this class lets a managed subclass create an
				// instance of its own Java peer class instead of the base Java class.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance, because that step invokes
				// the Java "()V" constructor on this object. TransferLocalRef lets the wrapper
				// take over the local reference and keep its own reference in its place.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java getAction. The first call to the handler getter fills it, and
		/// later calls reuse it.
		/// </summary>
		static Delegate cb_getAction;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the Register attribute on Action's
		/// get, not by a direct call, which is why the unused-member warning is suppressed around
		/// it.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Entry point when Java calls getAction. DoNotTransfer leaves ownership of native__this
		/// with the calling Java frame. Reading the virtual Action property runs a managed override
		/// if there is one.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new string's local reference is returned to Java, which owns it from here on, so
			// it is not released on the managed side.
			return JNIEnv.NewString (__this.Action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java setAction, filled on the first request for the handler.
		/// </summary>
		static Delegate cb_setAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAction_Ljava_lang_String_Handler ()
		{
			if (cb_setAction_Ljava_lang_String_ == null)
				cb_setAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAction_Ljava_lang_String_);
			return cb_setAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setAction on this object.
		/// </summary>
		static void n_SetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the argument string but leaves its reference with the calling
			// Java frame, which releases it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Action = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java getClassName, filled on the first request for the handler.
		/// </summary>
		static Delegate cb_getClassName;
#pragma warning disable 0169
		static Delegate GetGetClassNameHandler ()
		{
			if (cb_getClassName == null)
				cb_getClassName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClassName);
			return cb_getClassName;
		}

		/// <summary>
		/// Finds the managed wrapper and returns ClassName to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetClassName (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClassName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java setClassName, filled on the first request for the handler.
		/// </summary>
		static Delegate cb_setClassName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClassName_Ljava_lang_String_Handler ()
		{
			if (cb_setClassName_Ljava_lang_String_ == null)
				cb_setClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClassName_Ljava_lang_String_);
			return cb_setClassName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument string without taking its reference and assigns it through the
		/// virtual ClassName setter.
		/// </summary>
		static void n_SetClassName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClassName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java getData, filled on the first request for the handler.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Finds the managed wrapper and returns Data to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java setData, filled on the first request for the handler.
		/// </summary>
		static Delegate cb_setData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetData_Ljava_lang_String_Handler ()
		{
			if (cb_setData_Ljava_lang_String_ == null)
				cb_setData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetData_Ljava_lang_String_);
			return cb_setData_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument string without taking its reference and assigns it through the
		/// virtual Data setter.
		/// </summary>
		static void n_SetData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Data = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java getFlags. Its Func type ends in int, matching the "()I" return.
		/// </summary>
		static Delegate cb_getFlags;
#pragma warning disable 0169
		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlags);
			return cb_getFlags;
		}

		/// <summary>
		/// The int result goes back to Java directly, so no reference is created.
		/// </summary>
		static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flags;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java setFlags, whose Action type carries the int parameter by value.
		/// </summary>
		static Delegate cb_setFlags_I;
#pragma warning disable 0169
		static Delegate GetSetFlags_IHandler ()
		{
			if (cb_setFlags_I == null)
				cb_setFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlags_I);
			return cb_setFlags_I;
		}

		/// <summary>
		/// Forwards the Java int unchanged to the virtual Flags setter.
		/// </summary>
		static void n_SetFlags_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flags = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java getPackage, filled on the first request for the handler.
		/// </summary>
		static Delegate cb_getPackage;
#pragma warning disable 0169
		static Delegate GetGetPackageHandler ()
		{
			if (cb_getPackage == null)
				cb_getPackage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackage);
			return cb_getPackage;
		}

		/// <summary>
		/// Finds the managed wrapper and returns Package to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetPackage (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Package);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java setPackage, filled on the first request for the handler.
		/// </summary>
		static Delegate cb_setPackage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPackage_Ljava_lang_String_Handler ()
		{
			if (cb_setPackage_Ljava_lang_String_ == null)
				cb_setPackage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPackage_Ljava_lang_String_);
			return cb_setPackage_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument string without taking its reference and assigns it through the
		/// virtual Package setter.
		/// </summary>
		static void n_SetPackage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Package = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java getType, filled on the first request for the handler.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Finds the managed wrapper and returns the Type property, not the CLR GetType result, to
		/// Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java setType, filled on the first request for the handler.
		/// </summary>
		static Delegate cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument string without taking its reference and assigns it through the
		/// virtual Type setter.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Type = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java m, requested through the GetMHandler name in the Register
		/// attribute on M.
		/// </summary>
		static Delegate cb_m;
#pragma warning disable 0169
		static Delegate GetMHandler ()
		{
			if (cb_m == null)
				cb_m = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_M);
			return cb_m;
		}

		/// <summary>
		/// Entry point when Java calls m. It runs M, which may be a managed override, and converts
		/// the returned Intent wrapper into a local JNI handle for Java to own.
		/// </summary>
		static IntPtr n_M (IntPtr jnienv, IntPtr native__this)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.M ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='m' and count(parameter)=0]"
		[global::Android.Runtime.Register ("m", "()Landroid/content/Intent;", "GetMHandler")]
		protected virtual unsafe global::Android.Content.Intent M ()
		{
			// The signature "()Landroid/content/Intent;" means no parameters and an
			// android.content.Intent result.
			const string __id = "m.()Landroid/content/Intent;";
			global::Java.Interop.JniObjectReference native_get = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject takes ownership of the returned local reference and produces a managed
			// Intent for it, so nothing is left to release here.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_get.Handle, JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the boolean overload of putExtra. Each Java putExtra overload has its
		/// own cache, getter and handler, told apart by the signature suffix in the names.
		/// </summary>
		static Delegate cb_putExtra_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetPutExtra_Ljava_lang_String_ZHandler ()
		{
			if (cb_putExtra_Ljava_lang_String_Z == null)
				cb_putExtra_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_PutExtra_Ljava_lang_String_Z);
			return cb_putExtra_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point when Java calls putExtra(String, boolean). Because p1 is typed bool, C#
		/// overload resolution routes the call to the matching PutExtra overload.
		/// </summary>
		static void n_PutExtra_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutExtra (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("putExtra", "(Ljava/lang/String;Z)V", "GetPutExtra_Ljava_lang_String_ZHandler")]
		public virtual unsafe void PutExtra (string p0, bool p1)
		{
			// The Z in the signature is JNI's code for boolean, so this key picks the boolean
			// overload among the putExtra methods on the Java side.
			const string __id = "putExtra.(Ljava/lang/String;Z)V";
			// The key string becomes a local reference owned by this method until the finally
			// block. The boolean value goes by value and needs no reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two stack slots, in the order of the Java parameters: key first, value second.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the key reference on every exit, including when putExtra throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the double overload of putExtra.
		/// </summary>
		static Delegate cb_putExtra_Ljava_lang_String_D;
#pragma warning disable 0169
		static Delegate GetPutExtra_Ljava_lang_String_DHandler ()
		{
			if (cb_putExtra_Ljava_lang_String_D == null)
				cb_putExtra_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_PutExtra_Ljava_lang_String_D);
			return cb_putExtra_Ljava_lang_String_D;
		}

		/// <summary>
		/// Entry point when Java calls putExtra(String, double). The double-typed p1 selects the
		/// double PutExtra overload.
		/// </summary>
		static void n_PutExtra_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutExtra (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("putExtra", "(Ljava/lang/String;D)V", "GetPutExtra_Ljava_lang_String_DHandler")]
		public virtual unsafe void PutExtra (string p0, double p1)
		{
			// D is JNI's code for double, which selects the 64-bit floating-point overload on the
			// Java side.
			const string __id = "putExtra.(Ljava/lang/String;D)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The double travels in the argument slot by value, with no narrowing.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the float overload of putExtra.
		/// </summary>
		static Delegate cb_putExtra_Ljava_lang_String_F;
#pragma warning disable 0169
		static Delegate GetPutExtra_Ljava_lang_String_FHandler ()
		{
			if (cb_putExtra_Ljava_lang_String_F == null)
				cb_putExtra_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_PutExtra_Ljava_lang_String_F);
			return cb_putExtra_Ljava_lang_String_F;
		}

		/// <summary>
		/// Entry point when Java calls putExtra(String, float). A float argument keeps this path
		/// separate from the double one.
		/// </summary>
		static void n_PutExtra_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutExtra (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("putExtra", "(Ljava/lang/String;F)V", "GetPutExtra_Ljava_lang_String_FHandler")]
		public virtual unsafe void PutExtra (string p0, float p1)
		{
			// F is JNI's code for float. A C# call with a double literal binds to the D overload
			// instead, so callers must pass a float value to reach this one.
			const string __id = "putExtra.(Ljava/lang/String;F)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the int overload of putExtra.
		/// </summary>
		static Delegate cb_putExtra_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetPutExtra_Ljava_lang_String_IHandler ()
		{
			if (cb_putExtra_Ljava_lang_String_I == null)
				cb_putExtra_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_PutExtra_Ljava_lang_String_I);
			return cb_putExtra_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point when Java calls putExtra(String, int). The int-typed p1 selects the int
		/// PutExtra overload.
		/// </summary>
		static void n_PutExtra_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutExtra (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putExtra", "(Ljava/lang/String;I)V", "GetPutExtra_Ljava_lang_String_IHandler")]
		public virtual unsafe void PutExtra (string p0, int p1)
		{
			const string __id = "putExtra.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-string overload of putExtra. Both arguments arrive as
		/// reference handles.
		/// </summary>
		static Delegate cb_putExtra_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPutExtra_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_putExtra_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_putExtra_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PutExtra_Ljava_lang_String_Ljava_lang_String_);
			return cb_putExtra_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments are copied with DoNotTransfer, leaving each reference with the calling
		/// Java frame.
		/// </summary>
		static void n_PutExtra_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PutExtra (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("putExtra", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPutExtra_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void PutExtra (string p0, string p1)
		{
			// Both strings need local references, so this is the only overload that releases two
			// in its finally block.
			const string __id = "putExtra.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The value string gets its own local reference alongside the key's.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are released in creation order after the call, whether or not it
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the long overload of putExtra.
		/// </summary>
		static Delegate cb_putExtra_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetPutExtra_Ljava_lang_String_JHandler ()
		{
			if (cb_putExtra_Ljava_lang_String_J == null)
				cb_putExtra_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_PutExtra_Ljava_lang_String_J);
			return cb_putExtra_Ljava_lang_String_J;
		}

		/// <summary>
		/// Entry point when Java calls putExtra(String, long). The 64-bit p1 selects the long
		/// PutExtra overload.
		/// </summary>
		static void n_PutExtra_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			com.belrovo.android.hal.BelrovoIntent __this = global::Java.Lang.Object.GetObject<com.belrovo.android.hal.BelrovoIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutExtra (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoIntent']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("putExtra", "(Ljava/lang/String;J)V", "GetPutExtra_Ljava_lang_String_JHandler")]
		public virtual unsafe void PutExtra (string p0, long p1)
		{
			// J is JNI's code for long, a 64-bit Java integer matching C# long.
			const string __id = "putExtra.(Ljava/lang/String;J)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The long travels by value in the second slot, so only the key reference needs
				// releasing below.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
