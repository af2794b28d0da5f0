/*
 * Wire contracts for friend relations: a request that names the friend to remove, a response with
 * no members of its own, and FriendResult, which describes one friendship with its tick
 * timestamps, cancel flag, tags and the friend's profile.
 */
namespace Welbelix.SAL
{
    #region 解除关系
    /// <summary>
    /// Declares nothing itself, so it carries only the fields that BaseResponse defines.
    /// </summary>
    public class RemoveFriendResponse : BaseResponse
    {
    }

    public class RemoveFriendRequest
    {
        /// <summary>
        /// 好友的Passport ID
        /// </summary>
        public string friend_passport_id { get; set; }
    }
    #endregion

    public class FriendResult
    {
        /// <summary>
        /// Passport ID
        /// </summary>
        public string passport_id { get; set; }
        /// <summary>
        /// 好友的Passport ID
        /// </summary>
        public string friend_id { get; set; }
        public long createtime_ticks { get; set; }
        public long lasttime_ticks { get; set; }
        public bool canceled { get; set;}
        public string tags { get; set; }
        /// <summary>
        /// 好友的Profile信息
        /// </summary>
        public ProfileResult friend { get; set; }
    }

}
