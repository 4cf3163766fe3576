/*
 * Registers an empty set of Java package mappings with TypeManager. Lookup resolves a Java type
 * name to a .NET Type, or returns null.
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[] { },
					new Converter<string, Type>[] { });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
