/*
 * Binds the Java BroadcastReceiver subclass com/belrovo/android/hal/ProximityReceiver so managed
 * code can create it, call its onReceive and override it. When Java calls onReceive, the runtime
 * fetches the callback through the handler named in OnReceive's Register attribute. That callback
 * unwraps the JNI handles into managed objects and dispatches to the managed OnReceive. The
 * managed OnReceive forwards to the Java method through _members, and PropagateGeofence forwards
 * an intent and a GBelrovo to a Java static method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace com.belrovo.android.hal
{
	[Register ("com/belrovo/android/hal/ProximityReceiver", DoNotGenerateAcw = true)]
	public class ProximityReceiver : global::Android.Content.BroadcastReceiver
	{
		/// <summary>
		/// Each constant mirrors the Java static field named in its Register attribute.
		/// </summary>
		[Register ("ACTION_APP_REGION")]
		public const string ActionAppRegion = "com.belrovo.android.app.proximity.REGION";
		
		[Register ("ACTION_HAL_REGION")]
		public const string ActionHalRegion = "com.belrovo.android.hal.proximity.REGION";
		
		[Register ("EXTRA_REGION_ID")]
		public const string ExtraRegionId = "region_id";
		
		[Register ("EXTRA_TRANSITION")]
		public const string ExtraTransition = "transition";

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/ProximityReceiver", typeof (ProximityReceiver));

		/// <summary>
		/// Cached callback delegate; being held in a static field keeps it reachable for as long as
		/// Java may call it.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ProximityReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ProximityReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			// Built lazily on first request; JNINativeWrapper.CreateDelegate wraps the callback so
			// managed exceptions are marshaled instead of escaping raw into JNI.
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnReceive_Landroid_content_Context_Landroid_content_Intent_));
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java owns the handles passed in for the duration of the call, so each is wrapped with
		/// DoNotTransfer; looking up the existing receiver peer means a managed override of
		/// OnReceive is the one that runs.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var receiver = global::Java.Lang.Object.GetObject<ProximityReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			receiver.OnReceive (context, intent);
		}

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			// Null arguments are sent as null Java references rather than throwing here.
			args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, args);
		}

		[Register ("propagateGeofence", "(Landroid/content/Intent;Lcom/belrovo/android/api/GBelrovo;)V", "")]
		public static unsafe void PropagateGeofence (global::Android.Content.Intent p0, global::com.belrovo.android.api.GBelrovo p1)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// The cast through object to Java.Lang.Object reaches the handle; if p1's runtime type
			// does not derive from Java.Lang.Object, this throws InvalidCastException.
			args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod ("propagateGeofence.(Landroid/content/Intent;Lcom/belrovo/android/api/GBelrovo;)V", args);
		}
	}
}
