/*
 * Startup helpers for the application: device registration, background data sync, and push
 * notification registration and removal.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Util;
using Welbelix.BL;

namespace Welbelix
{
	public static class Initializer
	{
		public async static Task InitializeDevice(this Application application)
		{			
			Log.Debug ("WeParty", "Initialize device.....");
			try{
				var device_id = SettingManager.GetSettingValue("device_id");		
				// A device is registered only when no device_id setting is stored. An empty
				// passport id is turned into an exception so that it reaches the same error toast.
				if(string.IsNullOrEmpty(device_id)){
					PhoneInfo info = new PhoneInfo(application);
					var passport_id = await PassportManager.NewDevice(info.getDeviceId(), info.GetModel(), "android", info.GetSoftVersion(), info.getPhoneInfo());		
					if(string.IsNullOrEmpty(passport_id))
						throw new System.Exception("未能初始化设备参数");
				}
			}
			catch(System.Exception e){
				NotifyHelper.NotifyError (application, e.Message);
			}
		}

		public static void InitializeData (this com.welbelix.app.WelbelixApp app, bool fireEvent = false)
		{
			Log.Debug ("WeParty", "Initialize data.....");
			// The two sync groups run as independent tasks. Inside each group the steps run in
			// order, and the first exception skips the rest of that group. fireEvent is passed
			// only to the party and friend syncs.
			Task.Run (() => {
				try{
					SyncManager.SyncParty (fireEvent);
					SyncManager.SyncInvitation ();
				}
				catch(System.Exception e) {
					Log.Debug ("WeParty", "sync party & invite error:" + e.Message);			
				}
			});
			Task.Run (() => {
				try{					
					SyncManager.SyncFriend (fireEvent);			
					SyncManager.SyncContacts();					
					SyncManager.SyncFriendRequest ();
				}
				catch(System.Exception e) {
					Log.Debug ("WeParty", "sync friend error:" + e.Message);			
				}
			});
		}

		/// <summary>
		/// This method is async void, so callers cannot await it; all exceptions are caught inside.
		/// </summary>
		public async static void RegisterNotification(this com.welbelix.app.WelbelixApp app)
		{
			try{
				var result = await NotificationClientManager.RegisterGetuiCall ();
				if (result)
					Log.Debug ("WeParty", "register push service success");
			}			
			catch(System.Exception e){
				Log.Debug ("WeParty", "register notification error:" + e.Message);
			}
		}

		public async static Task UnregisterNotification(this com.welbelix.app.WelbelixApp app)
		{      
			try{
				var result = await NotificationClientManager.UnregisterGetuiCall ();
				if (result)
					Log.Debug ("WeParty", "Unregister getui success");
			}
			catch(System.Exception e) {
				Log.Debug ("WeParty", "unregister notification error:" + e.Message);
			}
		}
	}
}
