// Stand-in for the Baidu push SDK classes the app calls and the 001 binding lacks: com.baidu.android.pushservice.PushManager and
// PushConstants, and com.baidu.frontia.api.FrontiaPushMessageReceiver. No push server is here: StartWork records that push work
// started and binds this phone's channel (OnBind to the app's receiver); a push message reaches the receiver through OnMessage.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Com.Baidu.Android.Pushservice
{
	[Register ("com/baidu/android/pushservice/PushConstants", DoNotGenerateAcw = true)]
	public class PushConstants : Java.Lang.Object
	{
		protected PushConstants (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public const int LoginTypeApiKey = 0;
	}

	[Register ("com/baidu/android/pushservice/PushManager", DoNotGenerateAcw = true)]
	public class PushManager : Java.Lang.Object
	{
		protected PushManager (IntPtr h, JniHandleOwnership t) : base (h, t) { }

		/// The api keys push work was started with, in order.
		public static readonly List<string> Started = new List<string> ();

		/// This phone's push channel (the SDK's user id for the app).
		static readonly string userId = Guid.NewGuid ().ToString ("N");

		/// Records the start; the bind result (this phone's user and channel id) then goes to the app's push receiver, as the SDK's
		/// RECEIVE broadcast to the receiver the manifest declares.
		public static void StartWork (Context context, int loginType, string apiKey)
		{
			lock (Started) Started.Add (apiKey);
			var receiver = global::Android.App.Host.App?.GetType ().Assembly.GetTypes ()
				.FirstOrDefault (t => t.IsSubclassOf (typeof (Com.Baidu.Frontia.Api.FrontiaPushMessageReceiver)) && !t.IsAbstract);
			if (receiver != null)
				new global::Android.OS.Handler (global::Android.OS.Looper.MainLooper).Post (() =>
					((Com.Baidu.Frontia.Api.FrontiaPushMessageReceiver) Activator.CreateInstance (receiver)).OnBind (context, 0, apiKey, userId, userId, ""));
		}

		public static bool IsPushEnabled (Context context)
		{
			lock (Started) return Started.Count > 0;
		}
	}
}

namespace Com.Baidu.Frontia.Api
{
	[Register ("com/baidu/frontia/api/FrontiaPushMessageReceiver", DoNotGenerateAcw = true)]
	public abstract class FrontiaPushMessageReceiver : BroadcastReceiver
	{
		protected FrontiaPushMessageReceiver () { }
		protected FrontiaPushMessageReceiver (IntPtr h, JniHandleOwnership t) : base (h, t) { }

		public abstract void OnBind (Context p0, int p1, string p2, string p3, string p4, string p5);
		public abstract void OnDelTags (Context p0, int p1, IList<string> p2, IList<string> p3, string p4);
		public abstract void OnListTags (Context p0, int p1, IList<string> p2, string p3);
		public abstract void OnMessage (Context p0, string p1, string p2);
		public abstract void OnNotificationClicked (Context p0, string p1, string p2, string p3);
		public abstract void OnSetTags (Context p0, int p1, IList<string> p2, IList<string> p3, string p4);
		public abstract void OnUnbind (Context p0, int p1, string p2);
	}
}
