/*
 * Calls TypeManager.RegisterPackages with empty assembly-name and type-lookup arrays. Lookup maps
 * a Java type name through TypeManager to a managed Type, or to null when no mapping exists.
 */
using System;

namespace Java.Interop {

	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{}, /* assemblyNames */
					new Converter<string, Type>[]{} /* typeLookup */
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType (t);
		}
	}
}
