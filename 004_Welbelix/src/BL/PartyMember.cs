/*
 * Maps a party member record from the server into the local entity that records membership, quit
 * state and times. GetPartyMember is the only conversion. It turns zero quit ticks into a null
 * QuitTime and keeps the raw last-update ticks next to the DateTime. Profile and HasLocation are
 * marked [Ignore], so they travel with the object but are not stored in its table.
 */
using System;
using Welbelix.DL.SQLite;

namespace Welbelix.BL
{
    /// <summary>
    /// 队伍成员类
    /// </summary>
    public class PartyMember : Contracts.BusinessEntityBase
    {
        /// <summary>
        /// 队伍ID
        /// </summary>
        public string PartyId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string PassportId { get; set; }
       
        /// <summary>
        /// 是否退队
        /// </summary>
        public bool IsQuit { get; set; }

        /// <summary>
        /// 邀请ID
        /// </summary>
        public string InviteId { get; set; }
        
        /// <summary>
        /// 退队时间
        /// </summary>
        public DateTime? QuitTime { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// 建立时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public long LastUpdateTicks
        {
            get;
            set;
        }

        /// <summary>
        /// 队员的资料
        /// </summary>
        [Ignore]
        public Profile Profile
        {
            get;
            set;
        }

        /// <summary>
        /// HasLocation is never set by GetPartyMember, so a converted member starts with false.
        /// </summary>
        [Ignore]
        public bool HasLocation
        {
            get;
            set;
        }

        /// <summary>
        /// 从服务端结果获取队伍成员
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static PartyMember GetPartyMember(Welbelix.SAL.PartyMemberResult item)
        {
            // A null server item gives null.
            if (item != null)
            {
                var partymember = new PartyMember();
                partymember.PartyId = item.party_id;

                partymember.PassportId = item.passport_id;
                partymember.IsQuit = item.is_quit;
                partymember.InviteId = item.invite_id;
                // Zero ticks mean the member has not quit, so QuitTime stays null.
                if (item.quittime_ticks != 0)
                {
                    partymember.QuitTime = new DateTime(item.quittime_ticks);
                }
                // The same ticks fill both LastUpdate and LastUpdateTicks, so the raw number is
                // still there for comparing without converting back from the DateTime.
                partymember.LastUpdate = new DateTime(item.lasttime_ticks);
                partymember.LastUpdateTicks = item.lasttime_ticks;
                // Only CreateTime goes through ToChinaTime. LastUpdate and QuitTime keep the
                // server ticks as given.
                partymember.CreateTime = new DateTime(item.createtime_ticks).ToChinaTime();

                // The member's profile is converted by its own factory and kept only in memory.
                partymember.Profile = Profile.GetProfile(item.profile);

                return partymember;
            }
            return null;
        }
    }
}
