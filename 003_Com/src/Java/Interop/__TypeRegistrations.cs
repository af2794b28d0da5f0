/*
 * Registers empty package and converter lists with TypeManager; Lookup maps a Java type name to a
 * .NET Type.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[] {  },
				new Converter<string, Type> [] {  });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null when no mapping exists.
			return t == null ? null : Type.GetType (t);
		}
	}
}
