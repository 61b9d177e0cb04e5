// Stand-in for Xamarin's Java.Interop.TypeManager: maps Java class names to the bound managed types and back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly object sync = new object ();
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();
		static readonly Dictionary<string, Type> registered = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (sync)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		/// <summary>The managed name that a "java/name:Managed.Name" mapping gives the Java type, or null.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var prefix = javaType + ":";
			var m = mappings.FirstOrDefault (e => e.StartsWith (prefix, StringComparison.Ordinal));
			return m == null ? null : m.Substring (prefix.Length);
		}

		/// <summary>The bound managed type of a Java class (the interface rather than its invoker), or null.</summary>
		public static Type GetJavaToManagedType (string class_name)
		{
			Scan ();
			Converter<string, Type> lookup = null;
			lock (sync) {
				int slash = class_name.LastIndexOf ('/');
				if (slash > 0)
					packages.TryGetValue (class_name.Substring (0, slash), out lookup);
			}
			var t = lookup == null ? null : lookup (class_name);
			if (t != null)
				return t;
			lock (sync)
				return registered.TryGetValue (class_name, out t) ? t : null;
		}

		/// <summary>The Java class name of a managed type: its [Register] name, or a generated name for a managed subclass.</summary>
		public static string GetJniTypeName (Type type)
		{
			var ra = type.GetCustomAttribute<RegisterAttribute> (false);
			if (ra != null)
				return ra.Name;
			return string.IsNullOrEmpty (type.Namespace) ? type.Name : type.Namespace.ToLowerInvariant ().Replace ('.', '/') + "/" + type.Name;
		}

		internal static bool IsInstanceOf (JniHostObject o, string class_name)
		{
			if (o.ClassName == class_name || class_name == "java/lang/Object")
				return true;
			var target = GetJavaToManagedType (class_name);
			if (target == null)
				return false;
			if (o.Peer != null)
				return target.IsInstanceOfType (o.Peer);
			var own = GetJavaToManagedType (o.ClassName);
			return own != null && target.IsAssignableFrom (own);
		}

		/// <summary>The type to build as the wrapper of a Java object of the class, seen as <paramref name="target"/>:
		/// the class's own bound type when it is one, and for an interface or abstract class its invoker.</summary>
		internal static Type GetPeerType (string class_name, Type target)
		{
			var t = GetJavaToManagedType (class_name);
			if (t == null || !target.IsAssignableFrom (t))
				t = target;
			if (t == typeof (IJavaObject) || t == typeof (object))
				return typeof (Java.Lang.Object);
			if (!t.IsInterface && !t.IsAbstract)
				return t;
			return GetInvokerType (t) ?? throw new NotSupportedException ("No invoker type for " + t.FullName);
		}

		/// <summary>The invoker that wraps a Java object seen as the interface or abstract class, or null.</summary>
		static Type GetInvokerType (Type t)
		{
			var ra = t.GetCustomAttribute<RegisterAttribute> (false);
			var name = ra != null && !string.IsNullOrEmpty (ra.Connector) ? ra.Connector.Replace ('/', '+') : t.FullName + "Invoker";
			var invoker = t.Assembly.GetType (name) ?? Type.GetType (name);
			if (invoker != null && invoker.IsGenericTypeDefinition)
				invoker = invoker.MakeGenericType (t.GetGenericArguments ());
			return invoker;
		}

		/// <summary>True when a Java object can be wrapped as the type: a class, or a type with an invoker.</summary>
		static bool CanWrap (Type t)
		{
			return !t.IsInterface && !t.IsAbstract || GetInvokerType (t) != null;
		}

		static void Scan ()
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				lock (sync) {
					if (!scanned.Add (a))
						continue;
				}
				// As Xamarin's runtime does, let each binding register its Java packages.
				a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
				Type[] types;
				try {
					types = a.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				lock (sync)
					foreach (var t in types) {
						var ra = t.GetCustomAttribute<RegisterAttribute> (false);
						if (ra == null || ra.Name == null || t.Name.EndsWith ("Invoker", StringComparison.Ordinal))
							continue;
						// Where two bound types name one Java class, the one that can wrap its objects wins.
						if (!registered.TryGetValue (ra.Name, out var had) || (!CanWrap (had) && CanWrap (t)))
							registered [ra.Name] = t;
					}
			}
		}
	}
}
