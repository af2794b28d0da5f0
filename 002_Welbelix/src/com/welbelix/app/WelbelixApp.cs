/*
 * Custom Android Application that sets up app-wide handlers when the process starts. OnCreate
 * subscribes to static events on the passport, message, sync and party managers and installs a
 * handler that swallows unhandled managed exceptions. It then starts the sharing and push SDKs and
 * initialises the device. If a login is recorded, it refreshes an expired token, registers for
 * notifications, loads data and requests a location. OnLogin repeats that last setup after a fresh
 * login, and OnTerminate unsubscribes the manager events.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Welbelix;
using Welbelix.BL;
using System.Runtime;
using Android.Util;
using System.Threading.Tasks;
using CN.Sharesdk.Framework;


namespace com.welbelix.app
{
    [Application(Debuggable = false)]
	public class WelbelixApp : Android.App.Application
	{
        private IntPtr _handle;

        /// <summary>
        /// Set in the constructor, so it holds the instance Android creates for the process and is
        /// null before that.
        /// </summary>
        public static WelbelixApp Current { get; private set; }

        /// <summary>
        /// Xamarin.Android uses this constructor signature to build the managed wrapper around the
        /// Java Application object.
        /// </summary>
        public WelbelixApp(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
            _handle = handle;
            Current = this;
        }

        
        /// <summary>
        /// As an async void override, OnCreate returns to Android at its first await, so device
        /// setup and the login check finish after the platform considers startup done.
        /// </summary>
        public async override void OnCreate()
        {
            LogDebug("MAIN OnCreate ---------------------------------");

            base.OnCreate();

            
            PassportManager.OnLogin += OnLogin;
            MessageManager.OnReceived += OnReceivedMessage;
            SyncManager.OnBeginSyncContact += OnBeginSyncContact;
            PartyManager.OnSynced += OnSyncedParty;
            AndroidEnvironment.UnhandledExceptionRaiser += UnhandledExceptionHandler;

            //初始化ShareSDK
            ShareSDK.InitSDK(this);

            try
            {
                // A failure here is only logged, and startup continues.
                Com.Baidu.Frontia.FrontiaApplication.InitFrontiaApplication(this);
            }
            catch (Exception ex)
            {
                Log.Debug("WeParty", "inite baidu push service error:" + ex.Message);
            }

            //初始化应用设备信息
            await Initializer.InitializeDevice(this);

            // Runs only after InitializeDevice has completed.
            await CheckLoginState();
        }

        //同步完成日程
        private void OnSyncedParty(object sender, PartyManager.PartySyncEventArgs e)
        {
            PartyAlertManager.SetPartyAlerts(this);
        }

        //开始同步联系人
        private void OnBeginSyncContact(object sender, EventArgs e)
        {
            try
            {
                ContactLoader loader = new ContactLoader(this);
                loader.UpdateContacts();
            }
            catch (Exception ex)
            {
                Log.Debug("welbelix", ex.Message);
            }
        }
        
        //新到达消息
        private void OnReceivedMessage(object sender, MessageManager.MessageEventArgs e)
        {
            // Marks the message handled only while the app is in the foreground and the message
            // Tag is not "lr"; otherwise Handle is left as it was.
            if (IsForeground(this.ApplicationContext) && e.Message.Tag != "lr")
                e.Handle = true;
        }

        //是否前台运行
        private static bool IsForeground(Context context)
        {
            ActivityManager activityManager = (ActivityManager)context.GetSystemService(ActivityService);
            var appProcesses = activityManager.RunningAppProcesses;
            // Looks for the process whose name equals the package name and reports whether it is
            // in the foreground; returns false if no such process is listed.
            foreach (var appProcess in appProcesses)
            {
                if (appProcess.ProcessName.Equals(context.PackageName))
                    return appProcess.Importance == Importance.Foreground;
            }

            return false;
        }

        //检查登录状态
        private async Task CheckLoginState()
        {
            try
            {
                if (PassportManager.IsLogin())
                {
                    // The result of TryLogin is not checked, so the setup below runs whether or
                    // not it succeeded.
                    if (PassportManager.IsTokenTimeout())
                    {
                        bool result = await PassportManager.TryLogin();
                    }

                    //如果有登录记录
                    Initializer.RegisterNotification(this);

                    // Passes false here, where OnLogin passes true.
                    Initializer.InitializeData(this, false);

                    //请求定位
                    MyLocationManager.Instance().RequestLocation();
                }
            }
            catch (Exception ex)
            {
                Log.Debug("WeParty", "check login state error:" + ex.Message);
            }
        }

        //登陆后处理
        private void OnLogin(object sender, EventArgs e)
        {
            //注册帐户
            Initializer.RegisterNotification(this);

            //初始化数据
            Initializer.InitializeData(this, true);

            //请求定位
            MyLocationManager.Instance().RequestLocation();
        }

        /// <summary>
        /// APP退出时调用
        /// </summary>
        public override void OnTerminate()
        {
            LogDebug("MAIN OnTerminate");

            // Unsubscribes the same four manager events that OnCreate subscribed.
            PassportManager.OnLogin -= OnLogin;
            MessageManager.OnReceived -= OnReceivedMessage;
            SyncManager.OnBeginSyncContact -= OnBeginSyncContact;
            PartyManager.OnSynced -= OnSyncedParty;

            base.OnTerminate();
        }

        //异常处理
        private void UnhandledExceptionHandler(object sender, RaiseThrowableEventArgs e) {
            Log.Debug("WeParty", "unhandle exception:" + e.Exception.Message);
            // Setting Handled stops the runtime from treating the exception as fatal, so the app
            // keeps running after it is logged.
            e.Handled = true;
        }

        //退出
        public void Finish()
        {
            // Kills the current process outright, without running any lifecycle callbacks.
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }

		/// <summary>
		/// Writes the message both to console output and to the Android log under the tag "MWC".
		/// </summary>
		public static void LogDebug(string message)
		{
			System.Console.WriteLine (message);
			Log.Debug ("MWC", message);
		}

	}

}
