/*
 * Converts a location plan received from the service (LocationPlanResult) into the LocationPlan
 * entity, which also holds display-only state that the conversion leaves unset. GetLocationPlan
 * copies the server's snake_case fields one to one, turns the two tick counts into DateTime values
 * and flattens the voted member id array into one comma-separated string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welbelix.BL.Contracts;
using Welbelix.SAL;

namespace Welbelix.BL
{
    public class LocationPlan:BusinessEntityBase
    {
        public string LocationPlanId {
            get;
            set;
        }
        public  string PartyId{get;set;}
        public string Location { get; set; } //地点详细信息 
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public bool Canceled { get; set; }  //是否已取消
        /// <summary>
        /// Holds the same server tick count that GetLocationPlan turns into LastUpdate.
        /// </summary>
        public long LastUpdateTicks { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime LastUpdate { get; set; }
        public string PassportId { get; set; }
        public bool IsAgree { get; set; }
        public int VoteCount { get; set; }
        /// <summary>
        /// 分享时已阅读
        /// </summary>
        public bool IsRead { get; set; }
        
        /// <summary>
        /// 因为创建计划后，里面还得加成员，所以固定一个加意的值
        /// </summary>
        public int PartyTempId { get; set; }
        /// <summary>
        /// GetLocationPlan does not fill this or the other properties marked with the Ignore
        /// attribute, so they keep their defaults (null or false) after it.
        /// </summary>
        [Welbelix.DL.SQLite.Ignore]
        public Profile Profile { get; set; }
        [Welbelix.DL.SQLite.Ignore]
        public bool IsPartyLocation{get;set;}

        [Welbelix.DL.SQLite.Ignore]
        public bool IsPartyOwner { get; set; }

        [Welbelix.DL.SQLite.Ignore]
        public bool IsPlanOwner { get; set; }

        public string Address { get; set; }
        /// <summary>
        /// Comma-joined member ids: for example, ["a","b"] becomes "a,b". It stays null when the
        /// server sends a null or empty array.
        /// </summary>
        public string voted_memberids { get; set; }

        [Welbelix.DL.SQLite.Ignore]
        public IList<Profile> VotedMembers { get; set; }
        public static LocationPlan GetLocationPlan(LocationPlanResult item)
        {
            // A null result yields null rather than an empty plan, so callers must check the
            // return value.
            if (item != null)
            {

                LocationPlan lp = new LocationPlan();
                lp.PartyId = item.party_id;
                lp.PassportId = item.passport_id;
                lp.LocationPlanId = item.locationplan_id;
                lp.Location = item.location;
                lp.Latitude = item.latitude;
                lp.Longitude = item.longitude;
                lp.Canceled = item.canceled;
                // new DateTime(ticks) gives a value of Unspecified kind with no zone conversion,
                // unlike CreateTime below.
                lp.LastUpdate = new DateTime(item.lasttime_ticks);
                lp.LastUpdateTicks = item.lasttime_ticks;
                lp.CreateTime = TimeHelper.ToChinaTime(new DateTime(item.createtime_ticks));
                lp.VoteCount = item.vote_count;
                lp.IsAgree = item.is_agree;
                lp.Address = item.address;
                if (item.voted_memberids != null && item.voted_memberids.Length>0)
                {
                    lp.voted_memberids = string.Join(",", item.voted_memberids);
                }
               

                return lp;
            }
            return null;
        }
    }
}
