using System;

using Android.App;

using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Route;

namespace Welbelix
{
	/// <summary>
	/// Route search (AMap RouteSearch): the user picks bus, car or walking, and the SDK's answer is
	/// passed on through the matching event; a failed search is reported here.
	/// </summary>
	public class LocationRouteView
	{
		Activity context;
		RouteSearch routeSearch;

		public event EventHandler<BusRouteResult> OnSearchBusResult;
		public event EventHandler<DriveRouteResult> OnSearchDriveResult;
		public event EventHandler<WalkRouteResult> OnSearchWalkResult;

		public LocationRouteView (Activity context)
		{
			this.context = context;
			routeSearch = new RouteSearch (context);
			routeSearch.BusRouteSearched += (sender, e) => Answer (e.P1, e.P0, OnSearchBusResult);
			routeSearch.DriveRouteSearched += (sender, e) => Answer (e.P1, e.P0, OnSearchDriveResult);
			routeSearch.WalkRouteSearched += (sender, e) => Answer (e.P1, e.P0, OnSearchWalkResult);
		}

		/// <summary>
		/// A bus route needs the city, taken from the last fix of the phone's own position.
		/// </summary>
		public void SearchRoute (LatLonPoint from, LatLonPoint to)
		{
			var fromAndTo = new RouteSearch.FromAndTo (from, to);
			new AlertDialog.Builder (context)
				.SetTitle ("查询路线")
				.SetItems (new [] { "公交", "驾车", "步行" }, (sender, e) => {
					if (e.Which == 0) {
						var location = MyLocationManager.Instance ().Location;
						var city = location != null ? location.City : string.Empty;
						routeSearch.CalculateBusRouteAsyn (new RouteSearch.BusRouteQuery (fromAndTo, RouteSearch.BusDefault, city, 0));
					} else if (e.Which == 1) {
						routeSearch.CalculateDriveRouteAsyn (new RouteSearch.DriveRouteQuery (fromAndTo, RouteSearch.DrivingDefault, null, null, string.Empty));
					} else {
						routeSearch.CalculateWalkRouteAsyn (new RouteSearch.WalkRouteQuery (fromAndTo, RouteSearch.WalkDefault));
					}
				})
				.Show ();
		}

		void Answer<T> (int code, T result, EventHandler<T> handler) where T : class
		{
			context.RunOnUiThread (() => {
				if (code == 0 && result != null) {
					if (handler != null) {
						handler (this, result);
					}
				} else {
					NotifyHelper.NotifyError (context, "路线查询失败，请稍后再试");
				}
			});
		}
	}
}
