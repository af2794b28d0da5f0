/*
 * An Android service that starts Baidu push work on its first start command. On later commands it
 * restarts push only when PushManager reports push as disabled. Returning Sticky asks Android to
 * recreate the service after it is killed. Because isStart is an instance field, a recreated
 * service starts push again on its first command.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace com.welbelix.app
{
	[Service]
	[IntentFilter(new string[] { "com.welbelix.app.PushService" })]
	public class PushService : Service
	{

		private bool isStart;
		public PushService()
			: base()
		{

		}

		public override IBinder OnBind(Intent intent)
		{
			return null;
		}

		public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
		{
            try {
                if (!this.isStart) {
                    this.isStart = true;
                    StartPushWork();
                } else if (!Com.Baidu.Android.Pushservice.PushManager.IsPushEnabled(this.ApplicationContext)){
                    StartPushWork();
                }
            } catch(Exception e) {
                Log.Debug("WeParty", e.Message);

            }
			return StartCommandResult.Sticky;
		}

		private void StartPushWork()
		{
			Com.Baidu.Android.Pushservice.PushManager.StartWork(this.ApplicationContext,
                Com.Baidu.Android.Pushservice.PushConstants.LoginTypeApiKey,
					"YOUR_BAIDU_PUSH_API_KEY");
			Log.Debug("WeParty", "Start push work");
		}
	}
}
