/*
 * Declares the shapes exchanged with the Notification endpoints and the payloads of pushed
 * messages. RegisterCallRequest is the body for registration calls, and the two response types
 * extend BaseResponse. MessageResult carries a tag drawn from MessageTag, and the remaining
 * classes are payloads whose names parallel those tags. No code in these types reads tag, so that
 * pairing rests only on naming.
 */
using System;

namespace Welbelix.SAL
{
    public class RegisterCallResponse : BaseResponse
    {
        /// <summary>
        /// GCM/APNS 推送注册ID
        /// 该ID在ResponseCode不为OK时为空
        /// </summary>
        public String registration_id { get; set; }
    }

    /// <summary>
    /// Adds no fields, so the outcome of an unregister call is carried only by what BaseResponse
    /// holds.
    /// </summary>
    public class UnregisterCallResponse : BaseResponse
    {
    }

    /// <summary>
    /// All fields are plain strings and nothing here enforces which ones a given endpoint needs, so
    /// unset fields stay null when the object is posted.
    /// </summary>
    public class RegisterCallRequest
    {
        public String platform { get; set; }

        public String inst_id { get; set; }

        public String channel_url { get; set; }

        public String device_token { get; set; }

        public String gcm_registration_id { get; set; }

        public String getui_client_id { get; set; }
    }

    /// <summary>
	/// 消息结果
	/// </summary>
	public class MessageResult
	{
        /// <summary>
        /// The constants hold the exact strings expected in MessageResult.tag, so matching depends
        /// on these literal values rather than on the constant names; LOCATIONREQUEST is "lr", not
        /// "locationrequest", and VOICE is just "v".
        /// </summary>
        public class MessageTag
        {
            public const String ALERT = "alert"; // 系统通知消息
            public const String IM = "im"; // 聊天消息
            public const String UPDATE = "update"; // 更新消息
            public const String INVITE = "invite"; // 邀请肆友消息
            public const String FRIENDREQUEST = "fdrequest"; // 添加好友请求消息
            public const String FRIEND = "friend";
            public const String CONTACT = "contact"; // 联系人信息请求
            public const String LOCATIONREQUEST = "lr"; // 位置请求消息
            public const String LOCATIONSHARE = "ls"; // 位置分享消息
            public const String LOCATIONUPDATE = "lu"; // 位置刷新消息，发送报点值
            public const String VOICE = "v"; // 语音消息
        }


        /// <summary>
        /// 消息ID
        /// </summary>
        public String message_id { get; set; }

		/// <summary>
		/// 发送者的肆伍ID
		/// </summary>
		public String passport_id { get; set; }

		/// <summary>
		/// 系统通知消息
		/// </summary>
		public String alert { get; set; }

		/// <summary>
		/// 消息内容
		/// </summary>
		public String content { get; set; }

		/// <summary>
		/// 产生消息的时间戳
		/// </summary>
		public long time_samp { get; set; }

        /// <summary>
        /// 消息tag，注意：一个消息仅且只有一个，不可能同时出现多个tag
        /// </summary>
		public String tag { get; set; }

        public String nick_name { get; set; }

        public String party_id { get; set; }

        /// <summary>
        /// 即时聊天Id，IM用到
        /// </summary>
        public int party_index { get; set; }
    
    }

    public class IMMessage
    {
        /// <summary>
        /// IM的消息体
        /// </summary>
        public String message { get; set; }
    }

    public class UpdateMessage
    {
        public String party_id { get; set; }

        public String type { get; set; }

        public String message { get; set; }

        /// <summary>
        /// Holds the values for UpdateMessage.type; as with MessageTag, some strings differ from
        /// their names, e.g. LOCATION is "ml" and LOCATION_PLAN is "lp".
        /// </summary>
        public class UpdateMessageType
        {
            public const String MEMBER = "member";

            public const String CONTENT = "content";

            public const String CANCEL = "cancel";

            public const String LOCATION = "ml";

            public const String LOCATION_PLAN = "lp";

            public const String TIME_PLAN = "tp";
        }
    }

    public class InviteMessage
    {
        public String party_id { get; set; }
    }

    public class FriendMessage
    {
        public String friend_id { get; set; }
    }

    public class RequestLocationMessage
    {
        public String party_id { get; set; }
    }

    /// <summary>
    /// Only lt and lg are numeric Double values here; tag takes one of the LocationTag strings
    /// below.
    /// </summary>
    public class ShareLocationMessage
    {
        public String i { get; set; }

        public String lo { get; set; }

        public String ad { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public Double lt { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public Double lg { get; set; }

        public String tag { get; set; }

        /// <summary>
        /// Two single-letter values, "p" and "m"; a new value must not collide with either.
        /// </summary>
        public class LocationTag
        {
            public const String PLAN = "p";
            public const String MEMBER = "m";
        }
    }

    public class LocationUpdateMessage
    {
        public Double t { get; set; }

        public Double g { get; set; }

        public String p { get; set; }
    }

    public class VoiceMessage
    {
        public String url { get; set; }

        public int len { get; set; }
    }
}
