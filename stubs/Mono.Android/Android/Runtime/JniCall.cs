// Stand-in for the JVM's side of a JNI call: one entry of the host's call log (class, method, signature, target, arguments).
using System;
using System.Linq;

namespace Android.Runtime
{
	public sealed class JniCall
	{
		internal JniCall (string className, string method, string signature, JniHostObject target, object[] arguments)
		{
			ClassName = className;
			Method = method;
			Signature = signature;
			Target = target;
			Arguments = arguments;
		}

		public string ClassName { get; }
		public string Method { get; }
		public string Signature { get; }

		/// <summary>The object the method was called on; null for a static call.</summary>
		public JniHostObject Target { get; }

		/// <summary>The arguments decoded by the signature: primitives as values, a string as its text,
		/// an object as its managed peer (or its host record when it has none).</summary>
		public object[] Arguments { get; }

		public override string ToString ()
		{
			return ClassName + "." + Method + Signature + " (" + string.Join (", ", Arguments.Select (a => a == null ? "null" : a is string s ? "\"" + s + "\"" : a.ToString ())) + ")";
		}
	}
}
