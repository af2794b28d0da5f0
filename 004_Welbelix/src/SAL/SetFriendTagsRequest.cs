/*
 * Request body that sets the tags string for the friend given by friend_passport_id.
 */
namespace Welbelix.SAL
{
    public class SetFriendTagsRequest
    {
        public string friend_passport_id { get; set; }

        public string tags { get; set; }
    }
}
