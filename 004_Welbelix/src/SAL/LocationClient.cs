/*
 * Client for the server's Location endpoints. Each method appends a fixed relative path to
 * ServerHost and sends the call through JsonHelper, as a POST with a JSON body or, for member
 * locations, as a GET. It returns the ResponseResult as received. The methods share no state
 * beyond the host held by the base class and can be called in any order.
 */
namespace Welbelix.SAL
{
	using System;
	using System.Threading.Tasks;
	using Welbelix;
	using Welbelix.BL;
	//聚会地点
	public class LocationClient : BaseClient, ILocationClient
	{
		/// <summary>
		/// The paths are appended to ServerHost by plain concatenation, so ServerHost must end with
		/// a separator for the URLs to be valid.
		/// </summary>
		public LocationClient (string hostserver):base (hostserver)
		{
		}
		public async Task<ResponseResult<ShareLocationResponse>> ShareLocationAsync (ShareLocationRequest request)
		{
			string serverUrl = ServerHost + "Location/ShareLocation";
			var response = await JsonHelper.PostRESTAsync<ShareLocationRequest, ShareLocationResponse> (this, serverUrl, request);
			return response;
		}
		
		public async Task<ResponseResult<UpdateLocationResponse>> UpdateLocationAsync (UpdateLocationRequest request)
		{
			string serverUrl = ServerHost + "Location/UpdateLocation";
			var response = await JsonHelper.PostRESTAsync<UpdateLocationRequest,UpdateLocationResponse> (this, serverUrl, request);
			return response;
		}
		
		public async Task<ResponseResult<CancelLocationResponse>> CancelLocationAsync (CancelLocationRequest request)
		{
			string serverUrl = ServerHost + "Location/CancelLocation";
			var response = await JsonHelper.PostRESTAsync<CancelLocationRequest, CancelLocationResponse> (this, serverUrl, request);
			return response;
		}

		public async Task<ResponseResult<GetMemberLocationsResponse>> GetMemberLocationsAsync (string party_id,string lasttime,int index ,int size)
		{			
			string serverUrl = ServerHost + "Location/GetMemberLocations?party_id={0}&lasttime={1}&index={2}&size={3}";
			// Example: party "p1", lasttime "0", index 1 and size 20 give
			// ...?party_id=p1&lasttime=0&index=1&size=20.
			serverUrl=string.Format(serverUrl,party_id,lasttime,index,size);
			var response = await JsonHelper.GetRESTAsync<GetMemberLocationsResponse> (this, serverUrl);
			return response;
		}
		
		public async Task<ResponseResult<RequestLocationResponse>> RequestLocationAsync (RequestLocationRequest request)
		{
			string serverUrl = ServerHost + "Location/RequestLocation";
			var response = await JsonHelper.PostRESTAsync<RequestLocationRequest,RequestLocationResponse> (this, serverUrl, request);
			return response;
		}
	}
}
