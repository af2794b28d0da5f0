using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace MonoDroid.TimesSquare
{
	public static class ResourceIdManager
	{
		private static bool id_initialized;

		public static void UpdateIdValues ()
		{
			// The lookup runs once per process. The flag is set even when no Resource type is
			// found, so later calls do nothing.
			if (id_initialized)
				return;

			var executing_assembly = Assembly.GetExecutingAssembly ();

			Func <Assembly, Type> f = (ass) =>
				ass.GetCustomAttributes (typeof (ResourceDesignerAttribute), true)
					.Select (ca => ca as ResourceDesignerAttribute)
					.Where (ca => ca != null && ca.IsApplication)
					.Select (ca => ass.GetType (ca.FullName))
					.Where (ty => ty != null)
					.FirstOrDefault ();

			// Try to get the Resource class from the executing assembly (which should be the app's)
			var main_resource = f (executing_assembly);

			// If that fails, try looking in all other assemblies currently loaded into the AppDomain
			if (main_resource == null)
				main_resource = AppDomain.CurrentDomain.GetAssemblies ()
					.Select (ass => f (ass))
					.Where (ty => ty != null)
					.FirstOrDefault ();

			// The found type must declare a public static UpdateIdValues that takes no arguments.
			if (main_resource != null)
				main_resource.GetMethod ("UpdateIdValues").Invoke (null, new object [] {});

			id_initialized = true;
		}
	}
}
