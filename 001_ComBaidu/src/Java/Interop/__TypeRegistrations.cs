/*
 * Registers Java package-to-managed type mappings with TypeManager; both lists are empty, so
 * nothing is registered.
 */
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string[] {
				},
				new System.Converter<string, System.Type>[] {
				}
			);
		}
		static System.Type Lookup (string[] mappings, string javaType)
		{
			string t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// Null when no mapping matches the Java type.
			return t == null ? null : System.Type.GetType (t);
		}
	}
}
