/*
 * JSON request and response shapes for the calls LocationClient makes, named in the service's
 * snake_case. The share, update and cancel responses add nothing to BaseResponse, while
 * GetMemberLocationsResponse returns a page of MemberLocationResult entries.
 */
namespace Welbelix.SAL
{
	using System.Runtime.Serialization.Json;
	using Welbelix.BL;
	public class ShareLocationRequest
	{
		public string party_id { get; set; }
		public double latitude { get; set; }
		public double longitude { get; set; }
	}
	
	public class ShareLocationResponse : BaseResponse
	{
	}
	
	/// <summary>
	/// Unlike ShareLocationRequest, this carries no party_id, only the coordinates.
	/// </summary>
	public class UpdateLocationRequest
	{
		public double latitude { get; set; }
		public double longitude { get; set; }
	}
	
	public class UpdateLocationResponse : BaseResponse
	{
	}
	
	public class CancelLocationRequest
	{
		public string party_id { get; set; }
	}
	
	public class CancelLocationResponse : BaseResponse
	{
	}
	
	public class GetMemberLocationsResponse : BaseResponse
	{
		public MemberLocationResult[] locations { get; set; }
		public int count { get; set; }
		public int total_count { get; set; }
	}
	
	public class MemberLocationResult
	{

		public string party_id { get; set; }
		public string passport_id { get; set; }
		public double latitude { get; set; }
		public double longitude { get; set; }
		/// <summary>
		/// Times arrive as raw tick counts, including an expiry, and nothing in these classes
		/// converts them.
		/// </summary>
		public long createtime_ticks { get; set; }
		public long lasttime_ticks { get; set; }
		public long expiretime_ticks { get; set; }
		public bool canceled { get; set; }
	}
	
	public class RequestLocationRequest
	{
		public string party_id { get; set; }
		public string member_passport_id { get; set; }
	}
	
	public class RequestLocationResponse : BaseResponse
	{
	}
}
