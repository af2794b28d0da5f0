/*
 * Once init is called, receives every uncaught Java throwable in the process, after saving
 * whatever handler was installed before it.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;

using Java.Lang;
using Java.IO;

namespace Welbelix
{
    public class CrashHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
    {
        private Context mContext;
        private Java.Lang.Thread.IUncaughtExceptionHandler mDefaultHandler;

        public CrashHandler()
        {
        }

        /// <summary>
        /// Must run before a crash to have any effect; it saves the current default handler, then
        /// replaces it with this instance.
        /// </summary>
        public void init(Context ctx)
        {
            mContext = ctx;
            mDefaultHandler = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
            Java.Lang.Thread.DefaultUncaughtExceptionHandler = this;
        }

        /// <summary>
        /// handleException returns true for every input, including null, so this takes the else
        /// branch: it waits three seconds and then kills the app's own process by its pid.
        /// </summary>
        public void UncaughtException(Java.Lang.Thread thread, Java.Lang.Throwable ex)
        {
            if (!handleException(ex) && mDefaultHandler != null)
            {
                mDefaultHandler.UncaughtException(thread, ex);
            }
            else
            {
                try
                {
                    Java.Lang.Thread.Sleep(3000);
                }
                catch (Java.Lang.InterruptedException)
                {
                    Android.Util.Log.Debug("Weparty", ex.Message);
                }

                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
            }
        }

        private bool handleException(Java.Lang.Throwable ex)
        {
            if (ex == null) return true;                 
            string err_msg = ex.LocalizedMessage;                
            return true;
        }
    }
}
