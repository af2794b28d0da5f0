/*
 * Maps a friend record from the service layer into a local Friend entity, turning its tick counts
 * into DateTime values and attaching the friend's profile through Profile.GetProfile.
 */
using System;
using Welbelix.BL.Contracts;
using Welbelix.SAL;
using Welbelix.DL.SQLite;

namespace Welbelix.BL
{
    public class Friend : BusinessEntityBase
    {
        public string FriendId { get; set; }
        public string PassportId { get; set; }
        public DateTime CreateTime { get; set; }
        public long LastTimeTicks { get; set; }
        public DateTime LastTime { get; set; }
        public bool Canceled { get; set; }
        public string Tags { get; set; }

        /// <summary>
        /// Marked Ignore so the SQLite mapping skips it; GetFriend fills it from item.friend, and
        /// it stays null when that is null.
        /// </summary>
        [Ignore]
        public Profile FriendProfile { get; set; }

        public static Friend GetFriend(FriendResult item)
        {
            if (item != null)
            {
                var entity = new Friend();

                entity.FriendId = item.friend_id;
                entity.PassportId = item.passport_id;
                // new DateTime(ticks) gives an unspecified-kind value: a count of 0 yields
                // DateTime.MinValue, and a negative or too-large count throws
                // ArgumentOutOfRangeException.
                entity.CreateTime = new DateTime(item.createtime_ticks);
                // The raw tick count is kept next to LastTime, so both hold the same instant.
                entity.LastTimeTicks = item.lasttime_ticks;
                entity.LastTime = new DateTime(item.lasttime_ticks);
                entity.Canceled = item.canceled;
                entity.Tags = item.tags;
                entity.FriendProfile = Profile.GetProfile(item.friend);

                return entity;
            }

            return null;
        }
    }
}
