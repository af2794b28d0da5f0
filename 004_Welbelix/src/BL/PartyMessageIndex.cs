/*
 * Business entity holding, for one party id, a total count and the index of the last read message.
 */
using Welbelix.BL.Contracts;

namespace Welbelix.BL
{
    public class PartyMessageIndex : BusinessEntityBase
    {
        public int TotalCount { get; set; }

        public string PartyId { get; set; }

        public int LastReadMessageIndex { get; set; }
    }
}
