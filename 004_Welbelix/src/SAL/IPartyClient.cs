using System;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
	/// <summary>
	/// Welbelix 约会服务接口.
	/// </summary>
	public interface IPartyClient
	{
		/// <summary>
		/// 创建约会聚会.
		/// </summary>
		/// <returns>The party async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<CreatePartyResponse>> CreatePartyAsync (CreatePartyRequest request);

		/// <summary>
		/// 获取约会聚会单条记录.
		/// </summary>
		/// <returns>The party async.</returns>
		/// <param name="party_id">Party identifier.</param>
		Task<ResponseResult<GetPartyResponse>> GetPartyAsync (string party_id);

		/// <summary>
		/// 更新约会聚会记录.
		/// </summary>
		/// <returns>The party async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<UpdatePartyResponse>> UpdatePartyAsync (UpdatePartyRequest request);

		/// <summary>
		/// 取消约会聚会记录.
		/// </summary>
		/// <returns>The party async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<CancelPartyResponse>> CancelPartyAsync (CancelPartyRequest request);

		/// <summary>
		/// 邀请朋友.
		/// </summary>
		/// <returns>The friend async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<InviteFriendResponse>> InviteFriendAsync (InviteFriendRequest request);

		/// <summary>
		/// 获取我创建的或参与的约会列表.
		/// </summary>
		/// <returns>The my party async.</returns>
		/// <param name="lasttime">Lasttime.</param>
		/// <param name="index">Index.</param>
		/// <param name="size">Size.</param>
		Task<ResponseResult<GetMyPartyResponse>> GetMyPartyAsync (string lasttime, int index, int size);

		/// <summary>
		/// 获取我的约会邀请列表.
		/// </summary>
		/// <returns>The invitations async.</returns>
		/// <param name="lasttime">Lasttime.</param>
		/// <param name="index">Index.</param>
		/// <param name="size">Size.</param>
		Task<ResponseResult<GetInviteResponse>> GetInvitationsAsync (string lasttime, int index, int size);

		/// <summary>
		/// 接受约会邀请.
		/// </summary>
		/// <returns>The invitation async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<AcceptInvitationResponse>> AcceptInvitationAsync (
			AcceptInvitationRequest request);

		/// <summary>
		/// 拒绝约会邀请.
		/// </summary>
		/// <returns>The invitation async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<RejectInvitationResponse>> RejectInvitationAsync (
			RejectInvitationRequest request);

		/// <summary>
		/// 退出约会聚会.
		/// </summary>
		/// <returns>The party async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<QuitPartyResponse>> QuitPartyAsync (QuitPartyRequest request);

		/// <summary>
		/// 确认参加约会.
		/// </summary>
		/// <returns>The party async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<JoinPartyResponse>> JoinPartyAsync (JoinPartyRequest request);

		/// <summary>
		/// 移除聚会成员.
		/// </summary>
		/// <returns>The member async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<RemoveMemberResponse>> RemoveMemberAsync (RemoveMemberRequest request);

		/// <summary>
		/// 获取约会成员列表.
		/// </summary>
		/// <returns>The members async.</returns>
		/// <param name="party_id">Party identifier.</param>
		/// <param name="lasttime">Lasttime.</param>
		/// <param name="index">Index.</param>
		/// <param name="size">Size.</param>
		Task<ResponseResult<GetMembersResponse>> GetMembersAsync (
			string party_id, string lasttime, int index, int size);

		/// <summary>
		/// 获取退出约会（被踢出）成员列表.
		/// </summary>
		/// <returns>The members async.</returns>
		/// <param name="lasttime">Lasttime.</param>
		/// <param name="index">Index.</param>
		/// <param name="size">Size.</param>
		Task<ResponseResult<GetQuitPartyResponse>> GetQuitPartyAsync (string lasttime, int index, int size);

		/// <summary>
		/// 获取我的约会成员列表
		/// </summary>
		/// <returns>The members async.</returns>
		/// <param name="lasttime">Lasttime.</param>
		/// <param name="index">Index.</param>
		/// <param name="size">Size.</param>
		Task<ResponseResult<GetMembersResponse>> GetMyPartyMembersAsync (string lasttime, int index, int size);
	}
}
