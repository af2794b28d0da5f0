/*
 * An Activity extension that starts Baidu push work with API-key login. Any exception is logged
 * under the "WeParty" tag and swallowed, so the calling activity carries on even if push cannot
 * start.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Welbelix
{
	public static class PushStartHelper
	{
        public static void StartPushWork(this Activity context)
		{

            try {
                Com.Baidu.Android.Pushservice.PushManager.StartWork(context,
                    Com.Baidu.Android.Pushservice.PushConstants.LoginTypeApiKey,
                        "YOUR_BAIDU_PUSH_API_KEY");
                Log.Debug("WeParty", "Start push work");
            } catch (System.Exception e) {
                Log.Debug("WeParty", e.Message);
            }
		}
	}
}
