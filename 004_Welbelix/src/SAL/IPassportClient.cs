using System;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
    /// <summary>
    /// 用户服务接口.
    /// </summary>
    public interface IPassportClient
    {
        /// <summary>
        /// 新设备初始化
        /// </summary>
        /// <returns>The device async.</returns>
        /// <param name="request">Request.</param>
        Task<ResponseResult<NewDeviceResponse>> NewDeviceAsync(NewDeviceRequest request);

        /// <summary>
        /// 注册用户.
        /// </summary>
        /// <returns>The async.</returns>
        /// <param name="request">Request.</param>
        Task<ResponseResult<RegisterResponse>> RegisterAsync(RegisterRequest request);

        /// <summary>
        /// 登录
        /// </summary>
        /// <returns>The async.</returns>
        /// <param name="request">Request.</param>
        Task<ResponseResult<LoginResponse>> LoginAsync(LoginRequest request);

        /// <summary>
        /// 获取用户个人信息
        /// </summary>
        /// <returns>The profile async.</returns>
        /// <param name="passport_id">Passport identifier.</param>
        Task<ResponseResult<GetProfileResponse>> GetProfileAsync(string passport_id);

        /// <summary>
        /// 更新用户个人信息
        /// </summary>
        /// <returns>The profile async.</returns>
        /// <param name="request">Request.</param>
        Task<ResponseResult<SetProfileResponse>> SetProfileAsync(SetProfileRequest request);

        /// <summary>
        /// The photo goes up as a raw byte array with its file name and a description rather than
        /// as a request entity, so it is not serialized like the other calls and its result is an
        /// UploadPhotoResponse of its own; build the byte array from the image file before calling
        /// and keep the file name with its extension.
        /// </summary>
        Task<ResponseResult<UploadPhotoResponse>> UploadPhotoAsync(byte[] fileToSend, string file_name, string description);

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <returns>The password async.</returns>
        /// <param name="request">Request.</param>
        Task<ResponseResult<ChangePasswordResponse>> ChangePasswordAsync(ChangePasswordRequest request);

        /// <summary>
        /// 发送短信验证码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseResult<SendSmsCodeResponse>> SendSmsCodeAsync(SendSmsCodeRequest request);

        /// <summary>
        /// 验证手机号码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseResult<VerifyMobileResponse>> VerifyMobileAsync(VerifyMobileRequest request);

        /// <summary>
        /// 重设密码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseResult<ResetPasswordResponse>> ResetPasswordAsync(ResetPasswordRequest request);

        /// <summary>
        /// 绑定手机号码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseResult<BindMobileResponse>> BindMobileAsync(BindMobileRequest request);

        /// <summary>
        /// Searchs the people async. passport,mobile,alias,fullname keyword搜索
        /// </summary>
        /// <returns>The people async..</returns>
        /// <param name="keyword">Keyword.</param>
        /// <param name="index">Index.</param>
        /// <param name="size">Size.</param>
        Task<ResponseResult<SearchPeopleResponse>> SearchPeopleAsync(string keyword, int index, int size);
    }
}
