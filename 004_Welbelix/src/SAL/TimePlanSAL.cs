/*
 * Request and response shapes for time plans, parallel to the location plan ones and named after
 * the service's snake_case JSON fields.
 */
namespace Welbelix.SAL
{
	using System;
	using System.Runtime.Serialization.Json;
	
	public class TimePlanResult
	{
		public string timeplan_id { get; set; }
		public string party_id { get; set; }
		/// <summary>
		/// The proposed time is a DateTime, while the creation and update times stay as tick
		/// counts.
		/// </summary>
		public  DateTime time { get; set; }
		public bool canceled { get; set; }
		public long lasttime_ticks { get; set; }
		public long createtime_ticks { get; set; }
		public string passport_id { get; set; }	
	
	}
	
	public class NewTimePlanRequest
	{
		public string party_id { get; set; }
		public DateTime time { get; set; }
	}
	
	public class NewTimePlanResponse : BaseResponse
	{
		public string timeplan_id { get; set; }
	}
	
	public class VoteTimePlanRequest
	{
		/// <summary>
		/// Only the plan id is sent, and unlike VoteLocationPlanRequest there is no agree flag.
		/// </summary>
		public string timeplan_id { get; set; }
	
	}
	
	public class VoteTimePlanResponse : BaseResponse
	{
	}
	
	
	public class CancelTimePlanRequest
	{
		public string timeplan_id { get; set; }
	}
	
	public class CancelTimePlanResponse : BaseResponse
	{
	}
	
	public class GetTimePlansResponse : BaseResponse
	{
		public TimePlanResult[] plans { get; set; }
		public int count { get; set; }
		public int total_count { get; set; }
	}
}
