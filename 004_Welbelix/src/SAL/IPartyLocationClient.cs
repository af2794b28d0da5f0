using System;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
	/// <summary>
	/// 约会聚会地点策划接口.
	/// </summary>
	public interface IPartyLocationClient
	{
		/// <summary>
        /// 创建地点策划
		/// </summary>
		/// <returns>The new location plan async.</returns>
		/// <param name="request">Request.</param>
        Task<ResponseResult<NewLocationPlanResponse>> NewLocationPlanAsync(NewLocationPlanRequest request);

		/// <summary>
        /// 取消地点策划
		/// </summary>
		/// <returns>The cancel location plan async.</returns>
		/// <param name="request">Request.</param>
        Task<ResponseResult<CancelLocationPlanResponse>> CancelLocationPlanAsync(CancelLocationPlanRequest request);

		/// <summary>
        /// 对地点策划投票
		/// </summary>
		/// <returns>The vote location plan async.</returns>
        Task<ResponseResult<VoteLocationPlanResponse>> VoteLocationPlanAsync(VoteLocationPlanRequest request);

		/// <summary>
        /// 获取地点策划列表
		/// </summary>
		/// <returns>The location plans async.</returns>
		/// <param name="party_id">Party identifier.</param>
		/// <param name="lasttime">Lasttime.</param>
		/// <param name="index">Index.</param>
		/// <param name="size">Size.</param>
        Task<ResponseResult<GetLocationPlansResponse>> GetLocationPlansAsync(
			string party_id, string lasttime, int index, int size);

		/// <summary>
		/// Voted members are paged by index and size only, with no lasttime to sync against, so
		/// each call returns the page as it stands now.
		/// </summary>
		Task<ResponseResult<GetVotedMembersResponse>> GetLocationVotedMembersAsync(
			string plan_id, int index, int size);
	}
}
