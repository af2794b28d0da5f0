/*
 * Sends the contact requests of IContactClient to the server. Each method builds its URL from
 * ServerHost plus a fixed path and passes it, together with this client, to JsonHelper's POST or
 * GET helper.
 */
using System;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
    public class ContactClient : BaseClient, IContactClient
    {


        public ContactClient(string hostserver)
            : base(hostserver)
        {
        }

        /// <summary>
        /// 上传联系人
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ResponseResult<UploadContactResponse>> UploadContactAsync(UploadContactRequest request)
        {
            // The path is appended with no separator, so ServerHost has to end with one.
            string url = ServerHost + "Contact/UploadContacts";
            return await JsonHelper.PostRESTAsync<UploadContactRequest, UploadContactResponse>(this, url, request, null);
        }

        public async Task<ResponseResult<GetContactsResponse>> GetRegisteredContactsAsync(string device_id, string lasttime, int index = 1, int size = 20)
        {
            // String.Format fills the four placeholders in order. By default the request asks for
            // page index 1 with 20 contacts per page.
            string url = ServerHost + "Contact/GetRegisteredContacts?device_id={0}&lasttime={1}&index={2}&size={3}";
            url = String.Format(url, device_id, lasttime, index, size);
            return await JsonHelper.GetRESTAsync<GetContactsResponse>(this, url);
        }

        public async Task<ResponseResult<GetUrlResponse>> GetAppUrl(string passport_id, string name, string mobile)
        {
            // name is URL-encoded; mobile reaches the server unescaped.
            string url = ServerHost + "Contact/GetAppUrl?passport_id={0}&name={1}&mobile={2}";
            url = string.Format(url, passport_id, Uri.EscapeDataString(name ?? string.Empty), mobile);
            return await JsonHelper.GetRESTAsync<GetUrlResponse>(this, url);
        }
    }
}
