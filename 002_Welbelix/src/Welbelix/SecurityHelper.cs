/*
 * Checks on a background task whether the user is logged in; if not, opens LoginActivity and
 * finishes the calling activity.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Support.V4.App;
using Android.Util;
using Java.Lang;
using Android.App;
using Welbelix.BL;

namespace Welbelix
{
	public static class SecurityHelper
	{
		private static System.Timers.Timer token_timer;
		private static object check_locker = new object ();

		private const int CHECK_TIMEOUT_INTERVAL = 5;

		public static void StartCheckTokenTimeout (this Activity activity)
		{
			Task.Run (async () => {
				try{
					if(!PassportManager.IsLogin ()) {
						if(activity != null) {
							// Activity changes are posted to the UI thread because the check runs
							// on a pool thread.
							activity.RunOnUiThread (() => {
								activity.StartActivity (typeof(LoginActivity));
								activity.Finish ();
							});
						}
					}
				} catch(System.Exception e) {
					Log.Debug ("WeParty", e.Message);	
				}
			});
		}
	}
}
