/*
 * Lets Java and .NET call each other through a listener interface nested in GroupCreator, whose
 * three callbacks report a delivered invite, a finished invite and a sharing flag. The interface
 * marks each method with its Java name, its JNI signature and a connector that names the static
 * delegate getter on IGGroupListenerInvoker. When managed code holds a Java object that implements
 * the listener, IGGroupListenerInvoker wraps it: the constructor checks the handle's type, keeps a
 * global reference to its class, and each method looks up its Java method ID once and calls it
 * through JNI. In the other direction, the static n_ handlers turn Java's raw references into
 * managed peers and forward the call to the interface. Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace com.belrovo.android.toolbox {
	public partial class GroupCreator {
		/// <summary>
		/// The third argument names the invoker type. It is used when a Java object that has no
		/// managed peer has to be seen as this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/belrovo/android/toolbox/GroupCreator$GGroupListener", "", "com.belrovo.android.toolbox.GroupCreator/IGGroupListenerInvoker")]
		public interface IGGroupListener : global::com.belrovo.android.core.GCommon
		{

			/// <summary>
			/// The connector string is resolved by name against IGGroupListenerInvoker in the named
			/// assembly, so renaming the getter breaks registration of this callback.
			/// </summary>
			[global::Android.Runtime.Register ("deliverInvite", "(Lcom/belrovo/android/api/GGroup;Lcom/belrovo/android/api/GInvite;)V", "GetDeliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.toolbox.GroupCreator/IGGroupListenerInvoker, EnRouteApi.Android")]
			void DeliverInvite (global::com.belrovo.android.api.IGGroup? p0, global::com.belrovo.android.api.GInvite? p1);

			/// <summary>
			/// In the JNI signature, Z is a Java boolean and V means the method returns nothing.
			/// </summary>
			[global::Android.Runtime.Register ("inviteCompleted", "(Lcom/belrovo/android/api/GInvite;Z)V", "GetInviteCompleted_Lcom_belrovo_android_api_GInvite_ZHandler:com.belrovo.android.toolbox.GroupCreator/IGGroupListenerInvoker, EnRouteApi.Android")]
			void InviteCompleted (global::com.belrovo.android.api.GInvite? p0, bool p1);

			[global::Android.Runtime.Register ("sharingStatus", "(Z)V", "GetSharingStatus_ZHandler:com.belrovo.android.toolbox.GroupCreator/IGGroupListenerInvoker, EnRouteApi.Android")]
			void SharingStatus (bool p0);

		}

		/// <summary>
		/// DoNotGenerateAcw stops a Java-side class from being emitted for this type. It only wraps
		/// Java objects that already exist.
		/// </summary>
		[global::Android.Runtime.Register ("com/belrovo/android/toolbox/GroupCreator$GGroupListener", DoNotGenerateAcw=true)]
		internal class IGGroupListenerInvoker : global::Java.Lang.Object, global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener {

			/// <summary>
			/// Keyed by the Java interface name. java_class_ref reads the interface's class handle
			/// from here, and Validate uses it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/toolbox/GroupCreator$GGroupListener", typeof (global::com.belrovo.android.toolbox.GroupCreator.IGGroupListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the runtime class of the wrapped object rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. The constructor sets it,
			/// Dispose releases it, and every method ID lookup below runs against it.
			/// </summary>
			IntPtr class_ref;

			public static global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener> (handle, transfer)!;
			}

			/// <summary>
			/// Runs inside the base-constructor call, so a handle whose object does not implement
			/// the interface throws InvalidCastException before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.toolbox.GroupCreator.GGroupListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check together with the reset below keeps a second Dispose from
				// deleting the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGGroupListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame. It is promoted to a global reference so it can be kept in
				// class_ref, and the local one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Created once, on the first request from the getter below, and shared by every
			/// instance.
			/// </summary>
			static Delegate? cb_deliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_;
#pragma warning disable 0169
			/// <summary>
			/// The delegate's shape must match the JNI call: the environment, the Java this, and
			/// one reference per object parameter.
			/// </summary>
			static Delegate GetDeliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_Handler ()
			{
				if (cb_deliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_ == null)
					cb_deliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_);
				return cb_deliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_;
			}

			/// <summary>
			/// Java calls this. DoNotTransfer leaves the incoming references owned by the caller. A
			/// null handle gives a null argument, while __this is assumed non-null.
			/// </summary>
			static void n_DeliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::com.belrovo.android.api.IGGroup? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::com.belrovo.android.api.GInvite? p1 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.DeliverInvite (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache. IntPtr.Zero means the ID has not been looked up yet.
			/// </summary>
			IntPtr id_deliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_;
			public unsafe void DeliverInvite (global::com.belrovo.android.api.IGGroup? p0, global::com.belrovo.android.api.GInvite? p1)
			{
				if (id_deliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_ == IntPtr.Zero)
					id_deliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_ = JNIEnv.GetMethodID (class_ref, "deliverInvite", "(Lcom/belrovo/android/api/GGroup;Lcom/belrovo/android/api/GInvite;)V");
				// A null managed argument is passed to Java as a null reference (IntPtr.Zero).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod (Handle, id_deliverInvite_Lcom_belrovo_android_api_GGroup_Lcom_belrovo_android_api_GInvite_, __args);
			}

			static Delegate? cb_inviteCompleted_Lcom_belrovo_android_api_GInvite_Z;
#pragma warning disable 0169
			static Delegate GetInviteCompleted_Lcom_belrovo_android_api_GInvite_ZHandler ()
			{
				if (cb_inviteCompleted_Lcom_belrovo_android_api_GInvite_Z == null)
					cb_inviteCompleted_Lcom_belrovo_android_api_GInvite_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_InviteCompleted_Lcom_belrovo_android_api_GInvite_Z);
				return cb_inviteCompleted_Lcom_belrovo_android_api_GInvite_Z;
			}

			/// <summary>
			/// The boolean arrives already marshalled, so only the invite reference needs a managed
			/// peer.
			/// </summary>
			static void n_InviteCompleted_Lcom_belrovo_android_api_GInvite_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::com.belrovo.android.api.GInvite? p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.InviteCompleted (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_inviteCompleted_Lcom_belrovo_android_api_GInvite_Z;
			public unsafe void InviteCompleted (global::com.belrovo.android.api.GInvite? p0, bool p1)
			{
				if (id_inviteCompleted_Lcom_belrovo_android_api_GInvite_Z == IntPtr.Zero)
					id_inviteCompleted_Lcom_belrovo_android_api_GInvite_Z = JNIEnv.GetMethodID (class_ref, "inviteCompleted", "(Lcom/belrovo/android/api/GInvite;Z)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean is placed directly into the argument slot, with no reference to
				// manage.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_inviteCompleted_Lcom_belrovo_android_api_GInvite_Z, __args);
			}

			static Delegate? cb_sharingStatus_Z;
#pragma warning disable 0169
			static Delegate GetSharingStatus_ZHandler ()
			{
				if (cb_sharingStatus_Z == null)
					cb_sharingStatus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SharingStatus_Z);
				return cb_sharingStatus_Z;
			}

			/// <summary>
			/// The only argument is a boolean, so only the target object has to be resolved.
			/// </summary>
			static void n_SharingStatus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.GroupCreator.IGGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SharingStatus (p0);
			}
#pragma warning restore 0169

			IntPtr id_sharingStatus_Z;
			public unsafe void SharingStatus (bool p0)
			{
				if (id_sharingStatus_Z == IntPtr.Zero)
					id_sharingStatus_Z = JNIEnv.GetMethodID (class_ref, "sharingStatus", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_sharingStatus_Z, __args);
			}

		}
	}
}
