// Stand-in for the Baidu push SDK classes the app calls and the 001 binding lacks: com.baidu.android.pushservice.PushManager and
// PushConstants, and com.baidu.frontia.api.FrontiaPushMessageReceiver. No push server is here: StartWork records that push work
// started, and a push message reaches the receiver as the SDK's broadcast (an Intent with ActionMessage) or through OnMessage.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Com.Baidu.Android.Pushservice
{
	[Register ("com/baidu/android/pushservice/PushConstants", DoNotGenerateAcw = true)]
	public class PushConstants : Java.Lang.Object
	{
		protected PushConstants (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public const int LoginTypeApiKey = 0;
		public const string ActionMessage = "com.baidu.android.pushservice.action.MESSAGE";
		public const string ExtraPushMessageString = "message_string";
		public const string ExtraExtraMessage = "extra_extra_custom_content";
	}

	[Register ("com/baidu/android/pushservice/PushManager", DoNotGenerateAcw = true)]
	public class PushManager : Java.Lang.Object
	{
		protected PushManager (IntPtr h, JniHandleOwnership t) : base (h, t) { }

		/// The api keys push work was started with, in order.
		public static readonly List<string> Started = new List<string> ();

		public static void StartWork (Context context, int loginType, string apiKey)
		{
			lock (Started) Started.Add (apiKey);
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

		public override void OnReceive (Context context, Intent intent)
		{
			if (intent?.Action == Com.Baidu.Android.Pushservice.PushConstants.ActionMessage)
				OnMessage (context, intent.GetStringExtra (Com.Baidu.Android.Pushservice.PushConstants.ExtraPushMessageString),
					intent.GetStringExtra (Com.Baidu.Android.Pushservice.PushConstants.ExtraExtraMessage));
		}

		public abstract void OnBind (Context p0, int p1, string p2, string p3, string p4, string p5);
		public abstract void OnDelTags (Context p0, int p1, IList<string> p2, IList<string> p3, string p4);
		public abstract void OnListTags (Context p0, int p1, IList<string> p2, string p3);
		public abstract void OnMessage (Context p0, string p1, string p2);
		public abstract void OnNotificationClicked (Context p0, string p1, string p2, string p3);
		public abstract void OnSetTags (Context p0, int p1, IList<string> p2, IList<string> p3, string p4);
		public abstract void OnUnbind (Context p0, int p1, string p2);
	}
}
