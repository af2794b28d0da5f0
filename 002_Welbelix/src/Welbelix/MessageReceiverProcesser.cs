/*
 * Handles incoming push payloads on a background task. The JSON is parsed into a MessageResult,
 * turned into a Message and passed to MessageManager.HandleMessage. If that returns false, a
 * system notification is posted when the message has alert text and a positive ID, with the
 * notification id taken from the tag. If it returns true, the default notification sound plays
 * unless the message is from the current passport, already read or silent. Null results end
 * processing silently, and exceptions are logged.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Util;
using Android.Support.V4.App;
using Android.Media;
using Com.Baidu.Android.Pushservice;
using System.IO;
using Welbelix.BL;
using Welbelix.SAL;
using System.Collections.Generic;
using Android.App;

namespace Welbelix
{
	public class MessageReceiverProcesser
	{
		public MessageReceiverProcesser ()
		{
		}

		/// <summary>
		/// Tag-to-index table, built on the first GetNotifyId call with a non-empty tag and kept
		/// for the process lifetime.
		/// </summary>
		static Dictionary<string, int> map;

		public static void ProcessMessage (string data)
		{
			Task.Run (async () => {
				try {
					if (!string.IsNullOrEmpty (data)) {
						var message_result = BL.JsonHelper.ParseFromJson <MessageResult> (data);
						if (message_result != null) {
							var message = Message.GetMessage (message_result);
							if (message != null) {
								var handle_result = await MessageManager.HandleMessage (message);
								if(!handle_result){
									if (!string.IsNullOrEmpty (message.Alert) && message.ID > 0)
										createNotification (com.welbelix.app.WelbelixApp.Current.ApplicationContext, "新消息", message.Alert, message.ID,GetNotifyId(message.Tag));	
								}
								else{
									if (!string.IsNullOrEmpty (message.Alert) && message.PassportId != PassportManager.GetPassportId () && !message.IsRead && !message.Silent)
										MessageReceiverProcesser.PlayAlertSound ();
								}
							}						
						}
					}
				} catch(System.Exception e) {
					Log.Debug ("WeParty", e.Message);
				}
			});
		}


		static void PlayAlertSound ()
		{
			try {
				var uri = RingtoneManager.GetDefaultUri (RingtoneType.Notification);
				var ringtone = RingtoneManager.GetRingtone (com.welbelix.app.WelbelixApp.Current.ApplicationContext, uri);
				ringtone.Play ();
			} catch(System.Exception e) {
				Log.Debug ("WeParty", e.Message);
			}
		}

		static void createNotification (Context context, string title, string desc, int message_id, int notify_id)
		{                                  
			var builder =new NotificationCompat.Builder(com.welbelix.app.WelbelixApp.Current );

			var intent = new Intent (com.welbelix.app.WelbelixApp.Current, typeof(MainActivity));
			intent.PutExtra ("message_id", message_id);
			// The request code is the notification ID, so each notification kind keeps its own pending intent,
			// and a newer message_id replaces the extras only of the notification it replaces.
			var pending_intent = Android.Support.V4.App.TaskStackBuilder.Create(com.welbelix.app.WelbelixApp.Current).AddParentStack(Java.Lang.Class.FromType (typeof(MainActivity))).AddNextIntent(intent).GetPendingIntent(notify_id,(int)PendingIntentFlags.UpdateCurrent);       

			// Auto-cancel removes the notification when it is tapped; the tap opens MainActivity
			// with message_id, above its declared parent activities.
			builder.SetAutoCancel (true)                   
				.SetContentIntent (pending_intent)
				.SetContentTitle (title)          
				.SetSmallIcon (Resource.Drawable.ic_launcher)            
				.SetContentText (desc);              

			var notificationManager = (NotificationManager)com.welbelix.app.WelbelixApp.Current.GetSystemService (Context.NotificationService);            
			var notification = builder.Build ();
			notification.Defaults = NotificationDefaults.Sound;

			// Posting with the same notify_id replaces the earlier notification of that kind, so
			// only the newest message per tag stays visible.
			notificationManager.Notify (notify_id, notification);
		}


		public static int GetNotifyId (string tag)
		{						
			if (!string.IsNullOrEmpty (tag) && tag != null) {
				if (map == null) {
					map = new Dictionary<string, int> (11);
					map.Add ("alert", 0);
					map.Add ("invite", 1);
					map.Add ("contact", 2);
					map.Add ("friend", 3);
					map.Add ("fdrequest", 3);
					map.Add ("im", 4);
					map.Add ("v", 4);
					map.Add ("lr", 5);
					map.Add ("lu", 6);
					map.Add ("update", 7);
					map.Add ("ls", 8);
				}

				// Known tags map to ids 1 to 9, and unknown, empty or null tags give 0. Example:
				// fdrequest looks up index 3 and returns 4, the same as friend, so the two share
				// one notification slot.
				var index = 0;
				if(map.TryGetValue(tag,out index)){
					switch (index) {
					case 0:
						return 1;
					case 1:
						return 2;
					case 2:
						return 3;
					case 3:
						return 4;
					case 4:
						return 5;
					case 5:
						return 6;
					case 6:
						return 7;
					case 7:
						return 8;
					case 8:
						return 9;
					}
				}									
			}

			return 0;
		}
	}
}
