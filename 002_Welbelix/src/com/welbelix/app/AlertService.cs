/*
 * Background service that checks once a minute whether any of the signed-in user's parties starts
 * in 30 minutes and, if so, posts a notification that opens MainActivity. OnStartCommand creates
 * the timer on the first start and starts it only if it is not already running, so repeated start
 * requests do not add timers. Each tick calls CheckPartyTime, which skips canceled parties and
 * parties without a begin time. The service is started only, because OnBind returns null.
 */
using System;
using System.IO;
using System.Timers;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Welbelix;
using Welbelix.BL;


namespace com.welbelix.app {
	[Service]
	[IntentFilter (new string[]{ "com.welbelix.app.AlertService" })]
	public class AlertService:Service {
		bool isStart;
		// System.Timers.Timer raises Elapsed on a thread-pool thread, not on the main thread.
		Timer timer;
		private const int PARTY_NOTIFICATION_TIME = 30;

		public AlertService ()
		{
	
		}

		public override Android.OS.IBinder OnBind (Android.Content.Intent intent)
		{
			return null;
		}

		public override StartCommandResult OnStartCommand (Android.Content.Intent intent,
		                                                   StartCommandFlags flags, int startId)
		{
			try {
				if (timer == null) {
					timer = new System.Timers.Timer ();
					timer.Interval = 60 * 1000;
					timer.Elapsed += OnElapsed;
				}
				if (!timer.Enabled) {
					timer.Start ();
					Log.Debug ("WeParty", "start party alert service");
				}

			} catch (Exception ex) {
				Log.Debug ("WeParty", ex.Message);
			}

			// Sticky asks the system to recreate the service after it kills it.
			return StartCommandResult.Sticky;
		}

		void OnElapsed (object sender, ElapsedEventArgs e)
		{
			try {
				Log.Debug ("WeParty", string.Format ("check party alert times {0}", DateTime.Now));
				this.CheckPartyTime ();
			} catch (Exception ex) {
				Log.Debug ("WeParty", ex.Message);
			}

		}

		private void CheckPartyTime ()
		{
			if (PassportManager.IsLogin ()) {
				var parties = PartyManager.GetMyParties (false);
				if (parties != null) {
					foreach (var item in parties) {
						if (!item.Canceled &&
						    item.BeginTime != null) {
							// The current time is truncated to the whole minute so that the
							// comparison works in one-minute windows.
							DateTime now = new DateTime (
					                       DateTime.Now.Year, 
					                       DateTime.Now.Month,
							                DateTime.Now.Day,
					                       DateTime.Now.Hour,
							                DateTime.Now.Minute,
					                       0);
							// For example, a party beginning at 19:00 gets an alert time of 18:30.
							DateTime alertTime = ((DateTime)item.BeginTime).AddMinutes (0 - PARTY_NOTIFICATION_TIME);

							// Matches when the alert time falls within the next minute: a tick
							// during 18:29 gives 18:29 < 18:30 <= 18:30, while a tick during 18:30
							// fails the first test.
							if (now < alertTime && alertTime <= now.AddMinutes (1)) {
								this.SendPartyNotification (item);
							}
						}
					}
				}
			}
		}

		private void SendPartyNotification (Party party)
		{
			if (party != null) {

				//创建一个启动MainActivity的Intent
				Intent resultIntent = new Intent (this, typeof(MainActivity));
				//创建任务堆栈生成器
				global::Android.Support.V4.App.TaskStackBuilder stackBuilder = global::Android.Support.V4.App.TaskStackBuilder.Create (this);
				//加入任务对战的栈顶
				stackBuilder.AddParentStack (Java.Lang.Class.FromType (typeof(MainActivity)));
				//把启动MainActivity的Intent加入任务对战
				stackBuilder.AddNextIntent (resultIntent);
				//创建一个含有整个任务堆栈的PendingIntent
				PendingIntent resultPendingIntent = stackBuilder.GetPendingIntent (0, (int)PendingIntentFlags.UpdateCurrent);
				//创建Notification构建器
				global::Android.Support.V4.App.NotificationCompat.Builder mBulder = new global::Android.Support.V4.App.NotificationCompat.Builder (this)
								.SetAutoCancel (true)
									.SetContentIntent (resultPendingIntent)
									.SetContentTitle ("聚会提醒")
									.SetSmallIcon (Resource.Drawable.fancusnotic)
									.SetContentText (string.Format("聚会[{0}]还有{1}分钟就要开始了", party.Name, PARTY_NOTIFICATION_TIME));
				//向系统发送Notification
				global::Android.App.NotificationManager notificationManager = (global::Android.App.NotificationManager)GetSystemService (
				NotificationService);
				global::Android.App.Notification notification = mBulder.Build ();
				// Only the default sound is applied, not the default vibration or lights.
				notification.Defaults = NotificationDefaults.Sound;
	    
				// Every reminder uses ID 0, so a new one replaces any reminder still showing.
				notificationManager.Notify (0, notification);
			}

		}
	}
}
