/*
 * Converts a friend request result from the service layer into a FriendRequest entity, decoding
 * tick counts and the text approval flag and building the attached profile.
 */
using System;
using Welbelix.BL.Contracts;
using Welbelix.SAL;
using Welbelix.DL.SQLite;

namespace Welbelix.BL
{
    public class FriendRequest: BusinessEntityBase
    {
        public string PassportId { get; set; }

        //申请好友的ID
        public string FriendId { get; set; }
        public DateTime ApplyTime { get; set; }
        public string Mobile { get; set; }
        public string LocalName { get; set; }
        public long LastTimeTicks { get; set; }

        public bool? IsApproved { get; set; }
        public bool IsRead { get; set; }

        [Ignore]
        public Profile Profile { get; set; }

        public static FriendRequest GetFriendRequest(FriendRequestResult item)
        {
            if (item != null)
            {
                // LocalName and IsRead are not assigned here, so they keep their defaults of null
                // and false.
                var entity = new FriendRequest();

                entity.ApplyTime = new DateTime(item.apply_time_ticks);
                entity.LastTimeTicks = item.lasttime_ticks;
                entity.FriendId = item.friend_id;
                entity.Mobile = item.mobile;
                entity.PassportId = item.passport_id;
                // Profile.GetProfile returns null for a null item.profile, so Profile may be null.
                entity.Profile = Profile.GetProfile(item.profile);

                // IsApproved stays null when is_approved is null or empty. Any other text goes
                // through bool.TryParse, so "True" or "false" map as written, while text it cannot
                // parse, such as "1", becomes false rather than null.
                if (!string.IsNullOrEmpty(item.is_approved))
                {
                    bool value = false;
                    bool.TryParse(item.is_approved, out value);
                    entity.IsApproved = value;
                }

                return entity;
            }

            return null;
        }
    }
}
