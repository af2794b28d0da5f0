/*
 * Wraps the HTTP endpoints under the "Passport" path of a remote service as async methods that
 * each return a ResponseResult. Every method builds its URL by appending a fixed path to the
 * inherited ServerHost and hands it to JsonHelper. Most calls POST a request object.
 * GetProfileAsync and SearchPeopleAsync instead send a GET with their values placed in the query
 * string. The methods share no state besides ServerHost, and nothing in the class enforces an
 * order of calls.
 */
using System;
using Welbelix.SAL;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
    /// <summary>
    /// URLs are built by plain concatenation with no separator, so ServerHost needs its trailing
    /// slash: a ServerHost of "api/" gives "api/Passport/Login", while "api" would give
    /// "apiPassport/Login".
    /// </summary>
    public class PassportClient : BaseClient, IPassportClient
    {
        /// <summary>
        /// hostserver goes only to the BaseClient constructor. ServerHost, which every method here
        /// reads, is not declared in this class.
        /// </summary>
        public PassportClient(string hostserver)
            : base(hostserver)
        {
        }

        /// <summary>
        /// Every POST method follows this shape: the request object is the body, the response type
        /// is the generic argument, and the last argument is always null. The result is returned
        /// exactly as JsonHelper produced it.
        /// </summary>
        public async Task<ResponseResult<NewDeviceResponse>> NewDeviceAsync(NewDeviceRequest request)
        {
            string url = ServerHost + "Passport/NewDevice";
            ResponseResult<NewDeviceResponse> result = await JsonHelper.PostRESTAsync<NewDeviceRequest, NewDeviceResponse>(this, url, request, null);

            return result;
        }

        public async Task<ResponseResult<RegisterResponse>> RegisterAsync(RegisterRequest request)
        {
            string url = ServerHost + "Passport/Register";
            ResponseResult<RegisterResponse> result = await JsonHelper.PostRESTAsync<RegisterRequest, RegisterResponse>(this, url, request, null);

            return result;
        }

        public async Task<ResponseResult<LoginResponse>> LoginAsync(LoginRequest request)
        {
            string url = ServerHost + "Passport/Login";
            ResponseResult<LoginResponse> result = await JsonHelper.PostRESTAsync<LoginRequest, LoginResponse>(this, url, request, null);

            return result;
        }

        /// <summary>
        /// passport_id is placed in the query without escaping. A null passport_id formats as an
        /// empty string, giving "Passport/GetProfile?passport_id=".
        /// </summary>
        public async Task<ResponseResult<GetProfileResponse>> GetProfileAsync(string passport_id)
        {
            string url = ServerHost + "Passport/GetProfile?passport_id={0}";

            url = string.Format(url, passport_id);

            // GetRESTAsync takes only the client and the URL, so this request carries no body.
            var result = await JsonHelper.GetRESTAsync<GetProfileResponse>(this, url);
            return result;
        }

        public async Task<ResponseResult<SetProfileResponse>> SetProfileAsync(SetProfileRequest request)
        {
            string url = ServerHost + "Passport/SetProfile";
            ResponseResult<SetProfileResponse> result = await JsonHelper.PostRESTAsync<SetProfileRequest, SetProfileResponse>(this, url, request, null);

            return result;
        }

        /// <summary>
        /// The file travels as the raw request body, while its name and description travel in the
        /// query string.
        /// </summary>
        public async Task<ResponseResult<UploadPhotoResponse>> UploadPhotoAsync(byte[] fileToSend, string file_name, string description)
        {
            string url = ServerHost + "Passport/UploadPhoto?file_name={0}&description={1}";
            // file_name and description are URL-encoded before string.Format inserts them. A null
            // value formats as an empty string.
            url = string.Format(url, Uri.EscapeDataString(file_name ?? string.Empty), Uri.EscapeDataString(description ?? string.Empty));
            // The request type is byte[], so fileToSend is passed to JsonHelper unchanged as the
            // body instead of as a request object.
            ResponseResult<UploadPhotoResponse> result = await JsonHelper.PostRESTAsync<byte[], UploadPhotoResponse>(this, url, fileToSend, null);

            return result;
        }

        public async Task<ResponseResult<ChangePasswordResponse>> ChangePasswordAsync(ChangePasswordRequest request)
        {
            string url = ServerHost + "Passport/ChangePassword";
            ResponseResult<ChangePasswordResponse> result = await JsonHelper.PostRESTAsync<ChangePasswordRequest, ChangePasswordResponse>(this, url, request, null);

            return result;
        }

        public async Task<ResponseResult<SendSmsCodeResponse>> SendSmsCodeAsync(SendSmsCodeRequest request)
        {
            string url = ServerHost + "Passport/SendSmsCode";
            ResponseResult<SendSmsCodeResponse> result = await JsonHelper.PostRESTAsync<SendSmsCodeRequest, SendSmsCodeResponse>(this, url, request, null);

            return result;
        }

        public async Task<ResponseResult<VerifyMobileResponse>> VerifyMobileAsync(VerifyMobileRequest request)
        {
            string url = ServerHost + "Passport/VerifyMobile";
            ResponseResult<VerifyMobileResponse> result = await JsonHelper.PostRESTAsync<VerifyMobileRequest, VerifyMobileResponse>(this, url, request, null);

            return result;
        }

        public async Task<ResponseResult<ResetPasswordResponse>> ResetPasswordAsync(ResetPasswordRequest request)
        {
            string url = ServerHost + "Passport/ResetPassword";
            ResponseResult<ResetPasswordResponse> result = await JsonHelper.PostRESTAsync<ResetPasswordRequest, ResetPasswordResponse>(this, url, request, null);

            return result;
        }

        public async Task<ResponseResult<BindMobileResponse>> BindMobileAsync(BindMobileRequest request)
        {
            string url = ServerHost + "Passport/BindMobile";
            ResponseResult<BindMobileResponse> result = await JsonHelper.PostRESTAsync<BindMobileRequest, BindMobileResponse>(this, url, request, null);

            return result;
        }

        /// <summary>
        /// keyword filters the search, and index and size select one page of results.
        /// </summary>
        public async Task<ResponseResult<SearchPeopleResponse>> SearchPeopleAsync(string keyword, int index, int size)
        {
            string url = ServerHost + "Passport/SearchPeople?keyword={0}&index={1}&size={2}";

            // keyword is URL-encoded, as in UploadPhotoAsync. index and size
            // format as plain integers, so index 2 with size 20 gives "index=2&size=20".
            url = string.Format(url, Uri.EscapeDataString(keyword ?? string.Empty), index, size);

            // As in GetProfileAsync, every parameter travels in the URL and the GET sends no body.
            var result = await JsonHelper.GetRESTAsync<SearchPeopleResponse>(this, url);
            return result;
        }
    }
}
