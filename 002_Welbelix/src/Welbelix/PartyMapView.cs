/*
 * Owns the AMap markers and route drawing for a party screen and reports taps back to its owner.
 * Each marker carries a LocationDetailItem in its Object; OnLocationSelected passes that item on,
 * and OnMarkerClick uses it to tell these markers apart from others. The venue, search and message
 * markers are single fields, while plan and member markers live in dictionaries. All of them go
 * through ShowMarker, so showing a place again moves its marker instead of adding a second one.
 * The field selected tracks the marker whose info window is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;

using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Maps.Overlay;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Route;

using Welbelix.BL;
using Welbelix.SAL;

namespace Welbelix
{
	/// <summary>
	/// The party map: one marker for the venue, one per location plan and per member position, one for
	/// the last search result and one for a place from a message, plus the last route. Tapping a marker
	/// selects it (OnLocationSelected); tapping the map raises MapClicked.
	/// </summary>
	public class PartyMapView : Java.Lang.Object, AMap.IOnMarkerClickListener, AMap.IOnMapClickListener
	{
		Activity context;
		AMap aMap;

		Marker partyMarker;
		Marker poiMarker;
		Marker messageMarker;
		Marker selected;
		/// <summary>
		/// Plan markers are keyed by PlanKey, member markers by passport ID.
		/// </summary>
		Dictionary<string, Marker> planMarkers = new Dictionary<string, Marker> ();
		Dictionary<string, Marker> memberMarkers = new Dictionary<string, Marker> ();

		RouteOverlay routeOverlay;
		/// <summary>
		/// A walk is drawn as these two end markers rather than as an overlay; RemoveRoute clears
		/// both kinds.
		/// </summary>
		List<Marker> walkMarkers = new List<Marker> ();

		public event EventHandler<LocationDetailItem> OnLocationSelected;
		public event EventHandler<LatLng> MapClicked;

		public PartyMapView (Activity context, MapView mapView)
		{
			this.context = context;
			this.aMap = mapView.Map;
			aMap.SetOnMarkerClickListener (this);
			aMap.SetOnMapClickListener (this);
			// The map's my-location layer is fed by the app-wide MyLocationManager through its
			// Activate and Deactivate.
			aMap.SetLocationSource (MyLocationManager.Instance (context));
			aMap.UiSettings.MyLocationButtonEnabled = true;
			aMap.MyLocationEnabled = true;
		}

		/// <summary>
		/// The venue is shown with its stored plan when one matches it, so it can be voted on.
		/// </summary>
		public void DisplayPartyLocation (Party party, bool select)
		{
			// Latitude and Longitude are nullable; a party missing either one gets no marker.
			if (party == null || party.Latitude == null || party.Longitude == null) {
				return;
			}
			var plans = PartyPlanManager.GetLocationPlans (party);
			// Cancelled plans are skipped. If no plan matches, a plan built from the party's own
			// fields stands in, so the marker still carries a LocationDetailItem.
			var plan = plans == null ? null : plans.FirstOrDefault (o => !o.Canceled && PartyPlanManager.IsPartyLocation (o, party));
			if (plan == null) {
				plan = new LocationPlan {
					PartyId = party.PartyId, PassportId = party.PassportId, Location = party.Location, Address = party.Address,
					Latitude = party.Latitude.Value, Longitude = party.Longitude.Value,
				};
			}
			// The flag is set on the matched plan as well as on a built one.
			plan.IsPartyLocation = true;
			partyMarker = ShowMarker (partyMarker, new LocationDetailItem (plan), BitmapDescriptorFactory.HueRed, select);
		}

		public void DisplayLocationPlan (LocationPlan plan, bool select)
		{
			if (plan == null) {
				return;
			}
			if (plan.Canceled) {
				RemoveLocationPlan (plan);
				return;
			}
			Marker marker;
			// TryGetValue leaves marker null for a new key, so ShowMarker adds one; the marker it
			// returns is stored back under the same key.
			planMarkers.TryGetValue (PlanKey (plan), out marker);
			planMarkers [PlanKey (plan)] = ShowMarker (marker, new LocationDetailItem (plan), BitmapDescriptorFactory.HueOrange, select);
		}

		public void RemoveLocationPlan (LocationPlan plan)
		{
			Marker marker;
			if (plan != null && planMarkers.TryGetValue (PlanKey (plan), out marker)) {
				planMarkers.Remove (PlanKey (plan));
				RemoveMarker (marker);
			}
		}

		/// <summary>
		/// A member's first marker is selected; later calls (the periodic refresh) only move it, and
		/// re-select it only while it is the selected one.
		/// </summary>
		public void DisplayMemberLocation (MemberLocation location)
		{
			if (location == null || string.IsNullOrEmpty (location.PassportId)) {
				return;
			}
			var profile = ProfileManager.GetProfile (location.PassportId);
			var name = profile != null && !string.IsNullOrEmpty (profile.Nickname) ? profile.Nickname : "聚会成员";
			Marker marker;
			memberMarkers.TryGetValue (location.PassportId, out marker);
			// For a member seen for the first time, marker is null and select is true. On a
			// refresh while a different marker is open, select is false and the camera stays put.
			var select = marker == null || marker == selected;
			memberMarkers [location.PassportId] = ShowMarker (marker, new LocationDetailItem (location, name), BitmapDescriptorFactory.HueAzure, select);
		}

		public void DisplayPoiItem (PoiItem item)
		{
			if (item != null && item.LatLonPoint != null) {
				poiMarker = ShowMarker (poiMarker, new LocationDetailItem (item), BitmapDescriptorFactory.HueGreen, true);
			}
		}

		/// <summary>
		/// The message's content is a ShareLocationMessage (lo: name, ad: address, lt/lg: position).
		/// </summary>
		public void DisplayMessageLocation (Message message)
		{
			if (message == null || string.IsNullOrEmpty (message.Content)) {
				return;
			}
			// A null parse result draws nothing.
			var share = BL.JsonHelper.ParseFromJson<ShareLocationMessage> (message.Content);
			if (share != null) {
				var item = new LocationDetailItem (share.lo, share.ad, share.lt, share.lg);
				messageMarker = ShowMarker (messageMarker, item, BitmapDescriptorFactory.HueViolet, true);
			}
		}

		public void DisplayBusSearchResult (BusRouteResult result)
		{
			if (result != null && result.Paths != null && result.Paths.Count > 0) {
				// Only the first path is drawn. The new overlay is built first and added to the
				// map only after the old route and any walk markers are removed.
				var overlay = new BusRouteOverlay (context, aMap, result.Paths [0], result.StartPos, result.TargetPos);
				RemoveRoute ();
				overlay.AddToMap ();
				ShowRoute (overlay);
			} else {
				NotifyHelper.NotifyInfo (context, "没有找到合适的公交路线");
			}
		}

		public void DisplayDriveSearchResult (DriveRouteResult result)
		{
			if (result != null && result.Paths != null && result.Paths.Count > 0) {
				var overlay = new DrivingRouteOverlay (context, aMap, result.Paths [0], result.StartPos, result.TargetPos);
				RemoveRoute ();
				overlay.AddToMap ();
				ShowRoute (overlay);
			} else {
				NotifyHelper.NotifyInfo (context, "没有找到合适的驾车路线");
			}
		}

		/// <summary>
		/// 003 binds no walk overlay, so a found walk is shown by its two ends only.
		/// </summary>
		public void DisplayWalkSearchResult (WalkRouteResult result)
		{
			if (result != null && result.Paths != null && result.Paths.Count > 0) {
				RemoveRoute ();
				// The end markers go into walkMarkers so the next route or Dispose removes them;
				// the camera only pans to the start and does not zoom to fit.
				walkMarkers.Add (AddMarker (ToLatLng (result.StartPos), "起点", BitmapDescriptorFactory.HueBlue));
				walkMarkers.Add (AddMarker (ToLatLng (result.TargetPos), "终点", BitmapDescriptorFactory.HueBlue));
				aMap.AnimateCamera (CameraUpdateFactory.ChangeLatLng (ToLatLng (result.StartPos)));
			} else {
				NotifyHelper.NotifyInfo (context, "没有找到合适的步行路线");
			}
		}

		public bool OnMarkerClick (Marker marker)
		{
			// Only markers carrying a LocationDetailItem are handled here; returning false leaves
			// any other marker to the map's default click behaviour.
			if (marker.Object is LocationDetailItem) {
				Select (marker);
				return true;
			}
			return false;
		}

		public void OnMapClick (LatLng point)
		{
			// Tapping empty map closes the open info window and clears the selection before
			// MapClicked fires.
			if (selected != null) {
				selected.HideInfoWindow ();
				selected = null;
			}
			var handler = MapClicked;
			if (handler != null) {
				handler (this, point);
			}
		}

		protected override void Dispose (bool disposing)
		{
			// Listeners and the location source are detached before Clear, and aMap is then set to
			// null so a second dispose skips this block.
			if (disposing && aMap != null) {
				RemoveRoute ();
				aMap.SetOnMarkerClickListener (null);
				aMap.SetOnMapClickListener (null);
				aMap.SetLocationSource (null);
				aMap.Clear ();
				aMap = null;
			}
			base.Dispose (disposing);
		}

		Marker ShowMarker (Marker marker, LocationDetailItem item, float hue, bool select)
		{
			if (marker == null) {
				marker = AddMarker (item.Position, item.Title, hue);
			} else {
				// An existing marker is moved and retitled in place and keeps its original icon,
				// whatever hue is passed.
				marker.Position = item.Position;
				marker.Title = item.Title;
			}
			marker.Snippet = item.Address;
			marker.Object = item;
			if (select) {
				Select (marker);
			}
			return marker;
		}

		Marker AddMarker (LatLng position, string title, float hue)
		{
			return aMap.AddMarker (new MarkerOptions ().InvokePosition (position).InvokeTitle (title).InvokeIcon (BitmapDescriptorFactory.DefaultMarker (hue)));
		}

		void Select (Marker marker)
		{
			selected = marker;
			// Both taps and calls from code come through here: the info window opens, the camera
			// centres on the marker, and OnLocationSelected receives the item.
			marker.ShowInfoWindow ();
			aMap.AnimateCamera (CameraUpdateFactory.ChangeLatLng (marker.Position));
			var handler = OnLocationSelected;
			if (handler != null) {
				handler (this, marker.Object as LocationDetailItem);
			}
		}

		void RemoveMarker (Marker marker)
		{
			// Clearing selected first keeps OnMapClick from later touching a removed marker.
			if (marker == selected) {
				selected = null;
			}
			marker.Remove ();
		}

		void ShowRoute (RouteOverlay overlay)
		{
			routeOverlay = overlay;
			overlay.ZoomToSpan ();
		}

		void RemoveRoute ()
		{
			if (routeOverlay != null) {
				routeOverlay.RemoveFromMap ();
				routeOverlay = null;
			}
			foreach (var marker in walkMarkers) {
				marker.Remove ();
			}
			walkMarkers.Clear ();
		}

		static string PlanKey (LocationPlan plan)
		{
			// A plan without a server LocationPlanId is keyed by its local ID, so a plan with ID 7
			// gets the key "local7".
			return !string.IsNullOrEmpty (plan.LocationPlanId) ? plan.LocationPlanId : "local" + plan.ID;
		}

		static LatLng ToLatLng (LatLonPoint point)
		{
			return new LatLng (point.Latitude, point.Longitude);
		}
	}
}
