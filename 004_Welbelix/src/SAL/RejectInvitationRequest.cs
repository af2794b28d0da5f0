/*
 * Request carrying the invite id to reject, plus its empty BaseResponse-derived response.
 */
namespace Welbelix.SAL
{
    public class RejectInvitationResponse:BaseResponse
    {
        public RejectInvitationResponse()
        {

        }
    }

    public class RejectInvitationRequest
    {
        /// <summary>
        /// 邀请ID
        /// </summary>
        public string invite_id { get; set; }
    }
}
