using Welbelix.BL.Contracts;

namespace Welbelix.BL
{
    /// <summary>
    /// Local, storable form of a time plan (SAL.TimePlanResult).
    /// </summary>
    public class TimePlan : BusinessEntityBase
    {
        public string TimePlanId { get; set; }
    }
}
