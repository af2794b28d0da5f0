/*
 * Calls the server's message endpoints. Each method appends a relative path to ServerHost, fills
 * in the query values with string.Format and passes the URL to JsonHelper's GET or POST helper
 * together with this client. The ResponseResult from that helper is returned unchanged. No state
 * is kept beyond the host passed to the base class.
 */
using System;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
    public class MessageClient : BaseClient, IMessageClient
    {
        public MessageClient(string hostserver) : base(hostserver) { }

        public async Task<ResponseResult<SendMessageResponse>> SendMessageAsync(SendMessageRequest request)
        {
            // The path is appended straight to ServerHost, so the host string must end with a
            // slash for the URL to form correctly.
            var apiPath = this.ServerHost + "Message/SendMessage";
            var response = await JsonHelper.PostRESTAsync<SendMessageRequest, SendMessageResponse>(this, apiPath, request);
            return response;
        }

        public async Task<ResponseResult<GetMessageResponse>> GetMessageAsync(string message_id)
        {
            string apiPath = ServerHost + "Message/GetMessage?message_id={0}";
            apiPath = string.Format(apiPath, message_id);
            var response = await JsonHelper.GetRESTAsync<GetMessageResponse>(this, apiPath);
            return response;
        }

        public async Task<ResponseResult<GetMessageResponse>> GetPartyMessagesAsync(string party_id, string lasttime, int index, int size)
        {
            string apiPath = ServerHost + "Message/GetPartyMessages?party_id={0}&lasttime={1}&index={2}&size={3}";
            // For example, party_id "p1", lasttime "0", index 2 and size 20 give
            // "Message/GetPartyMessages?party_id=p1&lasttime=0&index=2&size=20".
            apiPath = string.Format(apiPath, party_id, lasttime, index, size);
            var response = await JsonHelper.GetRESTAsync<GetMessageResponse>(this, apiPath);
            return response;
        }

        #region 语音
        /// <param name="fileToSend">文件内容</param>
        /// <param name="file_name">文件名</param>
        /// <param name="description">描述</param>
        public async Task<ResponseResult<UploadVoiceResponse>> UploadVoiceAsync(byte[] fileToSend, string file_name, string description)
        {
            var apiPath = this.ServerHost + "Message/UploadVoice?file_name={0}&description={1}";
            apiPath = string.Format(apiPath, file_name, description);
            // The file bytes are passed as the POST payload, while the name and description travel
            // in the query string.
            var response = await JsonHelper.PostRESTAsync<byte[], UploadVoiceResponse>(this, apiPath, fileToSend);
            return response;         
        }
        #endregion

    }
}
