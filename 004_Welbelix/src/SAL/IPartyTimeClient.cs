using System;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
	/// <summary>
	/// 约会聚会时间策划接口.
	/// </summary>
	public interface IPartyTimeClient
	{
		/// <summary>
        /// 创建时间策划
		/// </summary>
		/// <returns>The new time plan async.</returns>
		/// <param name="request">Request.</param>
        Task<ResponseResult<NewTimePlanResponse>> NewTimePlanAsync(NewTimePlanRequest request);

		/// <summary>
        /// 取消时间策划
		/// </summary>
		/// <returns>The cancel time plan async.</returns>
		/// <param name="request">Request.</param>
        Task<ResponseResult<CancelTimePlanResponse>> CancelTimePlanAsync(CancelTimePlanRequest request);

		/// <summary>
        /// 提交时间策划投票
		/// </summary>
		/// <returns>The vote time plan async.</returns>
		/// <param name="request">Request.</param>
        Task<ResponseResult<VoteTimePlanResponse>> VoteTimePlanAsync(VoteTimePlanRequest request);

		/// <summary>
        /// 获取时间策划列表
		/// </summary>
		/// <returns>The time plans async.</returns>
		/// <param name="party_id">Party identifier.</param>
		/// <param name="lasttime">Lasttime.</param>
		/// <param name="index">Index.</param>
		/// <param name="size">Size.</param>
        Task<ResponseResult<GetTimePlansResponse>> GetTimePlansAsync(
			string party_id, string lasttime, int index, int size);
	}
}
