// Stand-in for ShareSDK's cn.sharesdk.yixin.utils.YXMessage, which the 005 binding names and does not bind.
using System;
using Android.Runtime;

namespace CN.Sharesdk.Yixin.Utils
{
	[Register ("cn/sharesdk/yixin/utils/YXMessage", DoNotGenerateAcw = true)]
	public class YXMessage : Java.Lang.Object
	{
		protected YXMessage (IntPtr h, JniHandleOwnership t) : base (h, t) { }

		[Register ("cn/sharesdk/yixin/utils/YXMessage$YXMessageData", "", "CN.Sharesdk.Yixin.Utils.YXMessage/IYXMessageDataInvoker")]
		public interface IYXMessageData : IJavaObject
		{
			MessageType DataType ();
			void Read (Android.OS.Bundle p0);
			bool VerifyData ();
			void Write (Android.OS.Bundle p0);
		}

		/// <summary>
		/// MessageType has no values in this stub, unlike the real enum, which names the message
		/// kinds.
		/// </summary>
		[Register ("cn/sharesdk/yixin/utils/YXMessage$MessageType", DoNotGenerateAcw = true)]
		public sealed class MessageType : Java.Lang.Enum
		{
			MessageType (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		}
	}
}
