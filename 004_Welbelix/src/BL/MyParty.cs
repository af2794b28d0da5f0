using System;
using Welbelix.DL.SQLite;

namespace Welbelix.BL
{
    /// <summary>
    /// 我的队伍
    /// </summary>
    public class MyParty : Contracts.BusinessEntityBase
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string PassportId { get; set; }

        /// <summary>
        /// 队伍ID
        /// </summary>
        public int PartyKey { get; set; }

        /// <summary>
        /// 队伍ID
        /// </summary>
        public string PartyId { get; set; }

        /// <summary>
        /// 是否接受邀请
        /// </summary>
        public bool? accepted { get; set; }

        /// <summary>
        /// 邀请时间
        /// </summary>
        public DateTime? InviteTime { get; set; }


    }
}
