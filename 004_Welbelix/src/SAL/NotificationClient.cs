/*
 * Wraps the server's Notification endpoints. Each method appends a fixed path to ServerHost and
 * passes the client itself, that URL and the request body to JsonHelper.PostRESTAsync, returning
 * its ResponseResult unchanged. The class keeps no fields of its own, and its methods can be
 * called in any order.
 */
using System;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
    public class NotificationClient : BaseClient, INotificationClient
    {
        public NotificationClient(String hostserver)
            : base(hostserver)
        {
        }

        public async Task<ResponseResult<RegisterCallResponse>> RegisterCallAsync(RegisterCallRequest request)
        {
            // The URL is built by plain concatenation with no separator added, so ServerHost must
            // already end with one; a host ending in '/' gives host + "Notification/RegisterCall".
            String restUrl = ServerHost + "Notification/RegisterCall";
            ResponseResult<RegisterCallResponse> result =
                await JsonHelper.PostRESTAsync<RegisterCallRequest, RegisterCallResponse>(this, restUrl, request);
            return result;
        }

        public async Task<ResponseResult<RegisterCallResponse>> RegisterGetuiCallAsync(RegisterCallRequest request)
        {
            String restUrl = ServerHost + "Notification/RegisterGetuiCall";
            ResponseResult<RegisterCallResponse> result =
                await JsonHelper.PostRESTAsync<RegisterCallRequest, RegisterCallResponse>(this, restUrl, request);
            return result;
        }

        public async Task<ResponseResult<UnregisterCallResponse>> UnregisterCallAsync(String inst_id)
        {
            String restUrl = ServerHost + "Notification/UnregisterCall";
            // Unlike the other three calls, the body posted here is the bare inst_id string, not a
            // RegisterCallRequest.
            ResponseResult<UnregisterCallResponse> result =
                await JsonHelper.PostRESTAsync<String, UnregisterCallResponse>(this, restUrl, inst_id);
            return result;
        }

        /// <summary>
        /// Takes the whole RegisterCallRequest rather than an instance id, so every field the
        /// caller set is posted.
        /// </summary>
        public async Task<ResponseResult<UnregisterCallResponse>> UnregisterGetuiCallAsync(RegisterCallRequest request)
        {
            String restUrl = ServerHost + "Notification/UnregisterGetuiCall";
            ResponseResult<UnregisterCallResponse> result =
                await JsonHelper.PostRESTAsync<RegisterCallRequest, UnregisterCallResponse>(this, restUrl, request);
            return result;
        }
    }
}
