using System;

using Android.App;
using Android.Views;
using Android.Widget;

using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Services.Core;

using Welbelix.BL;

namespace Welbelix
{
	/// <summary>
	/// The card at the bottom of the party map for the selected place: name, address, and the actions
	/// that fit it — propose a search result as a plan, vote for a plan, find a route to it.
	/// </summary>
	public class LocationDetailView
	{
		Activity context;
		Party party;
		LocationDetailItem item;

		View panel;
		TextView nameText;
		TextView addressText;
		TextView ownerText;
		Button newPlanButton;
		Button zanButton;
		Button routeButton;

		public event EventHandler<PoiItem> OnNewPlan;
		public event EventHandler<LocationPlan> OnZan;
		public event EventHandler<LatLng> OnRoute;

		public LocationDetailView (Activity context, Party party)
		{
			this.context = context;
			this.party = party;
			var view = context.LayoutInflater.Inflate (Resource.Layout.LocationDetailView, null);
			context.AddContentView (view, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			panel = view.FindViewById (Resource.Id.LocationDetailPanel);
			nameText = view.FindViewById<TextView> (Resource.Id.LocationName);
			addressText = view.FindViewById<TextView> (Resource.Id.LocationAddress);
			ownerText = view.FindViewById<TextView> (Resource.Id.LocationOwner);
			newPlanButton = view.FindViewById<Button> (Resource.Id.LocationDetailButton1);
			zanButton = view.FindViewById<Button> (Resource.Id.LocationDetailButton2);
			routeButton = view.FindViewById<Button> (Resource.Id.LocationLineButton);
			newPlanButton.Click += (sender, e) => {
				if (item != null && item.PoiItem != null && OnNewPlan != null) {
					OnNewPlan (this, item.PoiItem);
				}
			};
			zanButton.Click += (sender, e) => {
				if (item != null && item.LocationPlan != null && OnZan != null) {
					OnZan (this, item.LocationPlan);
				}
			};
			routeButton.Click += (sender, e) => {
				if (item != null && OnRoute != null) {
					OnRoute (this, item.Position);
				}
			};
			panel.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Setting an item shows the card; a search result can become a plan only in a party that
		/// exists on the server, and only a stored plan can be voted for.
		/// </summary>
		public LocationDetailItem Item {
			get { return item; }
			set {
				item = value;
				if (item == null) {
					Hide ();
					return;
				}
				nameText.Text = item.Title;
				addressText.Text = item.Address;
				var plan = item.LocationPlan;
				ownerText.Text = plan == null ? (item.MemberLocation != null ? "成员位置" : string.Empty)
					: plan.IsPartyLocation ? "聚会地点" : "建议地点，" + plan.VoteCount + "人赞同";
				newPlanButton.Visibility = item.PoiItem != null && party != null && !string.IsNullOrEmpty (party.PartyId) ? ViewStates.Visible : ViewStates.Gone;
				zanButton.Visibility = plan != null && !string.IsNullOrEmpty (plan.LocationPlanId) ? ViewStates.Visible : ViewStates.Gone;
				if (plan != null) {
					zanButton.Text = plan.IsAgree ? "取消赞同" : "赞同";
				}
				panel.Visibility = ViewStates.Visible;
			}
		}

		public void Hide ()
		{
			item = null;
			panel.Visibility = ViewStates.Gone;
		}
	}
}
