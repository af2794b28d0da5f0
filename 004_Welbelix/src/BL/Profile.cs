/*
 * Builds a Profile entity from a service-layer profile result. It copies the text fields, converts
 * the creation and update tick counts to DateTime values, and returns null for a null input, which
 * Friend and FriendRequest pass through when no profile is attached.
 */
using System;
using Welbelix.BL.Contracts;
using Welbelix.SAL;
using Welbelix.DL.SQLite;

namespace Welbelix.BL
{
    public class Profile : BusinessEntityBase
    {
        public string PassportId { get; set; }
        public string Nickname { get; set; }
        public string Sex { get; set; }

        public string PhotoUrl { get; set; }
        public string CityId { get; set; }
        public string City { get; set; }

        public DateTime CreateTime { get; set; }
        public DateTime LastUpdate { get; set; }
        public DateTime? Birthday { get; set; }

        /// <summary>
        /// Excluded from the SQLite mapping and not filled by GetProfile, so it is null after
        /// conversion until something else sets it.
        /// </summary>
        [Ignore]
        public string Tags { get; set; }

        public static Profile GetProfile(ProfileResult item)
        {
            if (item != null)
            {
                var entity = new Profile();

                entity.CityId = item.city_id;
                entity.City = item.city;

                // Both tick fields go through new DateTime, so a count of 0 gives
                // DateTime.MinValue and an out-of-range count throws.
                entity.CreateTime = new DateTime(item.createtime_ticks);
                entity.LastUpdate = new DateTime(item.lastupdate_ticks);

                entity.Nickname = item.nickname;
                entity.PassportId = item.passport_id;
                entity.PhotoUrl = item.photo_url;
                entity.Sex = item.sex;
                // Birthday is nullable and copied as is, so a missing birthday stays null.
                entity.Birthday = item.birthday;

                return entity;
            }

            return null;
        }
    }
}
