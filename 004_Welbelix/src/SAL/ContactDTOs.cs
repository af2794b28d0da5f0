/*
 * Declares the request and response shapes for the contact endpoints. Their snake_case property
 * names are the ones ContactClient and the business-layer converters read and write.
 */
namespace Welbelix.SAL
{
    #region GetContactsResponse

    public class GetContactsResponse : BaseResponse
    {
        public int count { get; set; }

        /// <summary>
        /// RegisteredContact.GetRegisteredContact converts these entries one at a time.
        /// </summary>
        public ContactResult[] contacts { get; set; }

        public int total_count { get; set; }
    }

    public class GetContactSyncResponse : BaseResponse
    {
        public int contact_count { get; set; }
    }

    public class UploadContactRequest
    {
        public string device_id { get; set; }

        public byte[] content { get; set; }
    }

    public class UploadContactResponse : BaseResponse
    {
        /// <summary>
        /// 联系人记录的次数
        /// </summary>
        public int uploaded_count { get; set; }
    }

    public class GetUrlResponse : BaseResponse
    {
        public string url { get; set; }

        public string sms_content { get; set; }
    }

    /// <summary>
    /// 联系人
    /// </summary>
    public class ContactResult
    {
        /// <summary>
        /// 联系人ID
        /// </summary>
        public string contact_id { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long createtime_ticks { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public long lasttime_ticks { get; set; }

        /// <summary>
        /// 是否是朋友
        /// </summary>
        public bool is_friend { get; set; }

        /// <summary>
        /// 通行证ID
        /// </summary>
        public string passport_id { get; set; }

        /// <summary>
        /// Copied as-is into RegisteredContact.PassportLasttime, unlike the two ticks fields, which
        /// GetRegisteredContact turns into DateTime values.
        /// </summary>
        public long passport_lasttime { get; set; }

        /// <summary>
        /// 个人资料
        /// </summary>
        public ProfileResult profile { get; set; }
    }

    #endregion GetContactsResponse
}
