/*
 * Lets the user pick a place on the map for a party or, when the is_plan extra is 1, for a new
 * location plan. A place comes from the party's saved coordinates, a long press or a POI chosen in
 * the search panel, and each becomes a draggable red marker whose info window has a save button. A
 * marker without an address gets one by asynchronous reverse geocoding, applied only if it is
 * still the current marker at the queried point. Saving writes either a LocationPlan or the
 * party's location fields and, given a positive id, opens PartyLocationNameEditActivity and
 * finishes.
 */
using System;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Geocoder;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using Welbelix.BL;
namespace Welbelix
{
	[Activity(Label = "PartyLocationEditActivity", Theme="@style/custom_title", ScreenOrientation=ScreenOrientation.Portrait)]
	public class PartyLocationEditActivity : TitledActivity, AMap.IOnMapLongClickListener, AMap.IInfoWindowAdapter, AMap.IOnMarkerClickListener, AMap.IOnMarkerDragListener, GeocodeSearch.IOnGeocodeSearchListener
	{
		MapView mapView = null;
		AMap aMap = null;

		Party party = null;
		/// <summary>
		/// The most recently placed marker; reverse-geocode results are applied only to it.
		/// </summary>
		Marker marker = null;
		/// <summary>
		/// Chooses which branch SaveLocation takes.
		/// </summary>
		bool isPlan = false;

		LocationSearchView searchView_ = null;
		LinearLayout searchpanel_ = null;
		ImageButton searchButton = null;

		/// <summary>
		/// Assigned in InitMap, which therefore must run before OnResume attaches the error
		/// handler.
		/// </summary>
		MyLocationManager locationManager = null;
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			Window.RequestFeature (WindowFeatures.CustomTitle);
			SetContentView(Resource.Layout.PartyLocationMapEdit);
			Window.SetFeatureInt (WindowFeatures.CustomTitle, Resource.Layout.Title_Bar_Sel_Location);
			SetTitle ("设定地点");
			searchpanel_ = FindViewById<LinearLayout> (Resource.Id.searchpanel);
			mapView = FindViewById<MapView> (Resource.Id.mapView);
			mapView.OnCreate(bundle);

			// Must run before DisplayLocation, because DisplayMarker uses aMap.
			InitMap ();

			int partyId = 0;
			string sPartyId = Intent.GetStringExtra("party_id");
			if (!string.IsNullOrEmpty (sPartyId)) {
				int.TryParse(sPartyId, out partyId);
			}
			if (partyId != 0) {
				party = PartyManager.GetParty(partyId);
			}
			int isPlnaInt = Intent.GetIntExtra ("is_plan", 0);
			if (isPlnaInt == 1) {
				isPlan = true;
			}

			// Relies on the party loaded just above; it does nothing without one.
			DisplayLocation ();

			searchView_ = new LocationSearchView (this);
			searchView_.OnSelectedPoiItem += HandleOnSelectedPoiItem;

			// The search panel's content is hosted here and shown by the title-bar button.
			searchpanel_.AddView(searchView_.ContentPanel);
		}

		protected override void OnResume ()
		{
			base.OnResume ();

			mapView.OnResume();
			locationManager.OnError += HandleOnError;

			// Looked up and wired once, so repeated resumes do not stack Click handlers.
			if (searchButton == null) {
				searchButton = FindViewById<ImageButton> (Resource.Id.right);
				searchButton.SetImageResource (Resource.Drawable.searchLocation);
				searchButton.Visibility = ViewStates.Visible;
				searchButton.Click += (object sender, EventArgs e) => {
					searchpanel_.Visibility = ViewStates.Visible;
				};
			}
		}


		protected override void OnPause ()
		{
			base.OnPause ();

			locationManager.OnError -= HandleOnError;
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			// The location source is detached before the map view is destroyed.
			aMap.SetLocationSource (null);
			mapView.OnDestroy ();
		}

		protected override void OnSaveInstanceState (Bundle outState)
		{
			base.OnSaveInstanceState (outState);
			mapView.OnSaveInstanceState (outState);
		}

		void HandleOnError (object sender, string e)
		{
			RunOnUiThread (() => {
				NotifyHelper.NotifyError(this, e);
			});
		}

		void HandleOnSelectedPoiItem (object sender, PoiItem e)
		{
			searchpanel_.Visibility = ViewStates.Gone;
			DisplayMarker (new LatLng(e.LatLonPoint.Latitude, e.LatLonPoint.Longitude), e.Title, e.Snippet);
		}

		private void InitMap(){
			if (aMap == null) {

				aMap = mapView.Map;

			}
			// Removes every marker and info window from the map; the marker field is left as it
			// was.
			mapView.Click += (object sender, EventArgs e) => {
				aMap.Clear();
			};
			aMap.SetOnMarkerClickListener (this);
			aMap.SetInfoWindowAdapter (this);
			locationManager = MyLocationManager.Instance (null);
			aMap.SetLocationSource (locationManager);// 设置定位资源
			aMap.SetOnMarkerDragListener(this);
			UiSettings setting = aMap.UiSettings;
			setting.MyLocationButtonEnabled = true;
			aMap.SetOnMapLongClickListener (this);
		}

		public void OnMarkerDrag (Marker p0)
		{

		}

		public void OnMarkerDragEnd (Marker p0)
		{

		}

		public void OnMarkerDragStart (Marker p0)
		{

		}

		private void DisplayLocation(){
			if (party != null) {
				if(party.Latitude != null && party.Longitude != null){
					double latitude = party.Latitude.Value;
					double longitude = party.Longitude.Value;

					// A coordinate of exactly 0 is treated as unset.
					if(latitude != 0 && longitude != 0){
						var pp = new LatLng(latitude, longitude);
						DisplayMarker (pp, party.Location);
					}
				}
			}
		}

		public void OnMapLongClick (LatLng p0)
		{
			// No address is passed, so reverse geocoding fills in the snippet.
			DisplayMarker (p0, "[自定义]");
		}

		private void DisplayMarker(LatLng p0, string title, string address = null){
			var icon = BitmapDescriptorFactory.DefaultMarker (BitmapDescriptorFactory.HueRed);
			// Earlier markers stay on the map; only the newest one is tracked in marker.
			Marker regMarker = aMap.AddMarker(new MarkerOptions().InvokeTitle(title).InvokePosition(p0).Draggable(true).InvokeIcon(icon));
			if (!string.IsNullOrEmpty(address)) {
				regMarker.Snippet = address;
			}

			else{
				// Without an address, the snippet is filled in later by OnRegeocodeSearched.
				ConvertLocToAddress (p0);
			}
			regMarker.Draggable = true;
			regMarker.ShowInfoWindow ();
			marker = regMarker;
			CameraUpdate cameraUpdate = CameraUpdateFactory.ChangeLatLng (p0);
			aMap.MoveCamera (cameraUpdate);
		}

		private  void ConvertLocToAddress(LatLng p0){
			GeocodeSearch geocoderSearch  = new GeocodeSearch (this);
			geocoderSearch.SetOnGeocodeSearchListener (this);
			// Reverse-geocodes the point with a 200-metre search radius.
			RegeocodeQuery query = new RegeocodeQuery (new LatLonPoint (p0.Latitude, p0.Longitude), 200f, GeocodeSearch.Amap);
			geocoderSearch.GetFromLocationAsyn (query);

		}

		//Convert address to location
		public void OnGeocodeSearched (GeocodeResult p0, int p1)
		{
		}

		// Convert location to Address
		public void OnRegeocodeSearched (RegeocodeResult result, int rCode)
		{
			// Only result code 0 is handled; any other code leaves the snippet unchanged.
			if (rCode == 0) {
				if (result != null && result.RegeocodeAddress != null && result.RegeocodeAddress.FormatAddress != null) {
					var address =  result.RegeocodeAddress.FormatAddress + "附近";
					// Drops late results for a marker that has since been replaced, by comparing
					// against the current marker's position.
					if (marker != null && marker.Position != null && result.RegeocodeQuery != null && result.RegeocodeQuery.Point != null && IsSameLocation(marker.Position, result.RegeocodeQuery.Point)) {
						marker.Snippet = address;
						marker.ShowInfoWindow ();
					}
				}
			}
		}

		private bool IsSameLocation(LatLng position, LatLonPoint point){
			// Exact comparison works because the query point was built from the same LatLng
			// values.
			if (position != null && point != null && position.Latitude == point.Latitude && point.Longitude == position.Longitude) {
				return true;
			}
			return false;
		}
		public bool OnMarkerClick (Marker p0)
		{
			p0.ShowInfoWindow ();
			// Returning true suppresses the map's default marker-click handling.
			return true;
		}

		public View GetInfoContents (Marker p0)
		{
			// GetInfoWindow supplies the whole window, so this is unused.
			return null;
		}

		public View GetInfoWindow (Marker p0)
		{
			var view = LayoutInflater.Inflate (Resource.Layout.PartyLocationEditWindow, null);

			var tvLocation = view.FindViewById<TextView> (Resource.Id.location);
			tvLocation.Text = p0.Title;

			var tvAddress = view.FindViewById<TextView> (Resource.Id.address);
			tvAddress.Text = p0.Snippet;

			var button = view.FindViewById<ImageView> (Resource.Id.right);
			// The Tag tells the handler which marker to save; removing the handler before adding
			// it keeps one handler per view.
			button.Tag = p0;
			button.Click -= AddLocationToActivity;
			button.Click += AddLocationToActivity;
			return view;
		}

		void AddLocationToActivity (object sender, EventArgs e)
		{
			Marker marker = (sender as ImageView).Tag as Marker;
			SaveLocation (marker);
		}

		private void SaveLocation(Marker marker){
			if (party != null) {
				try{
					// save to LocationPlan.
					int id = 0;
					int planId = 0;
					// planId stays 0 on the party path, so the next screen receives plan_id 0.
					if (isPlan) {
						var plan = new LocationPlan () {
							PartyTempId = party.ID,
							Location = marker.Title,
							Latitude = marker.Position.Latitude,
							Longitude = marker.Position.Longitude,
							Address = marker.Snippet
						};
						planId = PartyPlanManager.SaveLocationPlan (plan);
						id = planId;
					} else {
						party.Location = marker.Title;
						party.Latitude = marker.Position.Latitude;
						party.Longitude = marker.Position.Longitude;
						party.Address = marker.Snippet;
						id = PartyManager.SaveTemporatyParty(party);
					}
					// Only a positive id moves on; otherwise the user stays here, and exceptions
					// become an error notification.
					if (id > 0) {
						var intent = new Intent (this, typeof(PartyLocationNameEditActivity));
						intent.PutExtra ("party_id", party.ID.ToString ());

						intent.PutExtra ("plan_id", planId);
						StartActivity (intent); 
						Finish ();
					}

				}catch(Exception e){
					NotifyHelper.NotifyError (this, e.Message);
				}
			}
		}
	}
}
