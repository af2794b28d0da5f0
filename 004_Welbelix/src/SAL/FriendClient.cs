/*
 * Wraps the friend endpoints of the REST service. Each method appends a path to ServerHost and
 * calls JsonHelper, using GET for paged reads and POST for request objects. Replies come back
 * wrapped in ResponseResult, and callers reach the payload through GetData.
 */
using System;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
    public class ResponseResult<T>
    {
        public T Data { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Compared against HTTP status codes, where 200 means success.
        /// </summary>
        public int Status { get; set; }

        public T GetData()
        {
            // Any status other than OK throws with the server message instead of returning Data.
            if (Status == (int)System.Net.HttpStatusCode.OK)
                return Data;
            else
                throw new System.Net.WebException(Message);
        }
    }

    public class BaseResponse
    {
        /// <summary>
        /// Lower-case like the other reply fields (friend_id, friend_count), so property names line
        /// up with the service's JSON names.
        /// </summary>
        public string message { get; set; }
    }

    public class FriendClient : BaseClient, IFriendClient
    {
        public FriendClient(string hostserver)
            : base(hostserver)
        {
        }

        public async Task<ResponseResult<GetFriendsResponse>> GetFriendsAsync(string lasttime, int index, int size = 20)
        {
            // The path is appended directly, so ServerHost must end with a slash. With lasttime
            // "0", index 2 and the default size 20, the path becomes
            // Friend/GetFriends?lasttime=0&index=2&size=20. lasttime is inserted exactly as
            // passed, with no URL escaping.
            var requestUri = this.ServerHost + "Friend/GetFriends?lasttime={0}&index={1}&size={2}";
            requestUri = string.Format(requestUri, lasttime, index, size);
            return await JsonHelper.GetRESTAsync<GetFriendsResponse>(this, requestUri);
        }

        public async Task<ResponseResult<GetFriendRequestResponse>> GetFriendRequestAsync(string lasttime, int index, int size = 20)
        {
            // Uses the same paging parameters and formatting as GetFriendsAsync, but reads the
            // list of friend requests.
            var requestUri = this.ServerHost + "Friend/GetFriendRequest?lasttime={0}&index={1}&size={2}";
            requestUri = string.Format(requestUri, lasttime, index, size);
            return await JsonHelper.GetRESTAsync<GetFriendRequestResponse>(this, requestUri);
        }

        public async Task<ResponseResult<ApplyFriendResponse>> ApplyFriendAsync(ApplyFriendRequest request)
        {
            var requestUri = this.ServerHost + "Friend/ApplyFriend";
            // Sends the request object with POST and reads the reply as ApplyFriendResponse; the
            // other POST methods below follow the same pattern with their own types.
            return await JsonHelper.PostRESTAsync<ApplyFriendRequest, ApplyFriendResponse>(this, requestUri, request);
        }

        public async Task<ResponseResult<AuditFriendResponse>> AuditFriendAsync(AuditFriendRequest request)
        {
            var requestUri = this.ServerHost + "Friend/AuditFriend";
            return await JsonHelper.PostRESTAsync<AuditFriendRequest, AuditFriendResponse>(this, requestUri, request);
        }

        public async Task<ResponseResult<RemoveFriendResponse>> RemoveFriendAsync(RemoveFriendRequest request)
        {
            var requestUri = this.ServerHost + "Friend/RemoveFriend";
            return await JsonHelper.PostRESTAsync<RemoveFriendRequest, RemoveFriendResponse>(this, requestUri, request);
        }

        public async Task<ResponseResult<SetFriendTagsResponse>> SetTagsAsync(SetFriendTagsRequest request)
        {
            var requestUri = this.ServerHost + "Friend/SetTags";
            return await JsonHelper.PostRESTAsync<SetFriendTagsRequest, SetFriendTagsResponse>(this, requestUri, request);
        }
    }

    /// <summary>
    /// Adds only a friend count to the inherited message.
    /// </summary>
    public class GetFriendSyncResponse : BaseResponse
    {
        public int friend_count { get; set; }
    }
}
