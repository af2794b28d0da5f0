/*
 * Wraps the party location REST endpoints in async methods. Each method joins the inherited
 * ServerHost with a PartyLocation route and hands the URL to JsonHelper. Commands post their
 * request object, while the two list lookups issue a GET with a query string. No fields are
 * declared here, so each call depends only on base-class state and its arguments.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Headers;


namespace Welbelix.SAL
{
	/// <summary>
	/// PartyLocationClient REST API客户端
	/// </summary>
	public class PartyLocationClient : BaseClient, IPartyLocationClient
    {
        /// <summary>
        /// All setup is left to BaseClient, and hostserver is passed through unchanged.
        /// </summary>
        public PartyLocationClient(string hostserver)
            : base(hostserver)
        {
        }


        /// <summary>
        /// 提交见面地点
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<NewLocationPlanResponse>> NewLocationPlanAsync(NewLocationPlanRequest request)
        {
            // ServerHost is joined with no separator, so the host value must end with a slash for
            // the route to form a valid path.
            string url = this.ServerHost + "PartyLocation/NewLocationPlan";
            // The client itself is passed to the helper along with the URL and body, and the
            // awaited ResponseResult is returned as is.
            return await JsonHelper.PostRESTAsync<NewLocationPlanRequest, NewLocationPlanResponse>(this, url, request);
        }

        
        /// <summary>
        /// 取消地点计划
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<CancelLocationPlanResponse>> CancelLocationPlanAsync(CancelLocationPlanRequest request)
        {
            string url = this.ServerHost + "PartyLocation/CancelLocationPlan";
            return await JsonHelper.PostRESTAsync<CancelLocationPlanRequest, CancelLocationPlanResponse>(this, url, request);
        }


        /// <summary>
        /// 投票见面地点,内部判断是否投票，未投票则直接投，投过则取消该计划投票
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<VoteLocationPlanResponse>> VoteLocationPlanAsync(VoteLocationPlanRequest request)
        {
            string url = this.ServerHost + "PartyLocation/VoteLocationPlan";
            return await JsonHelper.PostRESTAsync<VoteLocationPlanRequest, VoteLocationPlanResponse>(this, url, request);
        }
        
        
        /// <summary>
        /// 获取某地点计划所有投票成员
        /// </summary>
        /// <param name="plan_id">地点计划id</param>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public async Task<ResponseResult<GetVotedMembersResponse>> GetLocationVotedMembersAsync(string plan_id, int index, int size)
        {
            // Placeholders are filled in order: plan_id "p1", index 0 and size 20 give
            // GetLocationVotedMembers?plan_id=p1&index=0&size=20.
            string url = this.ServerHost + "PartyLocation/GetLocationVotedMembers?plan_id={0}&index={1}&size={2}";
            url = string.Format(url, plan_id, index, size);
            return await JsonHelper.GetRESTAsync<GetVotedMembersResponse>(this, url);
            
        }


        /// <summary>
        /// 获取聚会的地点列表
        /// </summary>
        /// <param name="party_id"></param>
        /// <param name="lasttime"></param>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public async Task<ResponseResult<GetLocationPlansResponse>> GetLocationPlansAsync(string party_id, string lasttime, int index, int size)
        {
            string url = this.ServerHost + "PartyLocation/GetLocationPlans?party_id={0}&lasttime={1}&index={2}&size={3}";
            // The four arguments go in an explicit object array, which string.Format treats the
            // same as a params list; lasttime is inserted as the given string.
            url = string.Format(url, new object[] { party_id, lasttime, index, size });
            // No request object is sent here; all inputs travel in the URL.
            return await JsonHelper.GetRESTAsync<GetLocationPlansResponse>(this, url);
        }       
    }
}
