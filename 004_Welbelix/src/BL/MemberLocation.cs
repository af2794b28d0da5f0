/*
 * Holds one member's shared position in a party; GetMemberLocation copies a server
 * MemberLocationResult into it field by field.
 */
using System;
using Welbelix.BL.Contracts;
using Welbelix.SAL;

namespace Welbelix.BL
{
    /// <summary>
    /// A party member's shared position (SAL.MemberLocationResult); one row per party and passport.
    /// </summary>
    public class MemberLocation : BusinessEntityBase
    {
        public string PartyId { get; set; }
        public string PassportId { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        /// <summary>
        /// Server timestamp of the last update; LoadMemberLocations compares it with
        /// Party.LastLocationUpdateTicks to move the sync point forward.
        /// </summary>
        public long LastUpdateTicks { get; set; }
        public DateTime ExpireTime { get; set; }
        public bool Canceled { get; set; }
        /// <summary>
        /// 已阅读
        /// </summary>
        public bool IsRead { get; set; }

        public static MemberLocation GetMemberLocation(MemberLocationResult item)
        {
            if (item != null)
            {
                var entity = new MemberLocation();
                entity.PartyId = item.party_id;
                entity.PassportId = item.passport_id;
                entity.Latitude = item.latitude;
                entity.Longitude = item.longitude;
                entity.LastUpdateTicks = item.lasttime_ticks;
                // The ticks become a DateTime of unspecified kind, later compared with
                // DateTime.Now to decide validity; 0 gives DateTime.MinValue, which counts as
                // expired.
                entity.ExpireTime = new DateTime(item.expiretime_ticks);
                // IsRead stays false here; LoadMemberLocations sets it afterwards.
                entity.Canceled = item.canceled;
                return entity;
            }
            return null;
        }
    }
}
