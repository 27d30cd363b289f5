/*
 * Registers empty package-to-type lists with TypeManager; Lookup maps a Java type name through a
 * mappings table to a .NET Type, or null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string, Type> [] {
					}
				);
		}

		static Type Lookup (string[] mappings, string javaType) {
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) return null;
			return Type.GetType (type);
		}
	}
}
