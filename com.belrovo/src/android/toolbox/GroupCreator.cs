/*
 * Gives .NET a proxy for the Java class GroupCreator, which also implements an event-listener
 * interface. Each Java method appears as a virtual managed method that packs its arguments and
 * calls Java through _members, using a "name.signature" key. Each also has a static n_ handler and
 * a cached delegate through which Java reaches managed overrides. Strings become Java local
 * references for the length of one call and are deleted in finally blocks. The public constructor
 * creates a Java object only if the instance is not already bound to one. Listener objects handed
 * to Initialize come back from Java through IGGroupListenerInvoker when they have no managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.toolbox {
	[global::Android.Runtime.Register ("com/belrovo/android/toolbox/GroupCreator", DoNotGenerateAcw=true)]
	public partial class GroupCreator : global::Java.Lang.Object, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon {

		/// <summary>
		/// `new` hides the base class_ref. The value comes from _members, which the static field
		/// initializer sets when the type is initialized.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invoker, which uses the object's runtime class, this uses the declaring Java
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. It creates no new Java object.
		/// </summary>
		protected GroupCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GroupCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the instance is already bound to a Java object. Going on
			// would create a second Java instance for the same managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java type rather
			// than as the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle has to be set before FinishCreateInstance, which runs the Java
			// constructor on this object. TransferLocalRef lets the wrapper take over and release
			// the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_createGroup_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetCreateGroup_Ljava_lang_String_IHandler ()
		{
			if (cb_createGroup_Ljava_lang_String_I == null)
				cb_createGroup_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_CreateGroup_Ljava_lang_String_I);
			return cb_createGroup_Ljava_lang_String_I;
		}

		/// <summary>
		/// The bool result goes straight back to Java. A null Java string becomes a null managed
		/// name.
		/// </summary>
		static bool n_CreateGroup_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int duration)
		{
			global::com.belrovo.android.toolbox.GroupCreator __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.GroupCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CreateGroup (name, duration);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("createGroup", "(Ljava/lang/String;I)Z", "GetCreateGroup_Ljava_lang_String_IHandler")]
		public virtual unsafe bool CreateGroup (string? name, int duration)
		{
			// NewString creates a local reference. The finally block deletes it even when the Java
			// call throws, so repeated calls do not pile up references in the frame.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (duration);
				// InvokeVirtual picks a non-virtual call when the instance is a managed subclass.
				// A managed override that calls base then reaches the Java implementation instead
				// of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("createGroup.(Ljava/lang/String;I)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate? cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// Java calls this when it invokes detach on an object with a managed peer, and it forwards
		/// to a possible managed override.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.toolbox.GroupCreator __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.GroupCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Detach ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("detach.()V", this, null);
		}

		static Delegate? cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// The two ints are passed through unchanged. The object argument is wrapped as a plain
		/// Java.Lang.Object, so callers have to cast it themselves.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_belrovo, int listener, int events, IntPtr native_obj)
		{
			global::com.belrovo.android.toolbox.GroupCreator __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.GroupCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::com.belrovo.android.api.GBelrovo? belrovo = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_belrovo, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (belrovo, listener, events, obj);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V", "GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler")]
		public virtual unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo? belrovo, int listener, int events, global::Java.Lang.Object? obj)
		{
			// Null managed references become IntPtr.Zero, so Java receives null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((belrovo == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) belrovo).Handle);
			__args [1] = new JniArgumentValue (listener);
			__args [2] = new JniArgumentValue (events);
			__args [3] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("eventsOccurred.(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V", this, __args);
		}

		static Delegate? cb_initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_GroupCreator_GGroupListener_;
#pragma warning disable 0169
		static Delegate GetInitialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_GroupCreator_GGroupListener_Handler ()
		{
			if (cb_initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_GroupCreator_GGroupListener_ == null)
				cb_initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_GroupCreator_GGroupListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_GroupCreator_GGroupListener_);
			return cb_initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_GroupCreator_GGroupListener_;
		}

		static void n_Initialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_GroupCreator_GGroupListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_belrovo, IntPtr native_listener)
		{
			global::com.belrovo.android.toolbox.GroupCreator __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.GroupCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::com.belrovo.android.api.GBelrovo? belrovo = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_belrovo, JniHandleOwnership.DoNotTransfer);
			// A Java listener with no managed peer is wrapped through IGGroupListenerInvoker. A
			// managed implementation comes back as itself.
			global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener? listener = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (belrovo, listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("initialize", "(Lcom/belrovo/android/api/GBelrovo;Lcom/belrovo/android/toolbox/GroupCreator$GGroupListener;)V", "GetInitialize_Lcom_belrovo_android_api_GBelrovo_Lcom_belrovo_android_toolbox_GroupCreator_GGroupListener_Handler")]
		public virtual unsafe void Initialize (global::com.belrovo.android.api.GBelrovo? belrovo, global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener? listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((belrovo == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) belrovo).Handle);
			// The listener is cast to Java.Lang.Object to get its handle, so a managed
			// implementation of IGGroupListener must derive from Java.Lang.Object or this cast
			// throws.
			__args [1] = new JniArgumentValue ((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Lcom/belrovo/android/api/GBelrovo;Lcom/belrovo/android/toolbox/GroupCreator$GGroupListener;)V", this, __args);
		}

		static Delegate? cb_invite_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInvite_ILjava_lang_String_Handler ()
		{
			if (cb_invite_ILjava_lang_String_ == null)
				cb_invite_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Invite_ILjava_lang_String_);
			return cb_invite_ILjava_lang_String_;
		}

		static void n_Invite_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_address)
		{
			global::com.belrovo.android.toolbox.GroupCreator __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.GroupCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The address string is copied into managed memory, and the Java reference stays owned
			// by the caller.
			string? address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			__this.Invite (type, address);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("invite", "(ILjava/lang/String;)V", "GetInvite_ILjava_lang_String_Handler")]
		public virtual unsafe void Invite (int type, string? address)
		{
			// The type int is passed as is. Only the string needs a local reference, which the
			// finally block below releases.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (native_address);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("invite.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Every InstanceMethods call above resolves and caches its method ID by key through this
		/// object. Its Java class name must match the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/toolbox/GroupCreator", typeof (global::com.belrovo.android.toolbox.GroupCreator));
	}
}
