/*
 * Hosts the party map screen. It loads the party and an optional message named by the intent
 * extras, builds a PartyMapView over the MapView, and wires the plan list, member list, POI
 * search, detail and route panels to it through events. Panel events end in map display calls,
 * while the detail panel turns a place into a new plan, a like or a route search from the device's
 * current position. While resumed it listens to the static sync events of the member, plan and
 * member-location managers and starts sync for the party. A five-second timer redraws member
 * markers only when a member-location sync has arrived since the last redraw.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Welbelix;
using Welbelix.BL;
using Welbelix.SAL;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Geocoder;
using Com.Amap.Api.Services.Route;
using Com.Amap.Api.Location;
using System.Linq;
using Android.Support.V4.App;
using Android.Support.V4.View;
using System.Timers;
using Message = Welbelix.BL.Message;
namespace Welbelix
{
	[Activity(Label = "PartyLocationActivity", Theme="@style/custom_title", ScreenOrientation=ScreenOrientation.Portrait)]              
	public class PartyLocationActivity : TitledActivity
	{
		/// <summary>
		/// The activity forwards its OnCreate, OnResume, OnSaveInstanceState and OnDestroy calls to
		/// this view.
		/// </summary>
		MapView mapView = null;

		/// <summary>
		/// Stays null when the party_id extra is missing, unparsable or zero; the sync and timer
		/// code checks for null before using it.
		/// </summary>
		Party party = null;
		/// <summary>
		/// Loaded from the message_id extra; when set, OnResume centres the map on the shared
		/// location instead of the party location.
		/// </summary>
		Message message = null;

		LocationDetailView detailView = null;

		MapBarView mapBar = null;
	
		LocationPlanView locationPlanView = null;
		MemberLocationView memberLocationView = null;

		LocationSearchView locationSearchView = null;

		// Open a bottom panel;
		// a overlay;
		// Search to show poi locations.

		PartyMapView map = null;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// RequestFeature must come before SetContentView, or Android throws; the custom title
			// layout is installed only after the content.
			Window.RequestFeature (WindowFeatures.CustomTitle);
			SetContentView(Resource.Layout.PartyLocationMap);
			Window.SetFeatureInt (WindowFeatures.CustomTitle, Resource.Layout.Title_Bar_Party_Location);
			mapView = FindViewById<MapView> (Resource.Id.mapView);
			// The map view needs its OnCreate with the saved bundle before InitMap below uses its
			// map.
			mapView.OnCreate(bundle);

			int partyId = 0;
			string sPartyId = Intent.GetStringExtra("party_id");
			if (!string.IsNullOrEmpty (sPartyId)) {
				// TryParse leaves partyId at 0 on failure, so the party lookup below is skipped.
				int.TryParse(sPartyId, out partyId);
			}
			if (partyId != 0) {
				party = PartyManager.GetParty(partyId);
			}
			string messageId = Intent.GetStringExtra("message_id");
			if (!string.IsNullOrEmpty (messageId)) {
				message = MessageManager.GetMessage (messageId);
			}

			// Created before the Init calls because they hand their panels to the map bar.
			mapBar = new MapBarView (this, party);

			InitMap ();
			InitLocationPlanView ();
			InitMemberLocationView ();
			InitLocationSearchView ();
			InitDetailView ();
			InitRouteView ();

			// Elapsed runs on a pool thread, so the redraw is marshalled to the UI thread.
			// Example: a sync at 10:00:03 sets lastMemberLocationChanged; the 10:00:05 tick sees
			// it is later than the last refresh and redraws; the 10:00:10 tick skips unless
			// another sync came in. The timer is started only in OnResume, and only when there is
			// a party.
			refreshMemberTimer = new System.Timers.Timer (5000);
			refreshMemberTimer.Elapsed += (sender, e) => {
				if(lastMemberLocationChanged > lastRefreshMemberLocation){
					RunOnUiThread(RefreshMemberLocations);
				}
			};
		}

		protected override void OnSaveInstanceState (Bundle outState)
		{
			base.OnSaveInstanceState (outState);
			mapView.OnSaveInstanceState (outState);
		}

		protected override void OnResume ()
		{
			base.OnResume ();

			mapView.OnResume();

			// These handlers are removed in OnPause; the events are static, so without the removal
			// they would keep this activity alive.
			PartyMemberManager.OnSynced += OnMemberSynced;
			PartyPlanManager.OnSynced += OnLocationPlanSynced;
			MemberLocationManager.OnSynced += OnMemberLocationSynced;
			MyLocationManager.Instance (null).OnError += OnLocationError;

			// Picks the starting view: a message first, then the stored party location if it has
			// coordinates, else the plan list. Any exception here is only logged.
			try{
				if(message != null){

					OpenMapWithMessage(message);
				}
				else if(!string.IsNullOrEmpty(party.Location) && party.Latitude != null && party.Longitude != null){

					map.DisplayPartyLocation(party, true);
				}

				else{
					mapBar.ShowLocationPlans();

				}

			}catch(Exception e){
				Android.Util.Log.Debug ("WeParty", e.Message);
			}
			if (party != null) {
				SyncHelper.StartSyncMember(this, party);
				SyncHelper.StartSyncLocationPlans(this, party);
				SyncHelper.StartSyncMemberLocations(this, party);
				refreshMemberTimer.Start();
			}
		}

		protected override void OnPause ()
		{
			base.OnPause ();

			PartyMemberManager.OnSynced -= OnMemberSynced;
			PartyPlanManager.OnSynced -= OnLocationPlanSynced;
			MemberLocationManager.OnSynced -= OnMemberLocationSynced;
			MyLocationManager.Instance (null).OnError -= OnLocationError;
			refreshMemberTimer.Stop();
		}
		/// <summary>
		/// Marshalled to the UI thread before the notification is shown.
		/// </summary>
		void OnLocationError (object sender, string e)
		{
			RunOnUiThread (() => {
				NotifyHelper.NotifyError(this, e);
			});
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			try {
				mapView.OnDestroy ();
				// Teardown errors are swallowed so that OnDestroy always returns.
				map.Dispose();
			} catch (Exception) {

			}

		}

		public override bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			// Back first closes an open bottom panel and consumes the key; otherwise default
			// handling applies.
			if (e.KeyCode == Keycode.Back && e.Action == KeyEventActions.Down && mapBar.IsShowBottomPanel) {
				mapBar.HideBottomPanel();
				return true;
			}
			return base.OnKeyDown (keyCode, e);
		}

		private void InitMap(){
			map = new PartyMapView(this, mapView);

			// Picking a location on the map fills the detail panel; tapping the map elsewhere
			// hides it.
			map.OnLocationSelected += (object sender, LocationDetailItem e) => {
				detailView.Item = e;
			};
			map.MapClicked += (object sender, LatLng e) => {
				detailView.Hide();
			};

		}

		private void InitDetailView(){
			detailView = new LocationDetailView (this, party);
			detailView.OnNewPlan += OnNewPlan;
			detailView.OnZan += OnZan;
			// A route needs a current fix. Without one, the user gets an error and a fresh
			// location is requested, so a later tap can succeed.
			detailView.OnRoute += (object sender, LatLng e) => {
				var current = MyLocationManager.Instance(null).Location;
				if(current != null){
					routeView.SearchRoute(new LatLonPoint(current.Latitude, current.Longitude), new LatLonPoint(e.Latitude, e.Longitude));
				}
				else{
					NotifyHelper.NotifyError(this, "无法确认您的当前位置，请稍后重试");
					MyLocationManager.Instance(null).RequestLocation();
				}
			};

		}


		LocationRouteView routeView = null;
		private void InitRouteView(){
			// The null check keeps the result handlers from being attached twice.
			if(routeView == null){
				routeView = new LocationRouteView(this);
				routeView.OnSearchBusResult += (object sender, BusRouteResult e) => {
					map.DisplayBusSearchResult(e);
				};
				routeView.OnSearchDriveResult += (object sender, DriveRouteResult e) => {
					map.DisplayDriveSearchResult(e);
				};
				routeView.OnSearchWalkResult += (object sender, WalkRouteResult e) => {
					map.DisplayWalkSearchResult(e);
				};

			}
		}

		private void InitMemberLocationView(){
			if (memberLocationView == null) {

				memberLocationView = new MemberLocationView(this, party,null);
				memberLocationView.PopulateData();
				// Null selections are ignored; otherwise the panels close so the member marker is
				// visible.
				memberLocationView.OnShowMemberLocation += (object sender, MemberLocation memberLocation) => {
					if(memberLocation != null){
						mapBar.HideBottomPanel();
						detailView.Hide();
						map.DisplayMemberLocation(memberLocation);
					}
				};
				mapBar.MemberLocationView = memberLocationView;
			}
		}

		private void InitLocationSearchView(){

			if (locationSearchView == null) {

				locationSearchView = new LocationSearchView (this);

				locationSearchView.OnSelectedPoiItem += (object sender, PoiItem e) => {
					mapBar.HideBottomPanel();
					detailView.Hide();
					map.DisplayPoiItem (e);
				};
				mapBar.LocationSearchView = locationSearchView;
			}

		}
		private void InitLocationPlanView(){

			if (locationPlanView == null) {

				locationPlanView = new LocationPlanView(this, party);
				locationPlanView.PopulateDataAsync();

				locationPlanView.OnShowLocationPlan += OnShowLocationPlan;
				// Asking for a new plan opens the search panel, where a place can be found.
				locationPlanView.OnNewLocationPlan += (object sender, EventArgs e) => {
					mapBar.ShowSearchView();
				};
				locationPlanView.OnRemoveLocationPlan += (object sender, LocationPlan e) => {
					map.RemoveLocationPlan(e);
					// The detail panel is hidden only if it shows the removed plan, matched by
					// LocationPlanId.
					if(detailView.Item != null && detailView.Item.LocationPlan != null && detailView.Item.LocationPlan.LocationPlanId == e.LocationPlanId){
						detailView.Hide();
					}
				};
				mapBar.LocationPlanView = locationPlanView;

			}

		}

		private void OnLocationPlanSynced(object sender, PartyPlanManager.PartyPlanSyncEventArgs e){
			try{
				// Ignores syncs for other parties or with no location changes. The plan list
				// reloads on every matching sync, but the new-plan dot appears only while unread
				// plans remain.
				if(e.LocationCount > 0 && party != null && party.PartyId == e.PartyId){
					RunOnUiThread (() => {
						try{
							int count = PartyPlanManager.GetUnreadLocationPlansCount(party);
							if(count > 0){
								mapBar.DisplayNewPlanDot();
							}
							locationPlanView.PopulateDataAsync();
						}catch(Exception){

						}
					});

				}
			}catch(Exception){

			}
		}

		/// <summary>
		/// async void because it is an event handler; after the like completes, the detail panel is
		/// rebuilt from the plan.
		/// </summary>
		private async void OnZan(object sender, LocationPlan plan){

			if (plan != null) {
				await locationPlanView.ZanPlan(plan);
				detailView.Item = new LocationDetailItem(plan);
			}

		}
		private async void OnNewPlan (object sender, PoiItem item)
		{
			if (item != null) {
				// Reverse-geocodes the POI; a result starting with 附近 is replaced by an empty
				// address.
				var location = await MyLocationManager.Instance(null).GetLocationInfo(item.LatLonPoint);
				if(location.Trim().StartsWith("附近")){
					location = "";
				}
				

				var locationPlan = locationPlanView.NewLocationPlan(item.Title, item.LatLonPoint, location);
				mapBar.HideBottomPanel();
				detailView.Hide();
				detailView.Item = new LocationDetailItem(locationPlan);
			}


		}


		/// <summary>
		/// Both panels close first; a null plan leaves the map unchanged.
		/// </summary>
		private void OnShowLocationPlan(object sender, LocationPlan plan){

			mapBar.HideBottomPanel();
			detailView.Hide();
			if (plan != null) {
				// The party's own location is drawn from the party record rather than as an
				// ordinary plan.
				if(plan.IsPartyLocation){
					map.DisplayPartyLocation(party, true);
				}
				else{
					map.DisplayLocationPlan(plan, true);
				}
			}


		}

		private void OnMemberLocationSynced(object sender, MemberLocationManager.MemberLocationSyncEventArgs e){

			try{
				// The change time is recorded even when nothing is unread, so the timer still
				// redraws markers; the dot and list refresh only for unread locations.
				if(e.Count > 0 && party != null && e.PartyId == party.PartyId){
					lastMemberLocationChanged = DateTime.Now;
					int count = MemberLocationManager.GetUnreadMemberLocationsCount(party);
					if(count > 0){
						RunOnUiThread (() => {
							try{
								mapBar.DisplayNewMemberDot();
								memberLocationView.PopulateData();
							}catch(Exception){
								
							}
						});
					}
				}
			}catch(Exception){

			}
		}

		/// <summary>
		/// Set by member-location syncs and by each redraw; the timer redraws only while the first
		/// is later.
		/// </summary>
		DateTime lastMemberLocationChanged;
		DateTime lastRefreshMemberLocation;
		System.Timers.Timer refreshMemberTimer;
		/// <summary>
		/// For each member, draws the first location with a matching PassportId, only if it is not
		/// canceled and not expired. Members with no live location are skipped, and existing
		/// markers are not cleared here.
		/// </summary>
		private void RefreshMemberLocations(){
			if (party != null) {
				lastRefreshMemberLocation = DateTime.Now;
				var mebers = PartyMemberManager.GetMembers (party.PartyId);
				var locations = MemberLocationManager.GetLocations (party.PartyId, true);
				if (mebers != null && mebers.Count > 0) {
					foreach (var member in mebers) {
						MemberLocation loc = null;
						if(locations != null){
							loc = locations.Where (o => o.PassportId == member.PassportId).FirstOrDefault ();
						}
						if (loc != null && !loc.Canceled && loc.ExpireTime > DateTime.Now) {
							map.DisplayMemberLocation (loc);
						}
					}
				}
			}
		}
		private void OnMemberSynced(object sender, PartyMemberManager.PartyMemberSyncEventArgs e){
			try{
				// A member sync reloads both the member list and the plan list.
				if(party != null && party.PartyId == e.PartyId && e.Count > 0){
					RunOnUiThread (() => {
						try{
							memberLocationView.PopulateData();
							locationPlanView.PopulateDataAsync();
						}catch(Exception){

						}
					});
				}
			}catch(Exception){
				
			} 

		}

		/// <summary>
		/// Content is JSON for a ShareLocationMessage. Tag "m" shows the member's stored live
		/// location if it is still valid, otherwise a MemberLocation built from the shared lt/lg.
		/// Tag "p" shows the matching plan, otherwise a generic message marker, as does any other
		/// tag.
		/// </summary>
		public void OpenMapWithMessage(Message message){
			if (message != null) {
				if(!string.IsNullOrEmpty(message.Content)){
					var share = BL.JsonHelper.ParseFromJson<ShareLocationMessage>(message.Content);
					if(share != null){
						if(share.tag == "m"){
							MemberLocation memberLocation = MemberLocationManager.GetLocation(message.PartyId, message.PassportId);
							if(memberLocation != null && !memberLocation.Canceled && memberLocation.ExpireTime > DateTime.Now){
								map.DisplayMemberLocation(memberLocation);
							}
							else{
								memberLocation = new MemberLocation(){PassportId = message.PassportId, Latitude = share.lt, Longitude = share.lg, PartyId = message.PartyId};
								map.DisplayMemberLocation(memberLocation);
							}
						}
						else if(share.tag == "p"){

							LocationPlan fromPlan = GetFromLocationPlan(share.lt, share.lg);
							if(fromPlan != null){
								map.DisplayLocationPlan(fromPlan, true);
							}

							else{
								map.DisplayMessageLocation(message);
							}
						}
						else{
							map.DisplayMessageLocation(message);
						}
					}
				}
			}
		}

		private LocationPlan GetFromLocationPlan(double latitude, double longitude){
			if (party != null) {
				var plans = PartyPlanManager.GetLocationPlans(party);
				if(plans != null){
					// Exact double equality, so the shared coordinates must match a stored plan
					// exactly; canceled plans are excluded.
					return plans.Where(o=>o.Latitude == latitude && o.Longitude == longitude && !o.Canceled).FirstOrDefault();
				}
			}
			return null;
		}
	}
}
