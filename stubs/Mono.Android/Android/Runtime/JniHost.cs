// Stand-in for the Android host's JVM behind JNI: handle table of object records, classes and member ids, the call log, and the host's callbacks into managed listeners.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	public static class JniHost
	{
		sealed class Member
		{
			public string ClassName, Name, Signature;
			public bool IsStatic;
		}

		static readonly object sync = new object ();
		static long next_handle = 0x1000;
		static readonly Dictionary<IntPtr, JniHostObject> objects = new Dictionary<IntPtr, JniHostObject> ();
		static readonly Dictionary<string, JniHostObject> classes = new Dictionary<string, JniHostObject> ();
		static readonly Dictionary<string, IntPtr> member_ids = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<IntPtr, Member> members = new Dictionary<IntPtr, Member> ();
		static readonly List<JniCall> calls = new List<JniCall> ();
		static readonly Dictionary<string, Func<JniCall, object>> answers = new Dictionary<string, Func<JniCall, object>> ();
		[ThreadStatic] static object last_answer;

		/// <summary>Every method call that reached the host, in order.</summary>
		public static IReadOnlyList<JniCall> CallLog {
			get { lock (sync) return calls.ToArray (); }
		}

		/// <summary>Host side: how the Java library answers calls of a method of a class (JNI names), e.g. the status that an
		/// object of the library reports; the answer sees the call, and null (or no answer) gives the default. Null removes it.</summary>
		public static void Answer (string className, string method, Func<JniCall, object> answer)
		{
			lock (sync) {
				if (answer == null)
					answers.Remove (className + "." + method);
				else
					answers [className + "." + method] = answer;
			}
		}

		/// <summary>The answer to this thread's last call, for a primitive return type.</summary>
		internal static JniAnswer Answered => new JniAnswer (last_answer);

		/// <summary>Allocates a new object record of the class.</summary>
		public static JniHostObject Allocate (string className, object value = null)
		{
			lock (sync) {
				var o = new JniHostObject (new IntPtr (next_handle++), className, value);
				objects.Add (o.Handle, o);
				return o;
			}
		}

		public static JniHostObject Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync) {
				if (objects.TryGetValue (handle, out var o))
					return o;
			}
			throw new ArgumentException ("No Java object has the handle 0x" + handle.ToString ("x") + ".", nameof (handle));
		}

		internal static IntPtr FindClass (string name)
		{
			JniHostObject c;
			lock (sync) {
				if (classes.TryGetValue (name, out c))
					return c.Handle;
				c = Allocate (name);
				c.IsClass = true;
				classes.Add (name, c);
			}
			// Loading a class runs its static initializer: a stand-in's static constructor sets its static fields here.
			var t = Java.Interop.TypeManager.GetJavaToManagedType (name);
			if (t != null)
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (t.TypeHandle);
			return c.Handle;
		}

		internal static IntPtr GetMemberId (IntPtr jclass, string name, string signature, bool isStatic, bool isField)
		{
			var cls = Get (jclass).ClassName;
			var key = (isField ? "F|" : "M|") + (isStatic ? "S|" : "I|") + cls + "|" + name + "|" + signature;
			lock (sync) {
				if (!member_ids.TryGetValue (key, out var id)) {
					id = new IntPtr (next_handle++);
					member_ids.Add (key, id);
					members.Add (id, new Member { ClassName = cls, Name = name, Signature = signature, IsStatic = isStatic });
				}
				return id;
			}
		}

		static Member GetMember (IntPtr id)
		{
			lock (sync) {
				if (members.TryGetValue (id, out var m))
					return m;
			}
			throw new ArgumentException ("Unknown JNI member id 0x" + id.ToString ("x") + ".", nameof (id));
		}

		internal static void Bind (IntPtr handle, object peer)
		{
			var o = Get (handle);
			if (o != null && o.Peer == null)
				o.Peer = peer;
		}

		internal static void Unbind (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero)
				return;
			var o = Get (handle);
			if (o.Peer == peer)
				o.Peer = null;
		}

		internal static IntPtr NewString (string value)
		{
			return value == null ? IntPtr.Zero : Allocate ("java/lang/String", value).Handle;
		}

		/// <summary>Records a method call on the object (or, static, on the class) and answers with the
		/// default of the signature's return type; for an object type, a new record of that class.</summary>
		internal static unsafe IntPtr Invoke (IntPtr self, IntPtr methodId, JValue* args)
		{
			var m = GetMember (methodId);
			var call = new JniCall (m.ClassName, m.Name, m.Signature, m.IsStatic ? null : Get (self), Decode (m.Signature, args));
			Func<JniCall, object> answer;
			lock (sync) {
				calls.Add (call);
				answers.TryGetValue (m.ClassName + "." + m.Name, out answer);
			}
			var type = m.Signature.Substring (m.Signature.IndexOf (')') + 1);
			last_answer = answer?.Invoke (call);
			return last_answer != null && (type [0] == 'L' || type [0] == '[') ? ToHandle (last_answer) : NewDefault (type);
		}

		/// <summary>A new object record for a JNI type, or zero for a primitive or void.</summary>
		static IntPtr NewDefault (string type)
		{
			if (type.StartsWith ("L"))
				return Allocate (type.Substring (1, type.Length - 2)).Handle;
			if (type.StartsWith ("["))
				return Allocate (type, System.Array.Empty<object> ()).Handle;
			return IntPtr.Zero;
		}

		static List<string> ParameterTypes (string signature)
		{
			var r = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (i < signature.Length && signature [i] != ')') {
				int s = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				r.Add (signature.Substring (s, i - s));
			}
			return r;
		}

		internal static unsafe object[] Decode (string signature, JValue* args)
		{
			var types = ParameterTypes (signature);
			var r = new object [types.Count];
			for (int i = 0; i < r.Length; i++) {
				switch (types [i][0]) {
				case 'Z': r [i] = args [i].z != 0; break;
				case 'B': r [i] = args [i].b; break;
				case 'C': r [i] = args [i].c; break;
				case 'S': r [i] = args [i].s; break;
				case 'I': r [i] = args [i].i; break;
				case 'J': r [i] = args [i].j; break;
				case 'F': r [i] = args [i].f; break;
				case 'D': r [i] = args [i].d; break;
				default: r [i] = ToManaged (args [i].l); break;
				}
			}
			return r;
		}

		/// <summary>A string's text, an object's managed peer, else its record.</summary>
		public static object ToManaged (IntPtr handle)
		{
			var o = Get (handle);
			if (o == null)
				return null;
			if (o.ClassName == "java/lang/String")
				return o.Value;
			return o.Peer ?? o;
		}

		static IntPtr ToHandle (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case IntPtr h: return h;
			case string s: return NewString (s);
			case IJavaObject j: return j.Handle;
			case JniHostObject o: return o.Handle;
			}
			throw new ArgumentException ("Not a Java reference: " + value.GetType ());
		}

		internal static object GetField (IntPtr target, IntPtr fieldId)
		{
			var m = GetMember (fieldId);
			var o = m.IsStatic ? Get (FindClass (m.ClassName)) : Get (target);
			lock (sync) {
				if (o.Fields.TryGetValue (m.Name, out var v))
					return v;
				// A static field of a loaded class holds its object; an unset instance field holds null or zero.
				if (m.IsStatic && (m.Signature [0] == 'L' || m.Signature [0] == '['))
					return o.Fields [m.Name] = NewDefault (m.Signature);
			}
			return null;
		}

		internal static void SetField (IntPtr target, IntPtr fieldId, object value)
		{
			var m = GetMember (fieldId);
			var o = m.IsStatic ? Get (FindClass (m.ClassName)) : Get (target);
			lock (sync)
				o.Fields [m.Name] = value;
		}

		/// <summary>The host's part of a Java callback: calls the listener's Java method through the
		/// native callback that its binding registers, as the JVM would.</summary>
		public static object Callback (IJavaObject listener, string method, string signature, params object[] args)
		{
			var reg = FindRegistration (listener.GetType (), method, signature);
			if (reg == null || string.IsNullOrEmpty (reg.Item1.Connector))
				throw new MissingMethodException (listener.GetType () + " has no Java callback " + method + signature);
			var parts = reg.Item1.Connector.Split (new [] { ':' }, 2);
			var handlerType = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : reg.Item2.DeclaringType;
			var getter = handlerType.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			var handler = (Delegate) getter.Invoke (null, null);
			var ps = handler.Method.GetParameters ();
			var values = new object [ps.Length];
			values [0] = IntPtr.Zero;
			values [1] = listener.Handle;
			for (int i = 2; i < ps.Length; i++) {
				var a = args [i - 2];
				values [i] = ps [i].ParameterType == typeof (IntPtr) ? ToHandle (a) : a;
			}
			var r = handler.DynamicInvoke (values);
			return r is IntPtr h && ps.Length > 0 && signature.EndsWith (";") ? ToManaged (h) : r;
		}

		static Tuple<RegisterAttribute, MethodInfo> FindRegistration (Type type, string method, string signature)
		{
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (type.GetInterfaces ());
			foreach (var t in types)
				foreach (var mi in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					// An app's override inherits the attribute: the registration and its handler are the bound type's that declares it.
					var ra = mi.GetCustomAttribute<RegisterAttribute> (false);
					if (ra != null && ra.Name == method && ra.Signature == signature && !string.IsNullOrEmpty (ra.Connector))
						return Tuple.Create (ra, mi);
				}
			return null;
		}
	}
}
