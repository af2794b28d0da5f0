using System;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
	/// <summary>
	/// Welbelix contact web api.
	/// </summary>
	public interface IContactClient
	{
		/// <summary>
		/// 提交客户端联系人列表至服务器.
		/// </summary>
		/// <returns>The contact async.</returns>
		/// <param name="request">Request.</param>
		Task<ResponseResult<UploadContactResponse>> UploadContactAsync (UploadContactRequest request);

		/// <summary>
		/// 请求已经注册用户列表.
		/// </summary>
		/// <returns>The registered contacts async.</returns>
		/// <param name="lasttime">Lasttime.</param>
		/// <param name="index">Index.</param>
		/// <param name="size">Size.</param>
		Task<ResponseResult<GetContactsResponse>> GetRegisteredContactsAsync (
			string device_id, string lasttime, int index, int size);

		/// <summary>
		/// Gets the app URL.查询附近人如果没有下载app，返回app下载地址
		/// </summary>
		/// <returns>The app URL.</returns>
		/// <param name="name">Name.</param>
		/// <param name="mobile">Mobile.</param>
		Task<ResponseResult<GetUrlResponse>> GetAppUrl (string passport_id,string name,string mobile);
	}
}
