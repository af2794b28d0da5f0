/*
 * Reply to inviting friends to a party; it adds no members to BaseResponse.
 */
using System;

namespace Welbelix.SAL
{
    [Serializable]    
    public class InviteFriendResponse : BaseResponse
    {
    }
}
