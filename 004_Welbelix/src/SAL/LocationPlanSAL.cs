/*
 * Request and response shapes for location plans, with snake_case property names that mirror the
 * service's JSON fields. Plan data arrives as LocationPlanResult, either alone or in the plans
 * array of GetLocationPlansResponse, and LocationPlan.GetLocationPlan maps it into the business
 * entity.
 */
namespace Welbelix.SAL
{
	using System.Runtime.Serialization.Json;
	
	public class LocationPlanResult
	{
		public string locationplan_id { get; set; }
		public string party_id { get; set; }
		public string location { get; set; }
		public double latitude { get; set; }
		public double longitude { get; set; }
		public bool canceled { get; set; }
		/// <summary>
		/// These are tick counts, and GetLocationPlan builds LastUpdate and CreateTime from these
		/// two.
		/// </summary>
		public long lasttime_ticks { get; set; }
		public long createtime_ticks { get; set; }
		public string passport_id { get; set; }	
		public bool is_agree{get;set;}
		public int vote_count { get; set; }
		public string address {get;set;}
        public string[] voted_memberids { get; set; }
	}
	
	public class NewLocationPlanRequest
	{
		public string party_id { get; set; }
		public string location { get; set; }
		public double latitude { get; set; }
		public double longitude { get; set; }
		public string address { get; set; }
	}
	
	public class NewLocationPlanResponse : BaseResponse
	{
		public string locationplan_id { get; set; }
	}
	
	public class VoteLocationPlanRequest
	{
		public string locationplan_id { get; set; }
		/// <summary>
		/// The vote carries an explicit agree or disagree flag alongside the plan id.
		/// </summary>
		public bool is_agree { get; set; }
	}
	
	public class VoteLocationPlanResponse : BaseResponse
	{
	}
	
	
	public class CancelLocationPlanRequest
	{
		public string locationplan_id { get; set; }
	}
	
	public class CancelLocationPlanResponse : BaseResponse
	{
	}
	
	public class GetLocationPlansResponse : BaseResponse
	{
		public LocationPlanResult[] plans { get; set; }
		/// <summary>
		/// count and total_count come from the server as given and are separate from the array's
		/// own length.
		/// </summary>
		public int count { get; set; }
		public int total_count { get; set; }
	}
	
	public class GetVotedMembersResponse : BaseResponse
	{
		public ProfileResult[] list { get; set; }
		public int total_count { get; set; }
		public int count { get; set; }
	}
}
