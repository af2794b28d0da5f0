using System.Threading.Tasks;

namespace Welbelix.SAL
{
    /// <summary>
    /// 分享位置的WEB API
    /// </summary>
    public interface ILocationClient
    {
        /// <summary>
        /// 上传用户的位置
        /// </summary>
        /// <param name="request">
        /// 上传位置请求实体.
        /// </param>
        /// <returns>
        /// 上传位置响应实体.
        /// </returns>
        Task<ResponseResult<UpdateLocationResponse>> UpdateLocationAsync(UpdateLocationRequest request);

        /// <summary>
        /// 分享我的位置
        /// </summary>
        /// <param name="request">
        /// 分享我的位置请求实体.
        /// </param>
        /// <returns>
        /// 分享我的位置响应实体.
        /// </returns>
        Task<ResponseResult<ShareLocationResponse>> ShareLocationAsync(ShareLocationRequest request);

        /// <summary>
        /// 取消我对某个人的位置分享
        /// </summary>
        /// <param name="request">
        /// 取消位置分享请求实体
        /// </param>
        /// <returns>
        /// 取消位置分享响应实体
        /// </returns>
        Task<ResponseResult<CancelLocationResponse>> CancelLocationAsync(CancelLocationRequest request);

        /// <summary>
        /// 根据约会ID获取所有成员的位置
        /// </summary>
        /// <param name="party_id">
        /// 约会ID
        /// </param>
        /// <param name="lasttime">
        /// 最近同步时间
        /// </param>
        /// <param name="index">
        /// 页码编号，从0开始
        /// </param>
        /// <param name="size">
        /// 每页返回的记录数量
        /// </param>
        /// <returns>
        /// 获取成员位置响应实体
        /// </returns>
        Task<ResponseResult<GetMemberLocationsResponse>> GetMemberLocationsAsync(string party_id, string lasttime, int index, int size);

        /// <summary>
        /// 请求对方更新位置
        /// </summary>
        /// <param name="request">
        /// 请求对方位置请求实体
        /// </param>
        /// <returns>
        /// 请求对方位置实体
        /// </returns>
        Task<ResponseResult<RequestLocationResponse>> RequestLocationAsync(RequestLocationRequest request);
    }
}
