// Stand-in for the ShareSDK framework and platforms the app calls (cn.sharesdk.framework.ShareSDK / Platform / PlatformDb and the
// QQ, QZone, SinaWeibo, Wechat, WechatMoments and Yixin platforms). Sign-in and sharing are outside services; here they answer
// plainly and later on the UI thread, as the SDK's listener would: ShowUser gives this phone's user id on that platform (kept in
// the phone's storage) through Complete, and Share records its ShareParams in ShareSDK.Shares and answers Complete.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Runtime;

namespace CN.Sharesdk.Framework
{
	[Register ("cn/sharesdk/framework/ShareSDK", DoNotGenerateAcw = true)]
	public class ShareSDK : Java.Lang.Object
	{
		protected ShareSDK (IntPtr h, JniHandleOwnership t) : base (h, t) { }

		/// Every share made, in order (what the device prints).
		public static readonly List<Platform.ShareParams> Shares = new List<Platform.ShareParams> ();

		/// <summary>
		/// InitSDK does nothing in this stub, whereas the real ShareSDK initializes itself here
		/// before any platform is used.
		/// </summary>
		public static void InitSDK (Context context) { }
	}

	[Register ("cn/sharesdk/framework/PlatformDb", DoNotGenerateAcw = true)]
	public class PlatformDb : Java.Lang.Object
	{
		protected PlatformDb (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		internal PlatformDb () { }
		public string UserId { get; internal set; }
	}

	public class CompleteEventArgs : EventArgs
	{
		public CompleteEventArgs (Platform p0, int p1, IDictionary<string, Java.Lang.Object> p2) { P0 = p0; P1 = p1; P2 = p2; }
		public Platform P0 { get; }
		public int P1 { get; }
		public IDictionary<string, Java.Lang.Object> P2 { get; }
	}

	public class CancelEventArgs : EventArgs
	{
		public CancelEventArgs (Platform p0, int p1) { P0 = p0; P1 = p1; }
		public Platform P0 { get; }
		public int P1 { get; }
	}

	public class ErrorEventArgs : EventArgs
	{
		public ErrorEventArgs (Platform p0, int p1, Java.Lang.Throwable p2) { P0 = p0; P1 = p1; P2 = p2; }
		public Platform P0 { get; }
		public int P1 { get; }
		public Java.Lang.Throwable P2 { get; }
	}

	[Register ("cn/sharesdk/framework/Platform", DoNotGenerateAcw = true)]
	public abstract class Platform : Java.Lang.Object
	{
		public const int ActionUserInfor = 8, ActionShare = 9;

		protected Platform (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		protected Platform (Context context) { }

		public abstract string Name { get; }
		public PlatformDb Db { get; } = new PlatformDb ();

		public event EventHandler<CompleteEventArgs> Complete;
#pragma warning disable 0067 // the stand-in neither cancels nor fails
		public event EventHandler<CancelEventArgs> Cancel;
		public event EventHandler<ErrorEventArgs> Error;
#pragma warning restore 0067

		/// Signs in and answers with the user's id on this platform; a phone keeps one id per platform.
		public void ShowUser (string account)
		{
			var file = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "sharesdk_" + Name + ".id");
			Post (() => {
				if (!File.Exists (file))
					File.WriteAllText (file, Name.ToLowerInvariant () + "_" + Guid.NewGuid ().ToString ("N").Substring (0, 12));
				Db.UserId = File.ReadAllText (file).Trim ();
				Complete?.Invoke (this, new CompleteEventArgs (this, ActionUserInfor,
					new Dictionary<string, Java.Lang.Object> { { "id", Db.UserId } }));
			});
		}

		public void Share (ShareParams sp)
		{
			sp.Platform = Name;
			lock (ShareSDK.Shares) ShareSDK.Shares.Add (sp);
			Post (() => Complete?.Invoke (this, new CompleteEventArgs (this, ActionShare, new Dictionary<string, Java.Lang.Object> ())));
		}

		/// <summary>
		/// RemoveAccount only clears UserId in this stub and the id file stays, so the next
		/// ShowUser answers with the same id, whereas the real SDK drops the platform's stored
		/// authorization.
		/// </summary>
		public void RemoveAccount () => Db.UserId = null;

		static void Post (Action answer) => new Android.OS.Handler (Android.OS.Looper.MainLooper).Post (answer);

		[Register ("cn/sharesdk/framework/Platform$ShareParams", DoNotGenerateAcw = true)]
		public class ShareParams : Java.Lang.Object
		{
			public ShareParams () { }
			protected ShareParams (IntPtr h, JniHandleOwnership t) : base (h, t) { }
			/// The platform it was shared to.
			public string Platform { get; internal set; }
			public string Title { get; set; }
			public string TitleUrl { get; set; }
			public string Text { get; set; }
			public string ImageUrl { get; set; }
			public string Url { get; set; }
			public int ShareType { get; set; }
			public override string ToString () => Platform + ": " + Title + " | " + Text + " | " + (Url ?? TitleUrl);
		}
	}
}

namespace CN.Sharesdk.Tencent.QQ
{
	[Register ("cn/sharesdk/tencent/qq/QQ", DoNotGenerateAcw = true)]
	public class QQ : CN.Sharesdk.Framework.Platform
	{
		public QQ (Context context) : base (context) { }
		public override string Name => "QQ";
		public new class ShareParams : CN.Sharesdk.Framework.Platform.ShareParams { }
	}
}

namespace CN.Sharesdk.Tencent.Qzone
{
	[Register ("cn/sharesdk/tencent/qzone/QZone", DoNotGenerateAcw = true)]
	public class QZone : CN.Sharesdk.Framework.Platform
	{
		public QZone (Context context) : base (context) { }
		public override string Name => "QZone";
	}
}

namespace CN.Sharesdk.Sina.Weibo
{
	[Register ("cn/sharesdk/sina/weibo/SinaWeibo", DoNotGenerateAcw = true)]
	public class SinaWeibo : CN.Sharesdk.Framework.Platform
	{
		public SinaWeibo (Context context) : base (context) { }
		public override string Name => "SinaWeibo";
	}
}

namespace CN.Sharesdk.Wechat.Friends
{
	[Register ("cn/sharesdk/wechat/friends/Wechat", DoNotGenerateAcw = true)]
	public class Wechat : CN.Sharesdk.Framework.Platform
	{
		public Wechat (Context context) : base (context) { }
		public override string Name => "Wechat";
		public new class ShareParams : CN.Sharesdk.Framework.Platform.ShareParams { }
	}
}

namespace CN.Sharesdk.Wechat.Moments
{
	[Register ("cn/sharesdk/wechat/moments/WechatMoments", DoNotGenerateAcw = true)]
	public class WechatMoments : CN.Sharesdk.Framework.Platform
	{
		public WechatMoments (Context context) : base (context) { }
		public override string Name => "WechatMoments";
		public new class ShareParams : CN.Sharesdk.Framework.Platform.ShareParams { }
	}
}

namespace CN.Sharesdk.Yixin.Friends
{
	[Register ("cn/sharesdk/yixin/friends/Yixin", DoNotGenerateAcw = true)]
	public class Yixin : CN.Sharesdk.Framework.Platform
	{
		public Yixin (Context context) : base (context) { }
		public override string Name => "Yixin";
		public new class ShareParams : CN.Sharesdk.Framework.Platform.ShareParams { }
	}
}
