/*
 * Wraps the party time-plan REST endpoints in async methods. Each method joins the inherited
 * ServerHost with a PartyTime route and passes it to JsonHelper. Create, cancel and vote post
 * their request objects, and the plan list is fetched with a paged GET.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Headers;


namespace Welbelix.SAL
{
	/// <summary>
	/// TimePlanClient REST API客户端
	/// </summary>
	public class PartyTimeClient : BaseClient, IPartyTimeClient
    {
        /// <summary>
        /// Construction only forwards hostserver to BaseClient.
        /// </summary>
        public PartyTimeClient(string hostserver)
            : base(hostserver)
        {
        }


        /// <summary>
        /// 提交聚会时间计划
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<NewTimePlanResponse>> NewTimePlanAsync(NewTimePlanRequest request)
        {
            // The route is appended directly, so ServerHost needs a trailing slash.
            string url = this.ServerHost + "PartyTime/NewTimePlan";
            return await JsonHelper.PostRESTAsync<NewTimePlanRequest, NewTimePlanResponse>(this, url, request);
        }


        /// <summary>
        /// 取消所有时间计划
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<CancelTimePlanResponse>> CancelTimePlanAsync(CancelTimePlanRequest request)
        {
            string url = this.ServerHost + "PartyTime/CancelTimePlan";
            // The helper receives this client, the URL and the request, and its ResponseResult is
            // returned unchanged.
            return await JsonHelper.PostRESTAsync<CancelTimePlanRequest, CancelTimePlanResponse>(this, url, request);
        }


        /// <summary>
        /// 投票聚会时间计划，服务器内部有判断，如果投票否则添加投票；如果投过该聚会计划则取消投票
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<VoteTimePlanResponse>> VoteTimePlanAsync(VoteTimePlanRequest request)
        {
            string url = this.ServerHost + "PartyTime/VoteTimePlan";
            return await JsonHelper.PostRESTAsync<VoteTimePlanRequest, VoteTimePlanResponse>(this, url, request);
        }        


        /// <summary>
        /// 获取聚会时间计划列表
        /// </summary>
        /// <param name="party_id"></param>
        /// <param name="lasttime"></param>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public async Task<ResponseResult<GetTimePlansResponse>> GetTimePlansAsync(string party_id, string lasttime, int index, int size)
        {
            string url = this.ServerHost + "PartyTime/GetTimePlans?party_id={0}&lasttime={1}&index={2}&size={3}";
            // For party_id "a1", lasttime "0", index 1 and size 10, the query becomes
            // ?party_id=a1&lasttime=0&index=1&size=10.
            url = string.Format(url, new object[] { party_id, lasttime, index, size });
            // Only the URL carries input here; no request body is built.
            return await JsonHelper.GetRESTAsync<GetTimePlansResponse>(this, url);
        }
    }
}
