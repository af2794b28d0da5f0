/*
 * Calls the party endpoints of a remote HTTP service, one async method per endpoint, and returns
 * each server answer wrapped in ResponseResult. Every method first builds a URL by appending a
 * fixed relative path to ServerHost. Commands such as create, update, cancel, invite, join, quit
 * and remove post a request object through JsonHelper.PostRESTAsync. Queries put their arguments
 * in the query string and go through JsonHelper.GetRESTAsync. The host and the client instance
 * handed to the helper are the only shared state, and no method here depends on another having run
 * first.
 */
using System;
using System.Threading.Tasks;


namespace Welbelix.SAL
{
    /// <summary>
    /// Implements IPartyClient on top of BaseClient. None of the methods validate arguments or
    /// inspect the result; each returns whatever the helper produces, so error handling falls to
    /// JsonHelper and the caller.
    /// </summary>
    public class PartyClient : BaseClient, IPartyClient
    {
        public PartyClient(string hostserver) : base(hostserver)
        {
        }

        /// <summary>
        /// 根据TOKEN创建一个派对
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<CreatePartyResponse>> CreatePartyAsync(CreatePartyRequest request)
        {
            // The path is joined by plain concatenation, so ServerHost must already end with '/'.
            // Otherwise its last segment fuses with "Party", and every method in this class shares
            // that requirement.
            string restURL = this.ServerHost + "Party/CreateParty";

            // The request object is the whole payload, and nothing identifying the party goes in
            // the URL. Every POST call in this class leaves the helper's last argument null.
            ResponseResult<CreatePartyResponse> resp = await JsonHelper.PostRESTAsync<CreatePartyRequest, CreatePartyResponse>(this, restURL, request, null);

            return resp;
        }

        /// <summary>
        /// 获取派对的餐厅、人数、时间及TOKEN
        /// </summary>
        /// <param name="party_id"></param>
        /// <returns></returns>
        public async Task<ResponseResult<GetPartyResponse>> GetPartyAsync(string party_id)
        {
            string restURL = this.ServerHost + "Party/GetParty?party_id={0}";
            // party_id is inserted as-is with no URL escaping, so a value containing '&', '?' or
            // spaces would change the query. Callers must pass ids that are already safe in a URL.
            restURL = string.Format(restURL, party_id);

            ResponseResult<GetPartyResponse> resp = await JsonHelper.GetRESTAsync<GetPartyResponse>(this, restURL);


            return resp;
        }

        /// <summary>
        /// Uses the same POST pattern as CreatePartyAsync, aimed at "Party/UpdateParty". The
        /// changes travel in the request body, not in the URL.
        /// </summary>
        public async Task<ResponseResult<UpdatePartyResponse>> UpdatePartyAsync(UpdatePartyRequest request)
        {
            string restURL = this.ServerHost + "Party/UpdateParty";

            ResponseResult<UpdatePartyResponse> resp = await JsonHelper.PostRESTAsync<UpdatePartyRequest, UpdatePartyResponse>(this, restURL, request, null);


            return resp;
        }

        /// <summary>
        /// 取消派对（需要TOKEN）。
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<CancelPartyResponse>> CancelPartyAsync(CancelPartyRequest request)
        {
            string restURL = this.ServerHost + "Party/CancelParty";

            ResponseResult<CancelPartyResponse> resp = await JsonHelper.PostRESTAsync<CancelPartyRequest, CancelPartyResponse>(this, restURL, request, null);


            return resp;
        }

        /// <summary>
        /// 邀请好友
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<InviteFriendResponse>> InviteFriendAsync(InviteFriendRequest request)
        {
            string restURL = this.ServerHost + "Party/InviteFriend";

            ResponseResult<InviteFriendResponse> resp = await JsonHelper.PostRESTAsync<InviteFriendRequest, InviteFriendResponse>(this, restURL, request, null);


            return resp;
        }

        /// <summary>
        /// 获取我管理的派对
        /// </summary>
        /// <param name="lasttime"></param>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public async Task<ResponseResult<GetMyPartyResponse>> GetMyPartyAsync(string lasttime,int index, int size)
        {
            string restURL = this.ServerHost + "Party/GetMyParty?lasttime={0}&index={1}&size={2}";
            // The paging arguments fill the placeholders in order. For example, lasttime "t",
            // index 2 and size 10 give "Party/GetMyParty?lasttime=t&index=2&size=10".
            // string.Format writes a null lasttime as nothing, which leaves "lasttime=" in the
            // query.
            restURL = string.Format(restURL, lasttime, index, size);

            ResponseResult<GetMyPartyResponse> resp = await JsonHelper.GetRESTAsync<GetMyPartyResponse>(this, restURL);


            return resp;
        }

        /// <summary>
        /// Uses the same lasttime/index/size paging query as GetMyPartyAsync, sent to
        /// "Party/GetInvitations". The answer is parsed as GetInviteResponse.
        /// </summary>
        public async Task<ResponseResult<GetInviteResponse>> GetInvitationsAsync(string lasttime, int index, int size)
        {
            string restURL = this.ServerHost + "Party/GetInvitations?lasttime={0}&index={1}&size={2}";
            restURL = string.Format(restURL, lasttime, index, size);

            ResponseResult<GetInviteResponse> resp = await JsonHelper.GetRESTAsync<GetInviteResponse>(this, restURL);


            return resp;
        }

        /// <summary>
        /// Accepting posts an AcceptInvitationRequest to "Party/AcceptInvitation".
        /// RejectInvitationAsync has the same shape for the opposite answer.
        /// </summary>
        public async Task<ResponseResult<AcceptInvitationResponse>> AcceptInvitationAsync(AcceptInvitationRequest request)
        {
            string restURL = this.ServerHost + "Party/AcceptInvitation";

            ResponseResult<AcceptInvitationResponse> resp = await JsonHelper.PostRESTAsync<AcceptInvitationRequest, AcceptInvitationResponse>(this, restURL, request, null);


            return resp;
        }
        

        /// <summary>
        /// 离开派对
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<QuitPartyResponse>> QuitPartyAsync(QuitPartyRequest request)
        {
            string restURL = this.ServerHost + "Party/QuitParty";

            ResponseResult<QuitPartyResponse> resp = await JsonHelper.PostRESTAsync<QuitPartyRequest, QuitPartyResponse>(this, restURL, request, null);


            return resp;
        }

        /// <summary>
        /// Which member and which party are affected is decided entirely by the RemoveMemberRequest
        /// body; the URL carries only the fixed path.
        /// </summary>
        public async Task<ResponseResult<RemoveMemberResponse>> RemoveMemberAsync(RemoveMemberRequest request)
        {
            string restURL = this.ServerHost + "Party/RemoveMember";

            ResponseResult<RemoveMemberResponse> resp = await JsonHelper.PostRESTAsync<RemoveMemberRequest, RemoveMemberResponse>(this, restURL, request, null);


            return resp;
        }

        public async Task<ResponseResult<GetMembersResponse>> GetMembersAsync(string party_id, string lasttime, int index, int size)
        {
            string restURL = this.ServerHost + "Party/GetMembers?party_id={0}&lasttime={1}&index={2}&size={3}";
            // The four placeholders are filled in order, with party_id first. An index or size of
            // zero or below is sent unchanged because nothing here checks the range.
            restURL = string.Format(restURL, party_id, lasttime, index, size);

            ResponseResult<GetMembersResponse> resp = await JsonHelper.GetRESTAsync<GetMembersResponse>(this, restURL);


            return resp;
        }

        /// <summary>
        /// Mirrors AcceptInvitationAsync, aimed at "Party/RejectInvitation" and returning a
        /// RejectInvitationResponse.
        /// </summary>
        public async Task<ResponseResult<RejectInvitationResponse>> RejectInvitationAsync(RejectInvitationRequest request)
        {
            string restURL = this.ServerHost + "Party/RejectInvitation";

            ResponseResult<RejectInvitationResponse> resp = await JsonHelper.PostRESTAsync<RejectInvitationRequest, RejectInvitationResponse>(this, restURL, request, null);


            return resp;
        }

        /// <summary>
        /// 请求参加派对，主动加入
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<JoinPartyResponse>> JoinPartyAsync(JoinPartyRequest request)
        {
            string restURL = this.ServerHost + "Party/JoinParty";

            ResponseResult<JoinPartyResponse> resp = await JsonHelper.PostRESTAsync<JoinPartyRequest, JoinPartyResponse>(this, restURL, request, null);


            return resp;
        }

        /// <summary>
        /// 获取所有退出的派对
        /// </summary>
        /// <param name="lasttime"></param>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public async Task<ResponseResult<GetQuitPartyResponse>> GetQuitPartyAsync(string lasttime, int index, int size)
        {
            string restURL = this.ServerHost + "Party/GetQuitParty?lasttime={0}&index={1}&size={2}";
            // Uses the same query layout as the other paged lists. Only the path
            // "Party/GetQuitParty" and the response type GetQuitPartyResponse differ.
            restURL = string.Format(restURL, lasttime, index, size);

            ResponseResult<GetQuitPartyResponse> resp = await JsonHelper.GetRESTAsync<GetQuitPartyResponse>(this, restURL);


            return resp;
        }

        /// <summary>
        /// Returns the same GetMembersResponse type as GetMembersAsync but sends no party_id. Only
        /// lasttime, index and size go to "Party/GetMyPartyMembers".
        /// </summary>
        public async Task<ResponseResult<GetMembersResponse>> GetMyPartyMembersAsync(string lasttime, int index, int size)
        {
            string restURL = this.ServerHost + "Party/GetMyPartyMembers?lasttime={0}&index={1}&size={2}";
            restURL = string.Format(restURL, lasttime, index, size);

            ResponseResult<GetMembersResponse> resp = await JsonHelper.GetRESTAsync<GetMembersResponse>(this, restURL);


            return resp;
        }
    }
}
