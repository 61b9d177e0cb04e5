/*
 * Lets managed code call a Java object that implements GHandoffManager, and lets Java call a
 * managed implementation of the same interface. The constructor checks the handle's type and keeps
 * a global reference to the object's runtime class. Each public member looks up its JNI method ID
 * on that class the first time it is used and caches it in an instance field. It then packs the
 * arguments into a JValue array and calls through JNIEnv. In the other direction, each static n_
 * method turns the Java "this" pointer back into a managed IGHandoffManager and forwards to the
 * matching interface member, converting any result to a local JNI handle. The Get...Handler
 * methods build the delegates for those n_ methods once and share them across instances, and
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Invoker that forwards calls on the Java GHandoffManager interface to the underlying Java object.
	/// </summary>
	[Register("com/belrovo/android/api/GHandoffManager", DoNotGenerateAcw = true)]
	internal class IGHandoffManagerInvoker : Java.Lang.Object, IGHandoffManager, IGEventSink, IGEventListener, com.belrovo.android.core.GCommon
	{
		/// <summary>
		/// Member table for the Java interface class, shared by every instance; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/belrovo/android/api/GHandoffManager", typeof(IGHandoffManagerInvoker));

		/// <summary>
		/// Global reference to the runtime class of this particular wrapped object, which can
		/// differ from the interface class. Every lazy GetMethodID lookup below runs against it, so
		/// it must be set before any member is called; it is created in the constructor and
		/// released in Dispose.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// Each cb_ field is static and holds one callback delegate for the whole process, built on
		/// first request; the static field keeps that delegate reachable. Each id_ field is per
		/// instance, because it is resolved against this instance's class_ref, and IntPtr.Zero
		/// means it has not been looked up yet.
		/// </summary>
		private static Delegate cb_getHandoffProvider;
		private IntPtr id_getHandoffProvider;
		private static Delegate cb_disableHandoffProvider;
		private IntPtr id_disableHandoffProvider;
		private static Delegate cb_forceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
		private IntPtr id_forceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
		private static Delegate cb_overrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
		private IntPtr id_overrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
		private static Delegate cb_getContextKeys;
		private IntPtr id_getContextKeys;
		private static Delegate cb_getListeners;
		private IntPtr id_getListeners;
		private static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		private IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		private static Delegate cb_associateContext_JLjava_lang_Object_;
		private IntPtr id_associateContext_JLjava_lang_Object_;
		private static Delegate cb_clearContext_J;
		private IntPtr id_clearContext_J;
		private static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		private IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		private static Delegate cb_getContext_J;
		private IntPtr id_getContext_J;
		private static Delegate cb_hasContext_J;
		private IntPtr id_hasContext_J;
		private static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		private IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		private static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		private IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;

		/// <summary>
		/// Handle of the interface class itself rather than the object's own class; Validate uses
		/// it for the type check.
		/// </summary>
		private static IntPtr java_class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's runtime class, not the interface class, to the Java.Lang.Object
		/// base.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer states whether ownership of that
		/// reference passes to the returned wrapper.
		/// </summary>
		public static IGHandoffManager GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGHandoffManager>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, so a handle that is not a GHandoffManager is
		/// rejected before the base constructor takes ownership of it. The exception message names
		/// the actual Java class of the instance.
		/// </summary>
		private static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
			{
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "com.belrovo.android.api.GHandoffManager"));
			}
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one exists, then zeroes the field so that a
		/// second Dispose does not delete it again. After that, the base class releases the object
		/// handle itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (class_ref != IntPtr.Zero)
			{
				JNIEnv.DeleteGlobalRef(class_ref);
			}
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference so that later calls from any frame can use it, and the
		/// local reference is deleted right away so it does not occupy the local reference table.
		/// </summary>
		public IGHandoffManagerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			IntPtr localRef = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localRef);
			JNIEnv.DeleteLocalRef(localRef);
		}

		/// <summary>
		/// Builds the delegate wrapping n_GetHandoffProvider on the first request and returns the
		/// same instance afterwards.
		/// </summary>
		private static Delegate GetGetHandoffProviderHandler()
		{
			if (cb_getHandoffProvider == null)
			{
				cb_getHandoffProvider = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetHandoffProvider));
			}
			return cb_getHandoffProvider;
		}

		/// <summary>
		/// Entry point when Java calls getHandoffProvider on a managed implementation.
		/// DoNotTransfer leaves ownership of the incoming reference with the caller, and the
		/// provider is returned to Java as a new local handle.
		/// </summary>
		private static IntPtr n_GetHandoffProvider(IntPtr jnienv, IntPtr native__this)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.HandoffProvider);
		}

		/// <summary>
		/// Calls getHandoffProvider, which has signature
		/// ()Lcom/belrovo/android/api/GHandoffProvider;. TransferLocalRef hands the returned local
		/// reference to the managed wrapper, so the wrapper becomes responsible for releasing it.
		/// </summary>
		public IGHandoffProvider HandoffProvider
		{
			get
			{
				if (id_getHandoffProvider == IntPtr.Zero)
				{
					id_getHandoffProvider = JNIEnv.GetMethodID(class_ref, "getHandoffProvider", "()Lcom/belrovo/android/api/GHandoffProvider;");
				}
				return Java.Lang.Object.GetObject<IGHandoffProvider>(JNIEnv.CallObjectMethod(Handle, id_getHandoffProvider), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetDisableHandoffProviderHandler()
		{
			if (cb_disableHandoffProvider == null)
			{
				cb_disableHandoffProvider = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_DisableHandoffProvider));
			}
			return cb_disableHandoffProvider;
		}

		/// <summary>
		/// Entry point for Java calls to disableHandoffProvider; the managed boolean result is
		/// passed straight back to Java.
		/// </summary>
		private static bool n_DisableHandoffProvider(IntPtr jnienv, IntPtr native__this)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisableHandoffProvider();
		}

		/// <summary>
		/// Calls disableHandoffProvider, signature ()Z, and returns the Java boolean as is.
		/// </summary>
		public bool DisableHandoffProvider()
		{
			if (id_disableHandoffProvider == IntPtr.Zero)
			{
				id_disableHandoffProvider = JNIEnv.GetMethodID(class_ref, "disableHandoffProvider", "()Z");
			}
			return JNIEnv.CallBooleanMethod(Handle, id_disableHandoffProvider);
		}

		private static Delegate GetForceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler()
		{
			if (cb_forceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
			{
				cb_forceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_ForceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_));
			}
			return cb_forceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// Converts the Java string and the GPrimitive into managed values without taking ownership
		/// of either incoming reference, then forwards them in the same order.
		/// </summary>
		private static bool n_ForceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string providerId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.core.GPrimitive config = Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive>(native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.ForceHandoffProvider(providerId, config);
		}

		/// <summary>
		/// Argument order must match the signature (String, GPrimitive). The string is copied into
		/// a new Java string whose local reference is deleted once the call returns. The GPrimitive
		/// is passed by its existing handle without creating a new reference, and a null p1 becomes
		/// Java null. For example, ("a", null) sends a fresh string handle and IntPtr.Zero.
		/// </summary>
		public unsafe bool ForceHandoffProvider(string p0, com.belrovo.android.core.GPrimitive p1)
		{
			if (id_forceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
			{
				id_forceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID(class_ref, "forceHandoffProvider", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Z");
			}
			IntPtr native_p0 = JNIEnv.NewString(p0);
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(native_p0);
			args[1] = new JValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
			bool result = JNIEnv.CallBooleanMethod(Handle, id_forceHandoffProvider_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_, args);
			JNIEnv.DeleteLocalRef(native_p0);
			return result;
		}

		private static Delegate GetOverrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler()
		{
			if (cb_overrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
			{
				cb_overrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OverrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_));
			}
			return cb_overrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
		}

		/// <summary>
		/// Same conversion as the force callback, but the Java method returns void, so nothing is
		/// handed back.
		/// </summary>
		private static void n_OverrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string providerId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			com.belrovo.android.core.GPrimitive config = Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OverrideProviderConfig(providerId, config);
		}

		/// <summary>
		/// Marshals exactly like ForceHandoffProvider but calls the void overrideProviderConfig.
		/// The temporary string reference is released after the call, and p1 is passed as its
		/// existing handle or as Java null.
		/// </summary>
		public unsafe void OverrideProviderConfig(string p0, com.belrovo.android.core.GPrimitive p1)
		{
			if (id_overrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
			{
				id_overrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID(class_ref, "overrideProviderConfig", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V");
			}
			IntPtr native_p0 = JNIEnv.NewString(p0);
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(native_p0);
			args[1] = new JValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
			JNIEnv.CallVoidMethod(Handle, id_overrideProviderConfig_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_, args);
			JNIEnv.DeleteLocalRef(native_p0);
		}

		private static Delegate GetGetContextKeysHandler()
		{
			if (cb_getContextKeys == null)
			{
				cb_getContextKeys = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetContextKeys));
			}
			return cb_getContextKeys;
		}

		/// <summary>
		/// The cast selects the IGEventSink member, since ContextKeys is declared on that
		/// interface. The enumeration goes back to Java as a local handle.
		/// </summary>
		private static IntPtr n_GetContextKeys(IntPtr jnienv, IntPtr native__this)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(((IGEventSink)__this).ContextKeys);
		}

		/// <summary>
		/// Calls getContextKeys and wraps the returned java.util.Enumeration, taking ownership of
		/// its local reference.
		/// </summary>
		public Java.Util.IEnumeration ContextKeys
		{
			get
			{
				if (id_getContextKeys == IntPtr.Zero)
				{
					id_getContextKeys = JNIEnv.GetMethodID(class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				}
				return Java.Lang.Object.GetObject<Java.Util.IEnumeration>(JNIEnv.CallObjectMethod(Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetListenersHandler()
		{
			if (cb_getListeners == null)
			{
				cb_getListeners = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetListeners));
			}
			return cb_getListeners;
		}

		/// <summary>
		/// Forwards to IGEventSink.Listeners and returns the array to Java as a local handle.
		/// </summary>
		private static IntPtr n_GetListeners(IntPtr jnienv, IntPtr native__this)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(((IGEventSink)__this).Listeners);
		}

		/// <summary>
		/// Calls getListeners and wraps the returned GArray; the wrapper owns the local reference
		/// that the call produced.
		/// </summary>
		public com.belrovo.android.core.GArray Listeners
		{
			get
			{
				if (id_getListeners == IntPtr.Zero)
				{
					id_getListeners = JNIEnv.GetMethodID(class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				}
				return Java.Lang.Object.GetObject<com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
			{
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_AddListener_Lcom_belrovo_android_api_GEventListener_));
			}
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Wraps the incoming listener reference without taking ownership and forwards it to the
		/// IGEventSink member, returning its boolean to Java.
		/// </summary>
		private static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGEventListener listener = Java.Lang.Object.GetObject<IGEventListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			return ((IGEventSink)__this).AddListener(listener);
		}

		/// <summary>
		/// Passes the listener by its existing handle, or Java null when p0 is null, and returns
		/// the boolean that the Java addListener produces.
		/// </summary>
		public unsafe bool AddListener(IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
			{
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID(class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			return JNIEnv.CallBooleanMethod(Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, args);
		}

		private static Delegate GetAssociateContext_JLjava_lang_Object_Handler()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
			{
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long, IntPtr>(n_AssociateContext_JLjava_lang_Object_));
			}
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// The 64-bit key arrives as a Java long and is passed on unchanged; the value object is
		/// wrapped without taking ownership.
		/// </summary>
		private static void n_AssociateContext_JLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object value = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
			((IGEventSink)__this).AssociateContext(p0, value);
		}

		/// <summary>
		/// The key goes in as a Java long, matching J in the signature (JLjava/lang/Object;)V, and
		/// the value as its handle or Java null. For example, (7, null) sends 7 and IntPtr.Zero.
		/// </summary>
		public unsafe void AssociateContext(long p0, Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
			{
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "associateContext", "(JLjava/lang/Object;)V");
			}
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod(Handle, id_associateContext_JLjava_lang_Object_, args);
		}

		private static Delegate GetClearContext_JHandler()
		{
			if (cb_clearContext_J == null)
			{
				cb_clearContext_J = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long>(n_ClearContext_J));
			}
			return cb_clearContext_J;
		}

		/// <summary>
		/// Forwards the Java long key to IGEventSink.ClearContext.
		/// </summary>
		private static void n_ClearContext_J(IntPtr jnienv, IntPtr native__this, long p0)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((IGEventSink)__this).ClearContext(p0);
		}

		/// <summary>
		/// Calls the void clearContext(J) with the key as the only argument.
		/// </summary>
		public unsafe void ClearContext(long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
			{
				id_clearContext_J = JNIEnv.GetMethodID(class_ref, "clearContext", "(J)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_clearContext_J, args);
		}

		private static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
			{
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DeriveContext_Lcom_belrovo_android_api_GEventSink_));
			}
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		/// <summary>
		/// Wraps the incoming sink reference without taking ownership and passes it to
		/// IGEventSink.DeriveContext.
		/// </summary>
		private static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGEventSink sink = Java.Lang.Object.GetObject<IGEventSink>(native_p0, JniHandleOwnership.DoNotTransfer);
			((IGEventSink)__this).DeriveContext(sink);
		}

		/// <summary>
		/// Passes another event sink by its handle, or Java null, to the Java deriveContext method.
		/// </summary>
		public unsafe void DeriveContext(IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
			{
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID(class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			JNIEnv.CallVoidMethod(Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, args);
		}

		private static Delegate GetGetContext_JHandler()
		{
			if (cb_getContext_J == null)
			{
				cb_getContext_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr>(n_GetContext_J));
			}
			return cb_getContext_J;
		}

		/// <summary>
		/// Looks up the context for the key through IGEventSink and returns it to Java as a local
		/// handle.
		/// </summary>
		private static IntPtr n_GetContext_J(IntPtr jnienv, IntPtr native__this, long p0)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(((IGEventSink)__this).GetContext(p0));
		}

		/// <summary>
		/// Calls getContext(J) and wraps the returned object; TransferLocalRef makes the wrapper
		/// owner of that local reference.
		/// </summary>
		public unsafe Java.Lang.Object GetContext(long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
			{
				id_getContext_J = JNIEnv.GetMethodID(class_ref, "getContext", "(J)Ljava/lang/Object;");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_getContext_J, args), JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetHasContext_JHandler()
		{
			if (cb_hasContext_J == null)
			{
				cb_hasContext_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, bool>(n_HasContext_J));
			}
			return cb_hasContext_J;
		}

		/// <summary>
		/// Forwards the key to IGEventSink.HasContext and returns its boolean to Java.
		/// </summary>
		private static bool n_HasContext_J(IntPtr jnienv, IntPtr native__this, long p0)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((IGEventSink)__this).HasContext(p0);
		}

		/// <summary>
		/// Calls hasContext(J)Z and returns the Java boolean for the given key.
		/// </summary>
		public unsafe bool HasContext(long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
			{
				id_hasContext_J = JNIEnv.GetMethodID(class_ref, "hasContext", "(J)Z");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			return JNIEnv.CallBooleanMethod(Handle, id_hasContext_J, args);
		}

		private static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
			{
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_RemoveListener_Lcom_belrovo_android_api_GEventListener_));
			}
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		/// <summary>
		/// Wraps the listener without taking ownership and returns the boolean from
		/// IGEventSink.RemoveListener.
		/// </summary>
		private static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGEventListener listener = Java.Lang.Object.GetObject<IGEventListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			return ((IGEventSink)__this).RemoveListener(listener);
		}

		/// <summary>
		/// Passes the listener handle, or Java null, to the Java removeListener and returns its
		/// boolean result.
		/// </summary>
		public unsafe bool RemoveListener(IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
			{
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID(class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			return JNIEnv.CallBooleanMethod(Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, args);
		}

		private static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
			{
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>(n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_));
			}
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// The two ints are passed through as they are. Both reference arguments are wrapped
		/// without taking ownership, and the cast picks the IGEventListener member, since
		/// EventsOccurred is declared there.
		/// </summary>
		private static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			IGHandoffManager __this = Java.Lang.Object.GetObject<IGHandoffManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GBelrovo belrovo = Java.Lang.Object.GetObject<GBelrovo>(native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object param = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p3, JniHandleOwnership.DoNotTransfer);
			((IGEventListener)__this).EventsOccurred(belrovo, p1, p2, param);
		}

		/// <summary>
		/// The four arguments follow the signature order (GBelrovo, int, int, Object), and each
		/// null reference becomes Java null. For example, (b, 3, 0, null) fills the array with b's
		/// handle, 3, 0 and IntPtr.Zero.
		/// </summary>
		public unsafe void EventsOccurred(GBelrovo p0, int p1, int p2, Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
			{
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			}
			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3 == null ? IntPtr.Zero : p3.Handle);
			JNIEnv.CallVoidMethod(Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, args);
		}
	}
}
