/*
 * Reply to a friend application; it adds no members to BaseResponse.
 */
namespace Welbelix.SAL
{
    public class ApplyFriendResponse : BaseResponse
    {
    }
}
