/*
 * Holds a party's data and converts it to and from the service-layer SAL.PartyResult shape.
 * GetParty builds a full entity from a received result, including owner, counts and timestamps
 * from tick values. GetPartyResult goes the other way but copies only the descriptive fields, so
 * counts, owner, cancellation and tick values are never sent back. GetTypeName maps a party type
 * string to a fixed display label by comparing it with the PartyType enum member names.
 */
using System;
using Welbelix.BL.Contracts;
using System.Xml.Serialization;
using Welbelix.DL.SQLite;

namespace Welbelix.BL
{
    public class Party : BusinessEntityBase
    {


        public string PartyId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public string Location { get; set; }

        public DateTime? BeginTime { get; set; }

        public DateTime CreateTime { get; set; }

        public string PassportId { get; set; }

        public bool Canceled { get; set; }

        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// GetParty fills this from the same tick value as LastUpdate, so the two stay in step only
        /// when set through that method.
        /// </summary>
        public long LastUpdateTicks { get; set; }

        public DateTime? CanceledTime { get; set; }

        public bool Editing { get; set; }

        public int MemberCount { get; set; }
        public int MessageCount { get; set; }
        public int LocationCount { get; set; }

        public string PartyType { get; set; }
        public string Address { get; set; }

        /// <summary>
        /// Marked with the data layer's Ignore attribute; GetParty fills it from result.party_owner
        /// through Profile.GetProfile.
        /// </summary>
        [Ignore]
        public Profile PartyOwner { get; set; }

        /// <summary>
        /// Neither conversion method in this class sets these four tick values.
        /// </summary>
        public long LastMemberUpdateTicks { get; set; }
        public long LastLocationUpdateTicks { get; set; }
        public long LastTimePlanUpdateTicks { get; set; }
        public long LastLocationPlanUpdateTicks { get; set; }

        /// <summary>
        /// Returns null for a null party; otherwise copies the fields sent to the service.
        /// </summary>
        public static SAL.PartyResult GetPartyResult(Party party)
        {
            if (party != null)
            {
                var result = new SAL.PartyResult();

                result.begin_time = party.BeginTime;
                result.party_id = party.PartyId;
                result.name = party.Name;
                result.description = party.Description;
                // Both null and exactly 0 become null, so a coordinate of 0.0 is never sent; other
                // values go through double.ToString with the current culture.
                result.latitude = party.Latitude == null || party.Latitude == 0 ? null : party.Latitude.ToString();
                result.longitude = party.Longitude == null || party.Longitude == 0 ? null : party.Longitude.ToString();
                result.location = party.Location;
                result.passport_id = party.PassportId;

                result.party_type = party.PartyType;
                result.address = party.Address;

                return result;
            }
            return null;
        }

        /// <summary>
        /// Returns null for a null result. Tick fields are turned into DateTime values here, so a
        /// zero tick count gives DateTime.MinValue for CreateTime and LastUpdate.
        /// </summary>
        public static Party GetParty(SAL.PartyResult result)
        {
            if (result != null)
            {
                var party = new Party();

                party.BeginTime = result.begin_time;
                party.PartyId = result.party_id;
                party.Name = result.name;
                party.Description = result.description;

                // A null or empty string leaves Latitude null. Text that fails to parse still sets
                // a value, because TryParse writes 0 on failure: "abc" gives 0.0, not null.
                if (!string.IsNullOrEmpty(result.latitude))
                {
                    var latitude = 0.0;
                    double.TryParse(result.latitude, out latitude);

                    party.Latitude = latitude;

                }
                if (!string.IsNullOrEmpty(result.longitude))
                {
                    var longitude = 0.0;
                    double.TryParse(result.longitude, out longitude);

                    party.Longitude = longitude;

                }
                  
                party.Location = result.location;
                party.PassportId = result.passport_id;
                party.PartyOwner = Profile.GetProfile(result.party_owner);
                party.CreateTime = new DateTime(result.createtime_ticks);
                party.LastUpdate = new DateTime(result.lastupdate_ticks);
                party.LastUpdateTicks = result.lastupdate_ticks;
                party.MemberCount = result.member_count;
                party.MessageCount = result.message_count;
                party.LocationCount = result.location_count;
                party.Canceled = result.canceled;
                // Zero ticks are read as "no cancellation time" and leave CanceledTime null,
                // unlike CreateTime above.
                if (result.canceledtime_ticks != 0)
                {
                    party.CanceledTime = new DateTime(result.canceledtime_ticks);
                }
                
                
                party.PartyType = result.party_type;
                party.Address = result.address;

                return party;
            }
            return null;
        }

        /// <summary>
        /// Comparison ignores case: "TYPE3" is lowered to "type3" and matches
        /// PartyType.Type3.ToString().ToLower(). Null, empty or unmatched input returns
        /// string.Empty.
        /// </summary>
        public static string GetTypeName(string type)
        {
            if (!string.IsNullOrEmpty(type))
            {
                // Both sides are lowered with the current culture before comparing.
                type = type.ToLower();

                if (type == Welbelix.BL.PartyType.Type1.ToString().ToLower())
                    return "聚餐";
                if (type == Welbelix.BL.PartyType.Type2.ToString().ToLower())
                    return "K歌";
                if (type == Welbelix.BL.PartyType.Type3.ToString().ToLower())
                    return "逛街";
                if (type == Welbelix.BL.PartyType.Type4.ToString().ToLower())
                    return "运动";
                if (type == Welbelix.BL.PartyType.Type5.ToString().ToLower())
                    return "游乐场";
                if (type == Welbelix.BL.PartyType.Type6.ToString().ToLower())
                    return "郊游";
                if (type == Welbelix.BL.PartyType.Type7.ToString().ToLower())
                    return "游戏";
                if (type == Welbelix.BL.PartyType.Type8.ToString().ToLower())
                    return "酒吧";
                if (type == Welbelix.BL.PartyType.Type9.ToString().ToLower())
                    return "电影";
            }
            return string.Empty;
        }
    }
}
