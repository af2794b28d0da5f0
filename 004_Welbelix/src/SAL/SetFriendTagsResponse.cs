/*
 * Reply to a set-friend-tags request; all of its fields come from BaseResponse.
 */
namespace Welbelix.SAL
{
    public class SetFriendTagsResponse : BaseResponse
    {
    }
}
