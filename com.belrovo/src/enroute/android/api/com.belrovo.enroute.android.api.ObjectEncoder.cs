/*
 * Exposes a Java class's static encoding methods to C#, each turning an agent, ticket, list,
 * string, number or other value into a GPrimitive. Every method follows the same path. It converts
 * each managed argument into a JniArgumentValue: a Java reference handle, a new JNI string, or a
 * raw bool, double or long. It then calls the Java static method named by a JNI
 * name-and-descriptor string through the shared _members table, and wraps the returned local
 * reference as a managed GPrimitive. All members resolve the Java class, method IDs and managed
 * type through that one static _members field. The public constructor also creates a Java
 * instance, though no encoding method uses one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.enroute.android.api {
	
	/// <summary>
	/// The Register attribute binds this managed type to the Java class path, and
	/// DoNotGenerateAcw=true keeps the build from emitting a Java callable wrapper for it, so the
	/// Java class itself must be present at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/ObjectEncoder", DoNotGenerateAcw=true)]
	public class ObjectEncoder : global::Java.Lang.Object, global::com.belrovo.android.core.GCommon {
		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the inherited
		/// member of the same name, so code reaching it through this type gets this class's handle
		/// rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own peer member table, so inherited Java.Lang.Object
		/// machinery resolves members against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class handle and
		/// the managed type reported to the runtime always describe the same pair registered in the
		/// _members initializer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller, and no Java
		/// constructor runs on this path.
		/// </summary>
		protected ObjectEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/constructor[@name='ObjectEncoder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ObjectEncoder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the no-argument Java constructor; it must match the Java side
			// exactly or the constructor lookup fails when the instance is created.
			const string __id = "()V";

			// A nonzero handle means a Java instance is already attached to this wrapper, so the
			// early return keeps that one instead of allocating a second Java object for the same
			// managed object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(ObjectEncoder) lets a managed subclass request its own
			// Java type; the null means the constructor takes no arguments.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes ownership of the new local reference here, so it must not also be
			// deleted by hand.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object, which needs the handle set just
			// above; the start, set and finish calls must keep this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseAgent' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GAgent']]"
		[global::Android.Runtime.Register ("parseAgent", "(Lcom/belrovo/enroute/android/api/GAgent;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseAgent (global::com.belrovo.enroute.android.api.GAgent obj)
		{
			// The id joins the Java method name and its JNI descriptor with a dot, and _members
			// resolves the static method by this exact key, so both parts must match the Java
			// declaration character for character.
			const string __id = "parseAgent.(Lcom/belrovo/enroute/android/api/GAgent;)Lcom/belrovo/android/core/GPrimitive;";
			// stackalloc puts the single argument slot on the stack, which is why the method is
			// marked unsafe; the pointer is valid only for the duration of this call.
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// A null agent becomes IntPtr.Zero, which Java receives as a null reference; a
			// non-null GAgent passes its own handle.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// InvokeObjectMethod calls the Java static method and returns a JniObjectReference
			// holding a local reference to the result.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			// TransferLocalRef makes the returned wrapper responsible for that local reference; a
			// zero handle, as when the Java method returns null, comes back as a null GPrimitive.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseArray' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GArray']]"
		[global::Android.Runtime.Register ("parseArray", "(Lcom/belrovo/android/core/GArray;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseArray (global::com.belrovo.android.core.GArray val)
		{
			const string __id = "parseArray.(Lcom/belrovo/android/core/GArray;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// Same null rule as the other encoders: a null array reaches Java as null, and what
			// happens then is decided entirely by the Java method.
			__a [0] = new JniArgumentValue (val == null ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseCardMessage' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GCardMessage']]"
		[global::Android.Runtime.Register ("parseCardMessage", "(Lcom/belrovo/android/api/GCardMessage;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseCardMessage (global::com.belrovo.android.api.GCardMessage obj)
		{
			const string __id = "parseCardMessage.(Lcom/belrovo/android/api/GCardMessage;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// The descriptor places GCardMessage in a different package from this class; only the
			// handle crosses over, so the package path in the id is what must stay correct.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseGlobalConfig' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GGlobalConfig']]"
		[global::Android.Runtime.Register ("parseGlobalConfig", "(Lcom/belrovo/enroute/android/api/GGlobalConfig;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseGlobalConfig (global::com.belrovo.enroute.android.api.IGGlobalConfig obj)
		{
			const string __id = "parseGlobalConfig.(Lcom/belrovo/enroute/android/api/GGlobalConfig;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// The parameter is the IGGlobalConfig interface while the descriptor expects a
			// GGlobalConfig object, so the cast to Java.Lang.Object throws InvalidCastException
			// for any implementation that is not backed by a Java object.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseInvite' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GInvite']]"
		[global::Android.Runtime.Register ("parseInvite", "(Lcom/belrovo/android/api/GInvite;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseInvite (global::com.belrovo.android.api.GInvite obj)
		{
			const string __id = "parseInvite.(Lcom/belrovo/android/api/GInvite;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// Nothing here catches errors: an exception thrown by the Java encoder is raised on
			// the managed side from this call, and no result wrapper is created.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseLatLng' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GLatLng']]"
		[global::Android.Runtime.Register ("parseLatLng", "(Lcom/belrovo/android/core/GLatLng;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseLatLng (global::com.belrovo.android.core.IGLatLng obj)
		{
			const string __id = "parseLatLng.(Lcom/belrovo/android/core/GLatLng;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// Takes the IGLatLng interface, so as with the other interface-typed encoders, the
			// argument must be a Java.Lang.Object for the cast to succeed.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseList' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GList']]"
		[global::Android.Runtime.Register ("parseList", "(Lcom/belrovo/android/core/GList;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseList (global::com.belrovo.android.core.IGList val)
		{
			// The descriptor names the GList class while the C# parameter is the IGList interface;
			// Java receives whatever object the handle refers to, and a mismatched type would fail
			// on the Java side, not here.
			const string __id = "parseList.(Lcom/belrovo/android/core/GList;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (val == null ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseLocation' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GLocation']]"
		[global::Android.Runtime.Register ("parseLocation", "(Lcom/belrovo/android/core/GLocation;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseLocation (global::com.belrovo.android.core.IGLocation obj)
		{
			const string __id = "parseLocation.(Lcom/belrovo/android/core/GLocation;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// A null location is sent as a Java null before any cast, so the cast is reached only
			// for non-null arguments.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseLong' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[global::Android.Runtime.Register ("parseLong", "(Ljava/lang/Long;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseLong (global::Java.Lang.Long val)
		{
			const string __id = "parseLong.(Ljava/lang/Long;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// val is a boxed Java.Lang.Long, not a C# long, so null is allowed: ParseLong(null)
			// reaches Java as a null Long, whereas ValueToPrimitive(0L) always sends the number 0.
			__a [0] = new JniArgumentValue (val == null ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseOperation' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GOperation']]"
		[global::Android.Runtime.Register ("parseOperation", "(Lcom/belrovo/enroute/android/api/GOperation;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseOperation (global::com.belrovo.enroute.android.api.GOperation obj)
		{
			const string __id = "parseOperation.(Lcom/belrovo/enroute/android/api/GOperation;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// One reference argument, one reference result, with the same null mapping and
			// ownership rules as the other single-argument encoders.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseOrgConfig' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GOrgConfig']]"
		[global::Android.Runtime.Register ("parseOrgConfig", "(Lcom/belrovo/enroute/android/api/GOrgConfig;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseOrgConfig (global::com.belrovo.enroute.android.api.IGOrgConfig obj)
		{
			const string __id = "parseOrgConfig.(Lcom/belrovo/enroute/android/api/GOrgConfig;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// Interface-typed parameter again: the cast to Java.Lang.Object is the only check made
			// before the handle is passed.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseOrganization' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GOrganization']]"
		[global::Android.Runtime.Register ("parseOrganization", "(Lcom/belrovo/enroute/android/api/GOrganization;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseOrganization (global::com.belrovo.enroute.android.api.GOrganization obj)
		{
			const string __id = "parseOrganization.(Lcom/belrovo/enroute/android/api/GOrganization;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// The handle is read at call time, so the wrapper passed in must still hold a live
			// Java object when this method runs.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parsePickup' and count(parameter)=2 and parameter[1][@type='com.belrovo.enroute.android.api.GPickup'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register ("parsePickup", "(Lcom/belrovo/enroute/android/api/GPickup;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParsePickup (global::com.belrovo.enroute.android.api.IGPickup obj, global::com.belrovo.android.core.GPrimitive config)
		{
			const string __id = "parsePickup.(Lcom/belrovo/enroute/android/api/GPickup;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;";
			// Two slots because the Java method takes the pickup and a config GPrimitive; slot
			// order must follow the descriptor, pickup first and config second.
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// config is mapped to IntPtr.Zero on its own, so either argument may be null
			// independently of the other.
			__a [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parsePlace' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GPlace']]"
		[global::Android.Runtime.Register ("parsePlace", "(Lcom/belrovo/android/api/GPlace;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParsePlace (global::com.belrovo.android.api.GPlace obj)
		{
			const string __id = "parsePlace.(Lcom/belrovo/android/api/GPlace;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// GPlace is passed by handle only, so the Java method sees the same Java object the
			// wrapper holds.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseSession' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GSession']]"
		[global::Android.Runtime.Register ("parseSession", "(Lcom/belrovo/enroute/android/api/GSession;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseSession (global::com.belrovo.enroute.android.api.IGSession obj)
		{
			const string __id = "parseSession.(Lcom/belrovo/enroute/android/api/GSession;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// Takes the IGSession interface; a managed-only implementation would fail at the cast
			// before any Java call is made.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseString", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseString (string val)
		{
			const string __id = "parseString.(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;";
			// A managed string has no Java handle, so a new Java string is created as a local
			// reference before the call.
			IntPtr native_val = global::Android.Runtime.JNIEnv.NewString (val);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				// The argument is the JNI string handle made above rather than a wrapper's Handle,
				// which is why this method alone must release its own argument.
				__a [0] = new JniArgumentValue (native_val);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally releases the string whether the Java call returns or throws;
				// without it each call would hold one extra local reference until the thread
				// returns to Java, and the local reference table has a fixed capacity.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_val);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseTask' and count(parameter)=2 and parameter[1][@type='com.belrovo.enroute.android.api.GTask'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register ("parseTask", "(Lcom/belrovo/enroute/android/api/GTask;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseTask (global::com.belrovo.enroute.android.api.GTask obj, global::com.belrovo.android.core.GPrimitive config)
		{
			// Same two-argument shape as parsePickup: the object first, the config GPrimitive
			// second, both passed as handles or IntPtr.Zero.
			const string __id = "parseTask.(Lcom/belrovo/enroute/android/api/GTask;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__a [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseTicket' and count(parameter)=2 and parameter[1][@type='com.belrovo.android.api.GTicket'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register ("parseTicket", "(Lcom/belrovo/android/api/GTicket;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseTicket (global::com.belrovo.android.api.GTicket obj, global::com.belrovo.android.core.GPrimitive config)
		{
			// parseTicket and parseTicketLight share an identical descriptor and differ only in
			// the Java method name, so swapping the two ids would silently call the other encoder.
			const string __id = "parseTicket.(Lcom/belrovo/android/api/GTicket;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__a [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseTicketLight' and count(parameter)=2 and parameter[1][@type='com.belrovo.android.api.GTicket'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register ("parseTicketLight", "(Lcom/belrovo/android/api/GTicket;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseTicketLight (global::com.belrovo.android.api.GTicket obj, global::com.belrovo.android.core.GPrimitive config)
		{
			// Takes the same ticket and config arguments as ParseTicket; only the method name in
			// this id selects the other Java method.
			const string __id = "parseTicketLight.(Lcom/belrovo/android/api/GTicket;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__a [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='parseTrack' and count(parameter)=2 and parameter[1][@type='com.belrovo.android.api.GTrack'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register ("parseTrack", "(Lcom/belrovo/android/api/GTrack;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ParseTrack (global::com.belrovo.android.api.IGTrack obj, global::com.belrovo.android.core.GPrimitive config)
		{
			const string __id = "parseTrack.(Lcom/belrovo/android/api/GTrack;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			// IGTrack is an interface, so the cast to Java.Lang.Object applies here too, while
			// config is already a concrete wrapper type.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__a [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='valueToPrimitive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("valueToPrimitive", "(Z)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ValueToPrimitive (bool val)
		{
			// All ValueToPrimitive overloads share the Java name valueToPrimitive and differ only
			// by descriptor; the id string is what selects the Java overload.
			const string __id = "valueToPrimitive.(Z)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// A bool is passed by value as a JNI boolean (Z); no reference is created, so nothing
			// needs releasing.
			__a [0] = new JniArgumentValue (val);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='valueToPrimitive' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("valueToPrimitive", "(D)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ValueToPrimitive (double val)
		{
			// C# overload resolution also routes float arguments here: ValueToPrimitive(1.5f)
			// widens to the double 1.5 and is sent with descriptor D.
			const string __id = "valueToPrimitive.(D)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (val);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='valueToPrimitive' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("valueToPrimitive", "(Ljava/lang/Object;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ValueToPrimitive (global::Java.Lang.Object obj)
		{
			const string __id = "valueToPrimitive.(Ljava/lang/Object;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// The Java overload is fixed by this descriptor, not by the runtime type, so a
			// Java.Lang.Long passed here goes to the Object form of valueToPrimitive rather than
			// to parseLong.
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='valueToPrimitive' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[global::Android.Runtime.Register ("valueToPrimitive", "(Ljava/lang/Object;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ValueToPrimitive (global::Java.Lang.Object obj, global::com.belrovo.android.core.GPrimitive config)
		{
			// Object plus config GPrimitive, the same argument layout as the pickup, task, ticket
			// and track encoders, with each argument null-mapped separately.
			const string __id = "valueToPrimitive.(Ljava/lang/Object;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__a [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='ObjectEncoder']/method[@name='valueToPrimitive' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("valueToPrimitive", "(J)Lcom/belrovo/android/core/GPrimitive;", "")]
		public static unsafe global::com.belrovo.android.core.GPrimitive ValueToPrimitive (long val)
		{
			const string __id = "valueToPrimitive.(J)Lcom/belrovo/android/core/GPrimitive;";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			// An int argument resolves to this overload rather than the double one, since int to
			// long is the better conversion: ValueToPrimitive(42) sends the 64-bit value 42 with
			// descriptor J.
			__a [0] = new JniArgumentValue (val);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Single table for the whole class, built from the JNI class path and mapped to
		/// ObjectEncoder. It is initialized before any static member above first uses it. The path
		/// here must match the Register attribute, or method lookups would target a different Java
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/enroute/android/api/ObjectEncoder", typeof (ObjectEncoder));
	}
}
