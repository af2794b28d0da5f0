/*
 * Service client that fetches the current passport id with a GET to ServerHost plus
 * "Passport/GetPassportId", returning the JSON result as a LoginResponse wrapped in
 * ResponseResult.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;


namespace Welbelix.SAL
{
    public class ProfileClient : BaseClient, IProfileClient
    {
        public ProfileClient(string hostserver)
            : base(hostserver)
        { 
        }

        public async Task<ResponseResult<LoginResponse>> GetPassportIdAsync()
        {
            // Plain concatenation, so ServerHost must end with a path separator.
            string uri = this.ServerHost + "Passport/GetPassportId";

            var result = await JsonHelper.GetRESTAsync<LoginResponse>(this, uri);
            return result;
        }
    }
}
