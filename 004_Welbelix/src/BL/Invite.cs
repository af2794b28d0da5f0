/*
 * Converts a party invitation from the server result shape into the local entity that is stored
 * and shown. Accepted stays null while the invite is pending, and the [Ignore] fields Inviter and
 * Party carry nested objects that are saved through their own managers. GetInvite is the only
 * conversion; it maps the server's tick counts to DateTime values and leaves optional times null
 * when their ticks are zero.
 */
using System;
using Welbelix.DL.SQLite;

namespace Welbelix.BL
{
    /// <summary>
    /// 组队邀请
    /// </summary>
    public class Invite : Contracts.BusinessEntityBase
    {
        /// <summary>
        /// 邀请的ID
        /// </summary>
        public string InviteId { get; set; }

        /// <summary>
        /// 被邀请者的Passport
        /// </summary>
        public string PassportId { get; set; }

        /// <summary>
        /// 邀请者的Passport
        /// </summary>
        public string InviterPassportId { get; set; }

        /// <summary>
        /// 目标队伍ID
        /// </summary>
        public string PartyId { get; set; }

        /// <summary>
        /// 是否接受
        /// </summary>
        public bool? Accepted { get; set; }

        /// <summary>
        /// 接受时间
        /// </summary>
        public DateTime? AcceptTime { get; set; }

        /// <summary>
        /// 拒绝时间
        /// </summary>
        public DateTime? RejectTime { get; set; }
        
        /// <summary>
        /// 最后更新时间
        /// </summary>
        public DateTime LastUpdate { get; set; }
        
        /// <summary>
        /// 建立时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 是否已读
        /// </summary>
        public bool IsRead { get; set; }

        /// <summary>
        /// 邀请发起人
        /// </summary>
        [Ignore]
        public Profile Inviter { get; set; }

        /// <summary>
        /// 目标队伍
        /// </summary>
        [Ignore]
        public Party Party { get; set; }


        /// <summary>
        /// 通过服务端结果生成Invite对象
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static Invite GetInvite(SAL.InviteResult item)
        {
            // A null server item yields null, so callers that loop over results must allow for a
            // null invite.
            if (item != null)
            {
                var invite = new Invite();
                invite.InviteId = item.invite_id;
                invite.PassportId = item.passport_id;
                invite.InviterPassportId = item.inviter_passport_id;
                invite.PartyId = item.party_id;
                // A null or empty string leaves Accepted null, meaning pending. Any other text is
                // parsed: "true" or "True" gives true, and anything bool.TryParse rejects, such as
                // "yes", falls back to false and reads as rejected.
                if (!string.IsNullOrEmpty(item.accepted))
                {
                    bool accepted = false;
                    bool.TryParse(item.accepted, out accepted);
                    invite.Accepted = accepted;
                }
                // Zero ticks mean the invite was never accepted, so AcceptTime stays null. Any
                // nonzero value goes straight into new DateTime, which throws
                // ArgumentOutOfRangeException for negative ticks or ticks past DateTime.MaxValue.
                if (item.accepttime_ticks != 0)
                {
                    invite.AcceptTime = new DateTime(item.accepttime_ticks);
                }
                if (item.rejecttime_ticks != 0)
                {
                    invite.RejectTime = new DateTime(item.rejecttime_ticks);
                }
                // These two times have no zero check, so 0 ticks become DateTime.MinValue. The
                // Kind is Unspecified, with no time zone conversion.
                invite.LastUpdate = new DateTime(item.lastupdate_ticks);
                invite.CreateTime = new DateTime(item.createtime_ticks);

                // The nested inviter profile and party are converted by their own factories, so
                // SaveInvite can later store them alongside the invite.
                invite.Inviter = Profile.GetProfile(item.inviter);
                invite.Party = Party.GetParty(item.party);

                return invite;
            }
            return null;
        }
    }
}
