/*
 * Exposes a Java factory class to C#: each static method turns its managed arguments into a JNI
 * argument block, calls one static Java method by its exact name-and-signature key through the
 * shared _members table, and wraps the returned Java reference in a managed peer. Strings become
 * JNI local references before the call and are deleted in a finally block. Java objects pass the
 * Handle they already have, with null sent as a zero handle, and primitives go in by value. The
 * only shared state is the static _members table, which binds the Java class name to this managed
 * type. The constructors create or adopt the Java instance behind a subclass; the factory methods
 * need no instance.
 */
using System;

#pragma warning disable 1591

namespace com.belrovo.android.api {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java callable wrapper for this
	/// type, so the Java class named here must already exist; the managed type only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/BelrovoFactory", DoNotGenerateAcw=true)]
	public abstract class BelrovoFactory : global::Java.Lang.Object {
		/// <summary>
		/// Every member below goes through this table. It maps the Java class
		/// com/belrovo/android/api/BelrovoFactory to this managed type and looks up the constructor
		/// and static methods by the name-and-descriptor keys passed to it. A key that matches no
		/// Java member fails when that method is first called, not at compile time.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belrovo/android/api/BelrovoFactory", typeof (BelrovoFactory));

		/// <summary>
		/// Returning this type's table makes the base-class machinery look members up on the
		/// Belrovo factory class instead of on java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports this binding's managed type to the Java.Lang.Object base. It reads the same
		/// _members table as the class handle below, so the two always describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Gives the base class the Java class handle for this binding. It is the same handle that
		/// class_ref returns, both read from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the base class_ref with this class's own Java class handle. The handle is read
		/// from _members on each access rather than stored in a field.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Wraps a Java object that already exists: javaReference is its JNI reference, and
		/// transfer says whether this peer takes over that reference or leaves it with the caller.
		/// </summary>
		protected BelrovoFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java no-argument constructor ()V. The base call passes a zero handle with
		/// DoNotTransfer, so no Java object is bound when the body starts.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BelrovoFactory () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the base constructor already bound this peer to a Java
			// object, as when the Java side created the instance first. Creating another object
			// would give one managed peer two Java objects, so the body stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The runtime type, not BelrovoFactory, is passed so that a subclass gets a Java
			// instance of its own class. Because this class is abstract, this constructor only
			// ever runs as the base of a subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef lets the peer take over the local reference from
			// StartCreateInstance as its own handle, so no separate DeleteLocalRef is needed. The
			// handle must be set before FinishCreateInstance, which is given this peer.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes creation by running the ()V constructor step for the instance now bound to
			// this peer. Its descriptor must match the one given to StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Calls the static Java createAction with five arguments in descriptor order: String,
		/// String, GPrimitive, String, GPrimitive. Only the three strings need conversion and
		/// cleanup; the two GPrimitive objects already hold a Java handle.
		/// </summary>
		[global::Android.Runtime.Register ("createAction", "(Ljava/lang/String;Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GAction;", "")]
		public static unsafe global::com.belrovo.android.api.IGAction CreateAction (string p0, string p1, global::com.belrovo.android.core.GPrimitive? p2, string? p3, global::com.belrovo.android.core.GPrimitive? p4)
		{
			// Each NewString call creates a JNI local reference to a Java copy of the text, and a
			// null string becomes a Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			// Everything after the strings exist runs inside this try, so the finally releases all
			// three local references whether the Java call returns or throws.
			try {
				// The argument block lives on the stack only for this call. Its length, 5, must
				// equal the parameter count in the descriptor, and each slot index is the
				// parameter's position in the Java signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// A null GPrimitive is sent as a zero handle, which Java receives as null. A
				// non-null one passes the handle it already owns, so nothing needs freeing
				// afterwards.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// The key is the Java method name, a dot, then its full JNI descriptor. _members
				// uses it to find the static method, so changing either part without a matching
				// Java method breaks the lookup.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAction.(Ljava/lang/String;Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GAction;", __args);
				// GetObject takes over the returned local reference (TransferLocalRef) and hands
				// back a managed peer of the requested interface type. The trailing ! only
				// silences the nullable warning, so a Java null result still comes back as null.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGAction> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// JNI local references occupy a limited table, so each string reference made above
				// is deleted here on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Same pattern with six String parameters and nothing else, so six local references are
		/// made and six are deleted. The nullable return passes a Java null straight through.
		/// </summary>
		[global::Android.Runtime.Register ("createAddress", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GAddress;", "")]
		public static unsafe global::com.belrovo.android.api.IGAddress? CreateAddress (string? p0, string? p1, string? p2, string? p3, string? p4, string? p5)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewString (p5);
			try {
				// Slot i carries p(i). The six strings map one to one onto the six
				// Ljava/lang/String; entries of the descriptor, so reordering them changes which
				// Java parameter gets which text.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAddress.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GAddress;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGAddress> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// One String goes in and one GApiStatus peer comes out. The single local reference is
		/// freed in the finally whatever the call does.
		/// </summary>
		[global::Android.Runtime.Register ("createApiStatus", "(Ljava/lang/String;)Lcom/belrovo/android/api/GApiStatus;", "")]
		public static unsafe global::com.belrovo.android.api.IGApiStatus? CreateApiStatus (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createApiStatus.(Ljava/lang/String;)Lcom/belrovo/android/api/GApiStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGApiStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Descriptor (String, Z, GTicket, GTicket, GPrimitive): only the first argument needs a
		/// local reference, so the finally deletes just that one.
		/// </summary>
		[global::Android.Runtime.Register ("createArrivalTrigger", "(Ljava/lang/String;ZLcom/belrovo/android/api/GTicket;Lcom/belrovo/android/api/GTicket;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GArrivalTrigger;", "")]
		public static unsafe global::com.belrovo.android.api.IGArrivalTrigger CreateArrivalTrigger (string? p0, bool p1, global::com.belrovo.android.api.GTicket? p2, global::com.belrovo.android.api.GTicket? p3, global::com.belrovo.android.core.GPrimitive? p4)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The bool overload of JniArgumentValue fills the slot for the Z in the
				// descriptor.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// p2 and p3 are both GTicket, and Java tells them apart only by slot. Slot 2 is
				// the first GTicket parameter and slot 3 the second, so swapping them here would
				// still compile and still find the method.
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createArrivalTrigger.(Ljava/lang/String;ZLcom/belrovo/android/api/GTicket;Lcom/belrovo/android/api/GTicket;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GArrivalTrigger;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGArrivalTrigger> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two strings mean two local references. p0 is declared non-nullable and p1 nullable, but
		/// both go through the same NewString path.
		/// </summary>
		[global::Android.Runtime.Register ("createCard", "(Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GCard;", "")]
		public static unsafe global::com.belrovo.android.api.IGCard CreateCard (string p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCard.(Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GCard;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCard> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Takes only a Java object, so no local reference is created and no try/finally is needed.
		/// A null GInvite reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("createCardInvite", "(Lcom/belrovo/android/api/GInvite;)Lcom/belrovo/android/api/GCardInvite;", "")]
		public static unsafe global::com.belrovo.android.api.IGCardInvite CreateCardInvite (global::com.belrovo.android.api.GInvite? p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createCardInvite.(Lcom/belrovo/android/api/GInvite;)Lcom/belrovo/android/api/GCardInvite;", __args);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardInvite> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Converts one String for the Java call and returns the result as an IGCardObjectInvite
		/// peer, freeing the string reference in the finally.
		/// </summary>
		[global::Android.Runtime.Register ("createCardObjectInvite", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardObjectInvite;", "")]
		public static unsafe global::com.belrovo.android.api.IGCardObjectInvite CreateCardObjectInvite (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCardObjectInvite.(Ljava/lang/String;)Lcom/belrovo/android/api/GCardObjectInvite;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardObjectInvite> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Turns an IGPoi into a GCardObjectPoi peer through one static Java call with no strings
		/// to release.
		/// </summary>
		[global::Android.Runtime.Register ("createCardObjectPoi", "(Lcom/belrovo/android/api/GPoi;)Lcom/belrovo/android/api/GCardObjectPoi;", "")]
		public static unsafe global::com.belrovo.android.api.IGCardObjectPoi CreateCardObjectPoi (global::com.belrovo.android.api.IGPoi p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The IGPoi argument is cast to Java.Lang.Object to reach its Handle, so the object
			// passed must derive from Java.Lang.Object. Any other implementation throws
			// InvalidCastException before the Java call is made.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createCardObjectPoi.(Lcom/belrovo/android/api/GPoi;)Lcom/belrovo/android/api/GCardObjectPoi;", __args);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardObjectPoi> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("createCardTicketBuilder", "(I)Lcom/belrovo/android/api/GCardTicketBuilder;", "")]
		public static unsafe global::com.belrovo.android.api.IGCardTicketBuilder CreateCardTicketBuilder (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createCardTicketBuilder.(I)Lcom/belrovo/android/api/GCardTicketBuilder;", __args);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGCardTicketBuilder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The long p3 matches the J in the descriptor and goes in the last slot. For example,
		/// ("a", true, ticket, 60000) builds the block [string ref, true, ticket handle, 60000].
		/// </summary>
		[global::Android.Runtime.Register ("createChronoTrigger", "(Ljava/lang/String;ZLcom/belrovo/android/api/GTicket;J)Lcom/belrovo/android/api/GChronoTrigger;", "")]
		public static unsafe global::com.belrovo.android.api.IGChronoTrigger CreateChronoTrigger (string p0, bool p1, global::com.belrovo.android.api.GTicket? p2, long p3)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createChronoTrigger.(Ljava/lang/String;ZLcom/belrovo/android/api/GTicket;J)Lcom/belrovo/android/api/GChronoTrigger;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGChronoTrigger> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same shape as CreateArrivalTrigger except that slot 3 holds a GPlace instead of a second
		/// GTicket. The descriptor key must name GPlace there, or the lookup finds no method.
		/// </summary>
		[global::Android.Runtime.Register ("createDepartureTrigger", "(Ljava/lang/String;ZLcom/belrovo/android/api/GTicket;Lcom/belrovo/android/api/GPlace;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GDepartureTrigger;", "")]
		public static unsafe global::com.belrovo.android.api.IGDepartureTrigger CreateDepartureTrigger (string p0, bool p1, global::com.belrovo.android.api.GTicket? p2, global::com.belrovo.android.api.GPlace? p3, global::com.belrovo.android.core.GPrimitive? p4)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDepartureTrigger.(Ljava/lang/String;ZLcom/belrovo/android/api/GTicket;Lcom/belrovo/android/api/GPlace;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GDepartureTrigger;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGDepartureTrigger> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the concrete GPrimitive class rather than an interface, and GetObject still
		/// takes over the returned local reference. The account-profile methods below share this
		/// one-String-in, GPrimitive-out shape and differ only in the Java method name in the key.
		/// </summary>
		[global::Android.Runtime.Register ("createEmailAccountProfile", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive CreateEmailAccountProfile (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createEmailAccountProfile.(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Six slots in descriptor order (String, Z, GTicket, J, I, GTicket), where p3 is the long
		/// and p4 the int. For ("x", false, t1, 5000L, 3, t2) the block is [string ref, false, t1
		/// handle, 5000, 3, t2 handle]. Swapping p3 and p4 between slots would feed the wrong
		/// widths to J and I.
		/// </summary>
		[global::Android.Runtime.Register ("createEtaTrigger", "(Ljava/lang/String;ZLcom/belrovo/android/api/GTicket;JILcom/belrovo/android/api/GTicket;)Lcom/belrovo/android/api/GEtaTrigger;", "")]
		public static unsafe global::com.belrovo.android.api.IGEtaTrigger CreateEtaTrigger (string p0, bool p1, global::com.belrovo.android.api.GTicket? p2, long p3, int p4, global::com.belrovo.android.api.GTicket? p5)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// JniArgumentValue(long) fills the 64-bit J slot, and the next slot takes the
				// 32-bit int.
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createEtaTrigger.(Ljava/lang/String;ZLcom/belrovo/android/api/GTicket;JILcom/belrovo/android/api/GTicket;)Lcom/belrovo/android/api/GEtaTrigger;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEtaTrigger> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// p0 is nullable here, unlike most of the other account-profile methods. A null becomes a
		/// Java null argument.
		/// </summary>
		[global::Android.Runtime.Register ("createEvernoteAccountProfile", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive CreateEvernoteAccountProfile (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createEvernoteAccountProfile.(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Only the Java method name in the key differs from CreateEmailAccountProfile; the
		/// marshalling and cleanup are the same.
		/// </summary>
		[global::Android.Runtime.Register ("createFacebookAccountProfile", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive CreateFacebookAccountProfile (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createFacebookAccountProfile.(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("createGeoTrigger", "(Ljava/lang/String;ZLcom/belrovo/android/api/GTicket;Lcom/belrovo/android/core/GLatLng;DI)Lcom/belrovo/android/api/GGeoTrigger;", "")]
		public static unsafe global::com.belrovo.android.api.IGGeoTrigger CreateGeoTrigger (string p0, bool p1, global::com.belrovo.android.api.GTicket? p2, global::com.belrovo.android.core.IGLatLng? p3, double p4, int p5)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createGeoTrigger.(Ljava/lang/String;ZLcom/belrovo/android/api/GTicket;Lcom/belrovo/android/core/GLatLng;DI)Lcom/belrovo/android/api/GGeoTrigger;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The Java method name createBelrovo keeps its lower camel case as the managed name. The
		/// overload below differs only by one extra trailing String in the descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("createBelrovo", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GBelrovo;", "")]
		public static unsafe global::com.belrovo.android.api.GBelrovo createBelrovo (global::Android.Content.Context? p0, string p1, string? p2)
		{
			// The Context p0 is an object and needs no conversion, so only p1 and p2 get local
			// references.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null Context is sent to Java as null rather than rejected on the managed side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createBelrovo.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GBelrovo;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Same as the three-argument overload plus p3 as a fourth String. Three local references
		/// are made and all three are deleted in the finally.
		/// </summary>
		[global::Android.Runtime.Register ("createBelrovo", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GBelrovo;", "")]
		public static unsafe global::com.belrovo.android.api.GBelrovo createBelrovo (global::Android.Content.Context? p0, string p1, string? p2, string? p3)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createBelrovo.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GBelrovo;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// One String in and one GPrimitive out, marshalled the same way as the other
		/// account-profile factories.
		/// </summary>
		[global::Android.Runtime.Register ("createGoogleAccountProfile", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive CreateGoogleAccountProfile (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createGoogleAccountProfile.(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Marshalling is identical to CreateGoogleAccountProfile, so the two calls are told apart
		/// only by the method name in the key string.
		/// </summary>
		[global::Android.Runtime.Register ("createGoogleServerAuthorizationProfile", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive CreateGoogleServerAuthorizationProfile (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createGoogleServerAuthorizationProfile.(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The IGDrawable argument is reached through a cast to Java.Lang.Object, so its
		/// implementation must derive from that class. There are no local references to free.
		/// </summary>
		[global::Android.Runtime.Register ("createImage", "(Lcom/belrovo/android/core/GDrawable;)Lcom/belrovo/android/api/GImage;", "")]
		public static unsafe global::com.belrovo.android.api.IGImage CreateImage (global::com.belrovo.android.core.IGDrawable p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createImage.(Lcom/belrovo/android/core/GDrawable;)Lcom/belrovo/android/api/GImage;", __args);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGImage> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("createInvite", "(ILjava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;", "")]
		public static unsafe global::com.belrovo.android.api.GInvite createInvite (int p0, string p1, string? p2)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createInvite.(ILjava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// This overload adds p3 as a trailing String. Both overloads share the Java name
		/// createInvite and are told apart by their descriptors.
		/// </summary>
		[global::Android.Runtime.Register ("createInvite", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;", "")]
		public static unsafe global::com.belrovo.android.api.GInvite createInvite (int p0, string p1, string? p2, string? p3)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createInvite.(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Has no parameters, so null is passed in place of an argument block and there is nothing
		/// to release.
		/// </summary>
		[global::Android.Runtime.Register ("createPairingCodeProfile", "()Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive CreatePairingCodeProfile ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createPairingCodeProfile.()Lcom/belrovo/android/core/GPrimitive;", null);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Uses the same one-String marshalling as the other account-profile factories.
		/// </summary>
		[global::Android.Runtime.Register ("createPhoneAccountProfile", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive CreatePhoneAccountProfile (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPhoneAccountProfile.(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two doubles then a String: p0 and p1 fill the D slots by value, and only p2 becomes a
		/// local reference.
		/// </summary>
		[global::Android.Runtime.Register ("createPlace", "(DDLjava/lang/String;)Lcom/belrovo/android/api/GPlace;", "")]
		public static unsafe global::com.belrovo.android.api.GPlace createPlace (double p0, double p1, string? p2)
		{
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPlace.(DDLjava/lang/String;)Lcom/belrovo/android/api/GPlace;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GPlace> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// This parameterless overload passes null for the arguments. The overload below starts
		/// from an existing IGPoi instead.
		/// </summary>
		[global::Android.Runtime.Register ("createPoiBuilder", "()Lcom/belrovo/android/api/GPoiBuilder;", "")]
		public static unsafe global::com.belrovo.android.api.IGPoiBuilder CreatePoiBuilder ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createPoiBuilder.()Lcom/belrovo/android/api/GPoiBuilder;", null);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGPoiBuilder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A null IGPoi is passed as a Java null and still reaches this same Java overload, because
		/// the descriptor, not the argument value, selects the method.
		/// </summary>
		[global::Android.Runtime.Register ("createPoiBuilder", "(Lcom/belrovo/android/api/GPoi;)Lcom/belrovo/android/api/GPoiBuilder;", "")]
		public static unsafe global::com.belrovo.android.api.IGPoiBuilder CreatePoiBuilder (global::com.belrovo.android.api.IGPoi? p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createPoiBuilder.(Lcom/belrovo/android/api/GPoi;)Lcom/belrovo/android/api/GPoiBuilder;", __args);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGPoiBuilder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns a GInvite like createInvite but from a single String, as the concrete GInvite
		/// peer.
		/// </summary>
		[global::Android.Runtime.Register ("createPublicInvite", "(Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;", "")]
		public static unsafe global::com.belrovo.android.api.GInvite CreatePublicInvite (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPublicInvite.(Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GInvite> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Descriptor (String, J, Z, Z, GAction): p2 and p3 are two booleans in adjacent slots, so
		/// their order in the block must follow the Java parameter order exactly.
		/// </summary>
		[global::Android.Runtime.Register ("createRemoteEtaTrigger", "(Ljava/lang/String;JZZLcom/belrovo/android/api/GAction;)Lcom/belrovo/android/api/GRemoteTrigger;", "")]
		public static unsafe global::com.belrovo.android.api.IGRemoteTrigger CreateRemoteEtaTrigger (string p0, long p1, bool p2, bool p3, global::com.belrovo.android.api.IGAction? p4)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				// An IGAction returned by CreateAction fits here, and its handle goes in slot 4.
				__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createRemoteEtaTrigger.(Ljava/lang/String;JZZLcom/belrovo/android/api/GAction;)Lcom/belrovo/android/api/GRemoteTrigger;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGRemoteTrigger> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the same IGGeoTrigger type as CreateGeoTrigger but calls a different Java
		/// method. Its descriptor is (String, GLatLng, D, Z, Z, GAction) and has no GTicket.
		/// </summary>
		[global::Android.Runtime.Register ("createRemoteGeoTrigger", "(Ljava/lang/String;Lcom/belrovo/android/core/GLatLng;DZZLcom/belrovo/android/api/GAction;)Lcom/belrovo/android/api/GGeoTrigger;", "")]
		public static unsafe global::com.belrovo.android.api.IGGeoTrigger CreateRemoteGeoTrigger (string p0, global::com.belrovo.android.core.IGLatLng? p1, double p2, bool p3, bool p4, global::com.belrovo.android.api.IGAction? p5)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createRemoteGeoTrigger.(Ljava/lang/String;Lcom/belrovo/android/core/GLatLng;DZZLcom/belrovo/android/api/GAction;)Lcom/belrovo/android/api/GGeoTrigger;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGGeoTrigger> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Takes two object arguments only, so there are no local references and no try/finally. A
		/// GTicket and a GInvite, such as those from createTicket and createInvite, go in as their
		/// handles, and a GTicket peer comes back.
		/// </summary>
		[global::Android.Runtime.Register ("createRequest", "(Lcom/belrovo/android/api/GTicket;Lcom/belrovo/android/api/GInvite;)Lcom/belrovo/android/api/GTicket;", "")]
		public static unsafe global::com.belrovo.android.api.GTicket CreateRequest (global::com.belrovo.android.api.GTicket? p0, global::com.belrovo.android.api.GInvite? p1)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createRequest.(Lcom/belrovo/android/api/GTicket;Lcom/belrovo/android/api/GInvite;)Lcom/belrovo/android/api/GTicket;", __args);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The long p0 comes first, then the String and a GPlace such as one from createPlace. Only
		/// p1 needs a local reference.
		/// </summary>
		[global::Android.Runtime.Register ("createTicket", "(JLjava/lang/String;Lcom/belrovo/android/api/GPlace;)Lcom/belrovo/android/api/GTicket;", "")]
		public static unsafe global::com.belrovo.android.api.GTicket createTicket (long p0, string p1, global::com.belrovo.android.api.GPlace? p2)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTicket.(JLjava/lang/String;Lcom/belrovo/android/api/GPlace;)Lcom/belrovo/android/api/GTicket;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// A parameterless static call. The builder peer is wrapped from the returned local
		/// reference, with nothing else to clean up.
		/// </summary>
		[global::Android.Runtime.Register ("createTrackBuilder", "()Lcom/belrovo/android/api/GTrackBuilder;", "")]
		public static unsafe global::com.belrovo.android.api.IGTrackBuilder CreateTrackBuilder ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createTrackBuilder.()Lcom/belrovo/android/api/GTrackBuilder;", null);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGTrackBuilder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The largest account-profile factory: it makes four string local references before the
		/// try and deletes all four in the finally, in the same order.
		/// </summary>
		[global::Android.Runtime.Register ("createTwitterAccountProfile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive CreateTwitterAccountProfile (string? p0, string? p1, string? p2, string? p3)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTwitterAccountProfile.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", __args);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
