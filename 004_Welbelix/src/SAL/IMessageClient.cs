/*
 * Declares asynchronous message operations, each wrapped in ResponseResult: send, fetch, page a
 * party's messages, upload voice.
 */
using System.Threading.Tasks;

namespace Welbelix.SAL
{
	public interface IMessageClient
	{
		Task<ResponseResult<SendMessageResponse>> SendMessageAsync (SendMessageRequest request);
		Task<ResponseResult<GetMessageResponse>> GetMessageAsync (string message_id);
		/// <summary>
		/// Returns the same response type as the single-message fetch.
		/// </summary>
		Task<ResponseResult<GetMessageResponse>> GetPartyMessagesAsync (string party_id,
			string lasttime, int index, int size);

		Task<ResponseResult<UploadVoiceResponse>> UploadVoiceAsync(byte[] fileToSend, string file_name, string description);
	}
}
