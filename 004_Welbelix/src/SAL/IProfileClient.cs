using System.Threading.Tasks;

namespace Welbelix.SAL
{
    /// <summary>
    ///个人信息服务接口.
    /// </summary>
    public interface IProfileClient
    {
        /// <summary>
        /// 获取登录账户
        /// </summary>
        /// <returns>The profile async.</returns>
        Task<ResponseResult<LoginResponse>> GetPassportIdAsync();

    }
}
