/*
 * Carries people-search results as an array of profiles plus two counts.
 */
using Welbelix.BL;

namespace Welbelix.SAL
{
    public class SearchPeopleResponse : BaseResponse
    {
        public ProfileResult[] list { get; set; }
        public int count { get; set; }
        public int total_count { get; set; }
    }
}
