/*
 * Reports whether any installed activity can handle the intent by querying the package manager; a
 * null or empty match list gives false.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Welbelix
{
	public static class AppCheckHelper
	{
		public static bool CheckApkExist (this Context context, Intent intent)
		{
			var installed_apps = context.PackageManager.QueryIntentActivities (intent, PackageInfoFlags.Activities);
			if (installed_apps != null && installed_apps.Count > 0) {
				return true;
			}

			return false;
		}
	}
}
