using System;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
	/// <summary>
	/// Welbelix 朋友服务接口.
	/// </summary>
	public interface IFriendClient
	{
		/// <summary>
		/// 获取好友列表
		/// </summary>
		/// <returns>The friends async.</returns>
		/// <param name="lasttime">Lasttime.</param>
		/// <param name="index">Index.</param>
		/// <param name="size">Size.</param>
		Task<ResponseResult<GetFriendsResponse>> GetFriendsAsync (string lasttime, int index, int size);

        /// <summary>
        /// 获取朋友申请列表
		/// </summary>
		/// <returns>The friend requests async.</returns>
		/// <param name="lasttime">Lasttime.</param>
		/// <param name="index">Index.</param>
		/// <param name="size">Size.</param>
		Task<ResponseResult<GetFriendRequestResponse>> GetFriendRequestAsync(string lasttime,int index,int size);
        /// <summary>
        /// Applies the friend async.
        /// </summary>
        /// <returns>The friend async.</returns>
        /// <param name="request">Request.</param>
        Task<ResponseResult<ApplyFriendResponse>> ApplyFriendAsync(ApplyFriendRequest request);
        /// <summary>
        /// Audits the friend application async.
        /// </summary>
        /// <returns>The friend async.</returns>
        /// <param name="request">Request.</param>
        Task<ResponseResult<AuditFriendResponse>> AuditFriendAsync(AuditFriendRequest request);
		/// <summary>
		/// 删除我的一个朋友（单向）.
		/// </summary>
		/// <returns>The friend async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<RemoveFriendResponse>> RemoveFriendAsync (RemoveFriendRequest request);

        /// <summary>
        /// Sets the tags async.
        /// </summary>
        /// <returns>The tags async.</returns>
        /// <param name="request">Request.</param>
        Task<ResponseResult<SetFriendTagsResponse>> SetTagsAsync(SetFriendTagsRequest request);
	}
}
