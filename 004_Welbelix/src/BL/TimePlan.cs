using System;
using Welbelix.BL.Contracts;

namespace Welbelix.BL
{
    /// <summary>
    /// Local, storable form of a time plan (SAL.TimePlanResult).
    /// </summary>
    public class TimePlan : BusinessEntityBase
    {
        public string TimePlanId { get; set; }
        public string PartyId { get; set; }
        public DateTime Time { get; set; }
        public bool Canceled { get; set; }
        public long LastUpdateTicks { get; set; }
        public DateTime CreateTime { get; set; }
        public string PassportId { get; set; }
    }
}
