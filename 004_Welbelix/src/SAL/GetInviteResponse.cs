/*
 * One page of invitations from the party service. LoadInvitations reads count as this page's size
 * and treats zero as the end of paging.
 */
using Welbelix.BL;

namespace Welbelix.SAL
{
    public class GetInviteResponse:BaseResponse
    {
        /// <summary>
        /// 邀请列表
        /// </summary>
        public InviteResult[] invites
        {
            get;
            set;
        }

        /// <summary>
        /// 返回的条数
        /// </summary>
        public int count
            {
            get;
            set;
            }

        /// <summary>
        /// 所有的条数
        /// </summary>
        public int total_count
        {
            get;
            set;
        }
    }
}
