/*
 * Declares asynchronous call registration and unregistration, plus a Getui-specific pair, each
 * wrapped in ResponseResult.
 */
using System.Threading.Tasks;

namespace Welbelix.SAL
{
	public interface INotificationClient
	{
		Task<ResponseResult<RegisterCallResponse>> RegisterCallAsync(RegisterCallRequest request);
        Task<ResponseResult<RegisterCallResponse>> RegisterGetuiCallAsync(RegisterCallRequest request);
		/// <summary>
		/// Takes only an instance id, while the Getui variant takes a full RegisterCallRequest.
		/// </summary>
		Task<ResponseResult<UnregisterCallResponse>> UnregisterCallAsync(string inst_id);
        Task<ResponseResult<UnregisterCallResponse>> UnregisterGetuiCallAsync(RegisterCallRequest request);
	}
}
