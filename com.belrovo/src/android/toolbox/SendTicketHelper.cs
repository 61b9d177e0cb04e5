/*
 * Binds the Java class com.belrovo.android.toolbox.SendTicketHelper and its nested GListener
 * interface, so managed code can call into Java and Java can call back into managed code. Calls
 * out go through the shared _members table. Send marshals its four arguments into a stack array
 * and invokes the static Java send, and EventsOccurred does the same for the instance method.
 * Calls in arrive at the static n_ methods, which the runtime reaches through the Get...Handler
 * methods named in the Register attributes; they wrap the raw handles without taking ownership and
 * forward to the managed method. IGListenerInvoker lets managed code drive a Java object that
 * implements GListener through IGListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.toolbox
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='SendTicketHelper']"
	[global::Android.Runtime.Register ("com/belrovo/android/toolbox/SendTicketHelper", DoNotGenerateAcw=true)]
	public class SendTicketHelper : global::Java.Lang.Object, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon {

		/// <summary>
		/// Cached delegate for Java-to-managed eventsOccurred calls; it is created on the first
		/// request and reused for every later one.
		/// </summary>
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in EventsOccurred's Register attribute, so the runtime calls it
		/// when registering the native method. JNINativeWrapper.CreateDelegate wraps
		/// n_EventsOccurred so that managed exceptions are marshalled across the JNI boundary.
		/// </summary>
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// Entry point Java uses for eventsOccurred. The first two pointers are the JNI environment
		/// and the Java receiver; the rest match the Java signature (GBelrovo, int, int, Object).
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_belrovo, int listener, int events, IntPtr native_obj)
		{
			// DoNotTransfer leaves each JNI reference with the Java frame that made the call, and
			// a zero handle yields a null managed argument.
			global::com.belrovo.android.toolbox.SendTicketHelper __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.SendTicketHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo belrovo = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_belrovo, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so an override in a managed subclass receives the event.
			__this.EventsOccurred (belrovo, listener, events, obj);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of the Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SendTicketHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='SendTicketHelper']/method[@name='eventsOccurred' and count(parameter)=4 and parameter[1][@type='com.belrovo.android.api.GBelrovo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
		[Register ("eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V", "GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler")]
		public virtual unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo belrovo, int listener, int events, global::Java.Lang.Object obj)
		{
			// JNI name plus signature that the peer members use to look up and cache the method
			// ID: GBelrovo, two ints and an Object, returning void.
			const string __id = "eventsOccurred.(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null managed argument becomes IntPtr.Zero, which Java sees as null. The cast to
			// Java.Lang.Object throws InvalidCastException for a GBelrovo implementation that does
			// not derive from it.
			__args [0] = new JniArgumentValue ((belrovo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) belrovo).Handle);
			__args [1] = new JniArgumentValue (listener);
			__args [2] = new JniArgumentValue (events);
			__args [3] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// Invokes the Java eventsOccurred on this object's peer with the four marshalled
			// arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Per-class table holding the Java class reference and cached method IDs. Every class_ref,
		/// Threshold, JniPeerMembers and Invoke use in this class reads from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/toolbox/SendTicketHelper", typeof (SendTicketHelper));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='SendTicketHelper']/method[@name='send' and count(parameter)=4 and parameter[1][@type='com.belrovo.android.api.GBelrovo'] and parameter[2][@type='SendTicketHelper.GListener'] and parameter[3][@type='com.belrovo.android.api.GTicket'] and parameter[4][@type='long']]"
		[Register ("send", "(Lcom/belrovo/android/api/GBelrovo;Lcom/belrovo/android/toolbox/SendTicketHelper$GListener;Lcom/belrovo/android/api/GTicket;J)V", "")]
		public static unsafe void Send (global::com.belrovo.android.api.GBelrovo belrovo, global::com.belrovo.android.toolbox.SendTicketHelper.IGListener listener, global::com.belrovo.android.api.GTicket ticket, long locationTimeoutMillis)
		{
			// The trailing J in the signature carries locationTimeoutMillis as a Java long. The
			// empty connector in the Register attribute means no Java-to-managed callback is tied
			// to this static method.
			const string __id = "send.(Lcom/belrovo/android/api/GBelrovo;Lcom/belrovo/android/toolbox/SendTicketHelper$GListener;Lcom/belrovo/android/api/GTicket;J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((belrovo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) belrovo).Handle);
			// A managed IGListener must derive from Java.Lang.Object to have a Java handle; any
			// other implementation fails this cast with InvalidCastException. A null listener
			// reaches Java as null.
			__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			__args [2] = new JniArgumentValue ((ticket == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ticket).Handle);
			__args [3] = new JniArgumentValue (locationTimeoutMillis);
			// Static call: there is no receiver, only the class held in _members.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Managed wrapper around a Java object that implements GListener, used when such an object
		/// must be seen as IGListener in managed code. Each interface call on it is forwarded to
		/// the Java method of the same name.
		/// </summary>
		[global::Android.Runtime.Register ("com/belrovo/android/toolbox/SendTicketHelper$GListener", DoNotGenerateAcw=true)]
		internal class IGListenerInvoker : global::Java.Lang.Object, global::com.belrovo.android.toolbox.SendTicketHelper.IGListener, global::com.belrovo.android.core.GCommon {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class. It is owned by this
			/// instance, released in Dispose, and used for every method ID lookup.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the GListener interface itself, used only to check instances in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the concrete runtime class of the wrapped object rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a raw handle as IGListener through the runtime's peer lookup; transfer decides
			/// whether the reference is taken over.
			/// </summary>
			public static global::com.belrovo.android.toolbox.SendTicketHelper.IGListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.SendTicketHelper.IGListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, so a handle to an object that is not a
			/// GListener is rejected with InvalidCastException naming its actual class before any
			/// wrapper state is set.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.toolbox.SendTicketHelper.GListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The guard keeps a second Dispose from deleting the same global reference twice,
				// and zeroing marks it as released.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference that lives as long as this wrapper,
				// and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for Java-to-managed inviteFailed calls, built on first use by
			/// GetInviteFailedHandler, which the IGListener Register attribute names as its
			/// connector.
			/// </summary>
			static Delegate cb_inviteFailed;
#pragma warning disable 0169
			static Delegate GetInviteFailedHandler ()
			{
				if (cb_inviteFailed == null)
					cb_inviteFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InviteFailed);
				return cb_inviteFailed;
			}

			/// <summary>
			/// Resolves the Java receiver to its managed IGListener implementation and forwards the
			/// call.
			/// </summary>
			static void n_InviteFailed (IntPtr jnienv, IntPtr native__this)
			{
				global::com.belrovo.android.toolbox.SendTicketHelper.IGListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.SendTicketHelper.IGListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.InviteFailed ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache, filled on the first call and kept per wrapper because it comes from
			/// this instance's class_ref.
			/// </summary>
			IntPtr id_inviteFailed;
			public void InviteFailed ()
			{
				if (id_inviteFailed == IntPtr.Zero)
					id_inviteFailed = JNIEnv.GetMethodID (class_ref, "inviteFailed", "()V");
				JNIEnv.CallVoidMethod (Handle, id_inviteFailed);
			}

			static Delegate cb_inviteReady_Lcom_belrovo_android_api_GInvite_;
#pragma warning disable 0169
			static Delegate GetInviteReady_Lcom_belrovo_android_api_GInvite_Handler ()
			{
				if (cb_inviteReady_Lcom_belrovo_android_api_GInvite_ == null)
					cb_inviteReady_Lcom_belrovo_android_api_GInvite_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InviteReady_Lcom_belrovo_android_api_GInvite_);
				return cb_inviteReady_Lcom_belrovo_android_api_GInvite_;
			}

			/// <summary>
			/// Forwards like n_InviteFailed, with the GInvite argument wrapped without taking
			/// ownership of its reference.
			/// </summary>
			static void n_InviteReady_Lcom_belrovo_android_api_GInvite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::com.belrovo.android.toolbox.SendTicketHelper.IGListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.SendTicketHelper.IGListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::com.belrovo.android.api.GInvite p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.InviteReady (p0);
			}
#pragma warning restore 0169

			IntPtr id_inviteReady_Lcom_belrovo_android_api_GInvite_;
			public unsafe void InviteReady (global::com.belrovo.android.api.GInvite p0)
			{
				if (id_inviteReady_Lcom_belrovo_android_api_GInvite_ == IntPtr.Zero)
					id_inviteReady_Lcom_belrovo_android_api_GInvite_ = JNIEnv.GetMethodID (class_ref, "inviteReady", "(Lcom/belrovo/android/api/GInvite;)V");
				// One-slot argument array on the stack; the JValue carries the GInvite's Java
				// handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_inviteReady_Lcom_belrovo_android_api_GInvite_, __args);
			}

			/// <summary>
			/// Delegate for locationFailed callbacks, created lazily like the other two.
			/// </summary>
			static Delegate cb_locationFailed;
#pragma warning disable 0169
			static Delegate GetLocationFailedHandler ()
			{
				if (cb_locationFailed == null)
					cb_locationFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LocationFailed);
				return cb_locationFailed;
			}

			static void n_LocationFailed (IntPtr jnienv, IntPtr native__this)
			{
				global::com.belrovo.android.toolbox.SendTicketHelper.IGListener __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.SendTicketHelper.IGListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LocationFailed ();
			}
#pragma warning restore 0169

			IntPtr id_locationFailed;
			/// <summary>
			/// Looks up the ID on the first call, then calls the Java locationFailed on the wrapped
			/// object.
			/// </summary>
			public void LocationFailed ()
			{
				if (id_locationFailed == IntPtr.Zero)
					id_locationFailed = JNIEnv.GetMethodID (class_ref, "locationFailed", "()V");
				JNIEnv.CallVoidMethod (Handle, id_locationFailed);
			}

			/// <summary>
			/// Peer members for the GListener interface; java_class_ref, JniPeerMembers and
			/// ThresholdType read from it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/toolbox/SendTicketHelper$GListener", typeof (IGListenerInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='SendTicketHelper']/interface[@name='GListener']"
		[Register ("com/belrovo/android/toolbox/SendTicketHelper$GListener", "", "com.belrovo.android.toolbox.SendTicketHelper/IGListenerInvoker")]
		public interface IGListener : global::com.belrovo.android.core.GCommon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='SendTicketHelper']/interface[@name='GListener']/method[@name='inviteFailed' and count(parameter)=0]"
			[Register ("inviteFailed", "()V", "GetInviteFailedHandler:com.belrovo.android.toolbox.SendTicketHelper/IGListenerInvoker, EnRouteApi.Android")]
			void InviteFailed ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='SendTicketHelper']/interface[@name='GListener']/method[@name='inviteReady' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GInvite']]"
			[Register ("inviteReady", "(Lcom/belrovo/android/api/GInvite;)V", "GetInviteReady_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.toolbox.SendTicketHelper/IGListenerInvoker, EnRouteApi.Android")]
			void InviteReady (global::com.belrovo.android.api.GInvite p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='SendTicketHelper']/interface[@name='GListener']/method[@name='locationFailed' and count(parameter)=0]"
			[Register ("locationFailed", "()V", "GetLocationFailedHandler:com.belrovo.android.toolbox.SendTicketHelper/IGListenerInvoker, EnRouteApi.Android")]
			void LocationFailed ();

		}
	}
}
