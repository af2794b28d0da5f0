/*
 * Handles Baidu Frontia push callbacks. OnBind logs the bind result, then on a background task
 * saves the push user id as the "droid_push_client_id" setting and calls
 * Initializer.RegisterNotification, logging any failure. OnMessage logs each pass-through message
 * and forwards non-empty ones to MessageReceiverProcesser.ProcessMessage. The tag, unbind and
 * notification-click callbacks do nothing.
 */
using System;
using System.Collections.Generic;
using Com.Baidu.Frontia.Api;
using Welbelix.BL;
using System.Threading.Tasks;

namespace com.welbelix.app
{
	public class PushMessageReciever : FrontiaPushMessageReceiver
	{
		public PushMessageReciever()
			: base()
		{

		}


		public override void OnBind(Android.Content.Context p0, int errorCode, string appid, string userId, string channelId, string requestId)
		{
			string responseStr = 
				"onBind errorCode=" + errorCode
				+ " appid=" + appid
				+ " userId=" + userId
				+ " channelId=" + channelId
				+ " requestId=" + requestId;
			Android.Util.Log.Debug("WeParty", responseStr);
			
			// The task is not awaited, so OnBind returns at once. Inside the task, the id is saved
			// before RegisterNotification runs.
			var thread = Task.Run(() => {
                    try {
                        SettingManager.SaveSetting("droid_push_client_id", userId);	
                        Welbelix.Initializer.RegisterNotification (WelbelixApp.Current);
                    } catch (Exception e) {
                        Android.Util.Log.Debug ("Weparty", e.Message);
                    }
			});
		}

		public override void OnDelTags(Android.Content.Context p0, int p1, IList<string> p2, IList<string> p3, string p4)
		{
		}
		public override void OnListTags(Android.Content.Context p0, int p1, IList<string> p2, string p3)
		{
		}
		public override void OnMessage(Android.Content.Context p0, string message, string customContentString)
		{
			string messageString = "透传消息 " +
					"message=" + message
					+ " customContentString=" + customContentString;
			Android.Util.Log.Debug("WeParty", messageString);
			// Null or empty messages are logged only and never reach the processor.
			if (!String.IsNullOrEmpty(message))
			{
				Welbelix.MessageReceiverProcesser.ProcessMessage(message);
			}
		}
		public override void OnNotificationClicked(Android.Content.Context p0, string p1, string p2, string p3)
		{
		}
		public override void OnSetTags(Android.Content.Context p0, int p1, IList<string> p2, IList<string> p3, string p4)
		{
		}

		public override void OnUnbind(Android.Content.Context p0, int p1, string p2)
		{
		}
	}
}
