/*
 * Extends BaseResponse with one string field, voice_url, read from the response.
 */
namespace Welbelix.SAL
{
	public class UploadVoiceResponse : BaseResponse
	{
		public string voice_url { get; set; }
	}
}
