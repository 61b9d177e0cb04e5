/*
 * Exposes a Java Android service class to managed code, forwarding each member through the shared
 * _members table to a Java method or field keyed by its name plus JNI signature. Arguments become
 * JNI handles, and returned handles are wrapped in managed peers. The settings calls
 * (enable/are-enabled pairs, time synchronization) and the intent factories are static and keep no
 * managed state; only the callback delegate is cached here. OnBind runs in both directions:
 * managed callers reach the Java method, and when Java calls onBind on a managed subclass, the
 * registered handler routes it back into the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace com.belrovo.android.hal {
	/// <summary>
	/// Managed peer for the Java BelrovoService class; DoNotGenerateAcw means no Java callable
	/// wrapper is generated, so the Java class must already exist in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/hal/BelrovoService", DoNotGenerateAcw=true)]
	public class BelrovoService : global::Android.App.Service {
		/// <summary>
		/// Each constant's Register name ties it to a Java static field, but as a C# const its
		/// value is copied into callers at their compile time, so callers must be rebuilt if the
		/// value here changes.
		/// </summary>
		[global::Android.Runtime.Register ("CARD_MESSAGE_ACTION")]
		public const string CardMessageAction = "com.belrovo.android.CARD_MESSAGE";

		[global::Android.Runtime.Register ("INTENT_NOTIFICATION")]
		public const string IntentNotification = "com.belrovo.android.hal.service.NOTIFICATION";

		[global::Android.Runtime.Register ("INTENT_STARTED")]
		public const string IntentStarted = "com.belrovo.android.hal.service.STARTED";

		[global::Android.Runtime.Register ("REQUEST_ACTION")]
		public const string RequestAction = "com.belrovo.android.belrovo.REQUEST_RESPONSE";

		/// <summary>
		/// Has no managed backing field: every get and set goes straight to the Java static field,
		/// so two gets may return different wrappers if Java code reassigns the field in between.
		/// </summary>
		[global::Android.Runtime.Register ("_service")]
		public static global::com.belrovo.android.hal.BelrovoService Service {
			get {
				// TransferLocalRef hands the local reference returned by GetObjectValue to the
				// wrapper, which releases it; a null Java field yields a zero handle and a null
				// result.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.BelrovoService> (_members.StaticFields.GetObjectValue ("_service.Lcom/belrovo/android/hal/BelrovoService;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh local reference is made for the value, zero for null, which stores Java
				// null; the finally deletes it even if SetValue throws, so repeated sets don't
				// pile up local references, while the Java field keeps its own reference to the
				// object.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("_service.Lcom/belrovo/android/hal/BelrovoService;", new JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Hides the inherited member of the same name so lookups through this type get this Java
		/// class rather than the base service class.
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
		/// ThresholdClass and ThresholdType tell the base peer machinery which Java class and
		/// managed type this wrapper stands for, so it can detect when an instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected BelrovoService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/constructor[@name='BelrovoService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BelrovoService ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object came first and this managed peer is
			// being built for it, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass get an instance of
			// its own Java class; the handle is attached before FinishCreateInstance so this peer
			// is registered before that step completes construction.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached once and reused; the third Register argument on OnBind names the getter below,
		/// which the runtime calls when registering a managed override of onBind.
		/// </summary>
		static Delegate cb_onBind_Landroid_content_Intent_;
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point for Java calls: DoNotTransfer because both references belong to the JNI call
		/// and must not be released here; the returned binder goes back as a new local reference,
		/// or zero for null.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.hal.BelrovoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Intent is passed as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The virtual invoke calls onBind virtually only when this object is exactly
			// BelrovoService; for a managed subclass it calls Java's implementation nonvirtually,
			// so base.OnBind from an override does not loop back into the override.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("onBind.(Landroid/content/Intent;)Landroid/os/IBinder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public static unsafe bool IsTimeSynchronizationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='isTimeSynchronizationEnabled' and count(parameter)=0]"
			[Register ("isTimeSynchronizationEnabled", "()Z", "GetIsTimeSynchronizationEnabledHandler")]
			get {
				// Passing null for the argument pointer is how a parameterless Java static method
				// is called.
				return _members.StaticMethods.InvokeBooleanMethod ("isTimeSynchronizationEnabled.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='anyActiveBelrovos' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("anyActiveBelrovos", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool AnyActiveBelrovos (global::Android.Content.Context p0)
		{
			// Same pattern as the other Context-taking statics: one stack-allocated argument slot
			// holding the Context handle, or zero for null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("anyActiveBelrovos.(Landroid/content/Context;)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='areBelrovoNotificationsEnabled' and count(parameter)=0]"
		[Register ("areBelrovoNotificationsEnabled", "()Z", "")]
		public static unsafe bool AreBelrovoNotificationsEnabled ()
		{
			// Each are-enabled getter reads a setting held on the Java side; nothing here caches
			// the answer, so every call crosses JNI.
			return _members.StaticMethods.InvokeBooleanMethod ("areBelrovoNotificationsEnabled.()Z", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='areOngoingNotificationsEnabledInForeground' and count(parameter)=0]"
		[Register ("areOngoingNotificationsEnabledInForeground", "()Z", "")]
		public static unsafe bool AreOngoingNotificationsEnabledInForeground ()
		{
			return _members.StaticMethods.InvokeBooleanMethod ("areOngoingNotificationsEnabledInForeground.()Z", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='areXoaNotificationsEnabled' and count(parameter)=0]"
		[Register ("areXoaNotificationsEnabled", "()Z", "")]
		public static unsafe bool AreXoaNotificationsEnabled ()
		{
			return _members.StaticMethods.InvokeBooleanMethod ("areXoaNotificationsEnabled.()Z", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='enableBelrovoNotifications' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableBelrovoNotifications", "(Z)V", "")]
		public static unsafe void EnableBelrovoNotifications (bool p0)
		{
			// The bool is stored as a Java boolean argument; the matching getter reflects the
			// change only as far as the Java side applies it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("enableBelrovoNotifications.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='enableOngoingNotificationsInForeground' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableOngoingNotificationsInForeground", "(Z)V", "")]
		public static unsafe void EnableOngoingNotificationsInForeground (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("enableOngoingNotificationsInForeground.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='enableTimeSynchronization' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableTimeSynchronization", "(Z)V", "")]
		public static unsafe void EnableTimeSynchronization (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("enableTimeSynchronization.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='enableXoaNotifications' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableXoaNotifications", "(Z)V", "")]
		public static unsafe void EnableXoaNotifications (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("enableXoaNotifications.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='getNotificationIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getNotificationIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetNotificationIntent (global::Android.Content.Context p0)
		{
			// The returned Intent is a new managed wrapper that owns the local reference; a null
			// Java result gives null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getNotificationIntent.(Landroid/content/Context;)Landroid/content/Intent;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='getServiceCardMessageIntent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("getServiceCardMessageIntent", "(Landroid/content/Context;Ljava/lang/String;I)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetServiceCardMessageIntent (global::Android.Content.Context p0, string p1, int p2)
		{
			// The managed string is copied into a new Java string, zero for a null p1, which must
			// be released after the call.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// p2 is passed as a Java int with no range check here.
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getServiceCardMessageIntent.(Landroid/content/Context;Ljava/lang/String;I)Landroid/content/Intent;", __args);
				// The Intent is wrapped before the finally runs, so deleting the string reference
				// cannot affect the returned object.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java method throws, so the string's local reference is never
				// left behind.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='getServiceNotificationIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getServiceNotificationIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetServiceNotificationIntent (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getServiceNotificationIntent.(Landroid/content/Context;)Landroid/content/Intent;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='getStartedIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getStartedIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetStartedIntent (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getStartedIntent.(Landroid/content/Context;)Landroid/content/Intent;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/class[@name='BelrovoService']/method[@name='initializeNotifications' and count(parameter)=0]"
		[Register ("initializeNotifications", "()V", "")]
		public static unsafe void InitializeNotifications ()
		{
			// Nothing is returned; callers cannot tell from here whether initialization already
			// happened.
			_members.StaticMethods.InvokeVoidMethod ("initializeNotifications.()V", null);
		}

		/// <summary>
		/// Sole lookup table for this class: it caches the JNI class and the member IDs found by
		/// the "name.signature" keys above, so a key that doesn't match the Java library fails only
		/// when that member is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/BelrovoService", typeof (BelrovoService));
	}
}
#pragma warning restore 1591
