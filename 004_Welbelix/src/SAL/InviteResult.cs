namespace Welbelix.SAL
{
    /// <summary>
    /// 邀请的结果
    /// </summary>
    public class InviteResult
    {
        /// <summary>
        /// 邀请的ID
        /// </summary>
        public string invite_id { get; set; }
        /// <summary>
        /// 被邀请者的ID
        /// </summary>
        public string passport_id { get; set; }

        /// <summary>
        /// 邀请者的ID
        /// </summary>
        public string inviter_passport_id { get; set; }

        /// <summary>
        /// 队伍ID
        /// </summary>
        public string party_id { get; set; }

        /// <summary>
        /// 接受状态。true：接受，false：拒绝
        /// </summary>
        public string accepted { get; set; }

        /// <summary>
        /// 接受时间
        /// </summary>
        public long accepttime_ticks { get; set; }

        /// <summary>
        /// 拒绝时间
        /// </summary>
        public long rejecttime_ticks { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public long lastupdate_ticks { get; set; }

        /// <summary>
        /// 建立时间
        /// </summary>
        public long createtime_ticks { get; set; }

        /// <summary>
        /// 队伍
        /// </summary>
        public PartyResult party { get; set; }

        /// <summary>
        /// 邀请人
        /// </summary>
        public ProfileResult inviter
        {
            get;
            set;
        }
    }
}
