/*
 * Shows a party's suggested meeting places in a list and passes the list's actions on to whoever
 * hosts the view. The constructor inflates the layout and adds a "new plan" row as the list
 * header. PopulateDataAsync loads plans off the UI thread and puts the party's own location first,
 * then fills member profiles and binds the adapter on the UI thread. Voting, deleting and
 * confirming a plan call PartyPlanManager and then reload the list or raise events. The host reads
 * ContentPanel, subscribes to the three events and calls PopulateDataAsync to show data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Welbelix.BL;

namespace Welbelix
{
	public class LocationPlanView
	{
		View locationPlanView;
		ListView planlist;
		View newLocationView;
		Party party;

		Activity context;

		/// <summary>
		/// Created on the first non-empty load and kept afterwards; later loads only swap its
		/// LocationPlans.
		/// </summary>
		LocationPlanAdapter adapter;
		TextView emptyTextView;

		public event EventHandler<LocationPlan> OnShowLocationPlan;
		public event EventHandler OnNewLocationPlan;
		public event EventHandler<LocationPlan> OnRemoveLocationPlan;

		public LocationPlanView (Activity context, Party party)
		{
			this.context = context;
			this.party = party;

			this.locationPlanView = context.LayoutInflater.Inflate (Resource.Layout.LocationPlanLayout, null);
			this.planlist = this.locationPlanView.FindViewById<ListView> (Resource.Id.PlanList);

			this.newLocationView = context.LayoutInflater.Inflate (Resource.Layout.NewLocationPlanLayout, null);
			// The header is added here, before PopulateData ever assigns an adapter to the list.
			this.planlist.AddHeaderView (this.newLocationView);
			this.newLocationView.Click += OnNewLocationPlanClicked;

			this.emptyTextView = this.locationPlanView.FindViewById<TextView> (Resource.Id.LocationEmptyTextView);
		}

		public View ContentPanel {
			get {
				return this.locationPlanView;
			}
		}

		void OnNewLocationPlanClicked (object sender, EventArgs e)
		{
			if (OnNewLocationPlan != null) {
				OnNewLocationPlan (this, e);
			}
		}

		public void PopulateDataAsync ()
		{
			// The returned Task is discarded, so callers cannot await the load or see its errors;
			// UI work happens only inside RunOnUiThread in PopulateData.
			Task.Run (() => {
				this.PopulateData ();
			});
		}

		void PopulateData ()
		{
			try {
				// With no party nothing is loaded and the list keeps whatever it showed before.
				if (party != null) {
					var userId = PassportManager.GetPassportId ();
					var allplans = new List<LocationPlan> ();
					var hasPartyLocation = false;
					var plans = PartyPlanManager.GetLocationPlans (party);
					if (plans != null && plans.Count > 0) {
						// Newest first, e.g. plans made at 3pm, 1pm and 2pm become 3pm, 2pm, 1pm;
						// a party-location plan is later moved to the front, so if the 1pm plan is
						// the party location the order becomes 1pm, 3pm, 2pm.
						plans = plans.OrderByDescending (o => o.CreateTime).ToList ();
						foreach (var plan in plans) {
							// The party-owner flag is the same for every plan, since it compares
							// the party's owner with the current user.
							plan.IsPartyOwner = this.party.PassportId == userId;
							plan.IsPlanOwner = plan.PassportId == userId;
							if (PartyPlanManager.IsPartyLocation (plan, this.party)) {
								plan.IsPartyLocation = true;
								hasPartyLocation = true;
							}
						}
						allplans.AddRange (plans);
					}
					// When no fetched plan matches the party location, an entry built from the
					// party's own fields goes on top. This happens only if the location name and
					// both coordinates are set; otherwise nothing is added.
					if (!hasPartyLocation) {
						if (!string.IsNullOrEmpty (party.Location) &&
						    party.Latitude != null &&
						    party.Longitude != null) {
							var partylocation = new LocationPlan {
								Location = this.party.Location,
								Latitude = this.party.Latitude.Value,
								Longitude = this.party.Longitude.Value,
								PassportId = this.party.PassportId,
								Address = this.party.Address,
								IsPartyLocation = true,
							};
							allplans.Insert (0, partylocation);
						}
					} else {
						//把聚会地点排到第一个
						var partyplan = allplans.Where (o => o.IsPartyLocation).FirstOrDefault ();
						// Only the first flagged plan is moved, even if several plans matched the
						// party location.
						if (partyplan != null) {
							allplans.Remove (partyplan);
							allplans.Insert (0, partyplan);
						}
					}
					this.context.RunOnUiThread (() => {
						try {
							if (allplans.Count > 0) {
								FillMembersProfile (allplans);

								// Handlers are wired only when the adapter is first created, so
								// repeated loads never subscribe them twice.
								if (adapter == null) {
									adapter = new LocationPlanAdapter (context, allplans);
									adapter.OnShowLocationPlan += HandleOnShowLocationPlan;
									adapter.OnZan += HandleOnZan;
									adapter.OnDelete += HandleOnDelete;
									adapter.OnSet += HandleOnSet;
									this.planlist.Adapter = this.adapter;
								} else {
									adapter.LocationPlans = allplans;
									// An earlier empty load sets the list's adapter to null, so
									// the kept adapter is attached again here.
									if (this.planlist.Adapter == null) {
										this.planlist.Adapter = this.adapter;
									}
								}

								//flag as read
								PartyPlanManager.FlagLocationPlanRead (party);
								emptyTextView.Visibility = ViewStates.Gone;
							} else {
								// With no plans the adapter is removed and the empty-state text
								// shown instead.
								this.planlist.Adapter = null;
								emptyTextView.Visibility = ViewStates.Visible;
							}
						} catch (Exception ex) {
							System.Diagnostics.Debug.WriteLine (ex.Message + ex.StackTrace);
						}
					});
				}
			} catch (Exception ex) {
				System.Diagnostics.Debug.WriteLine (ex.Message + ex.StackTrace);
			}
		}

		void HandleOnShowLocationPlan (object sender, LocationPlan e)
		{
			if (OnShowLocationPlan != null) {
				OnShowLocationPlan (this, e);
			}
		}

		void HandleOnZan (object sender, LocationPlan plan)
		{
			ZanPlan (plan);
		}

		public async Task ZanPlan (LocationPlan plan)
		{
			// The list is reloaded whether or not the vote succeeded; the read flag is set only on
			// success.
			var voted = await PartyPlanManager.VotePlan (plan);
			if (voted) {
				PartyPlanManager.FlagLocationPlanRead (party);
			}
			PopulateDataAsync ();
		}

		/// <summary>
		/// Proposes a place. The plan is returned at once for the detail card; the server call runs
		/// behind it and fills in the plan's id, and then the plan is shown (OnShowLocationPlan).
		/// </summary>
		public LocationPlan NewLocationPlan (string location, Com.Amap.Api.Services.Core.LatLonPoint point, string address)
		{
			var plan = new LocationPlan { PartyId = party.PartyId, Location = location, Latitude = point.Latitude, Longitude = point.Longitude,
				Address = address, IsPlanOwner = true };
			UploadLocationPlan (plan);
			return plan;
		}

		async void UploadLocationPlan (LocationPlan plan)
		{
			try {
				// A false result or an exception both lead to the error message, which is posted
				// to the UI thread.
				if (await PartyPlanManager.NewLocationPlan (plan)) {
					HandleOnShowLocationPlan (this, plan);
					PopulateDataAsync ();
					return;
				}
			} catch (Exception ex) {
				System.Diagnostics.Debug.WriteLine (ex.Message + ex.StackTrace);
			}
			context.RunOnUiThread (() => NotifyHelper.NotifyError (context, "添加建议地点失败，请稍后再试"));
		}

		void HandleOnSet (object sender, LocationPlan plan)
		{
			if (plan != null) {
				new AlertDialog.Builder (context)
					.SetTitle ("提醒")
					.SetMessage (string.Format ("您确认要将{0}设定为聚会地点吗？", plan.Location))
					.SetPositiveButton ("确定", async (sender1, e) => {
						// On success the held party takes the plan's place and coordinates, but
						// the list is not reloaded here; a failed confirm does nothing visible.
						var confirmsuccess = await PartyPlanManager.ConfirmLocation (plan);
						if (confirmsuccess) {
							// ConfirmLocation saved its own copy of the party; the one this screen holds follows it.
							party.Location = plan.Location;
							party.Latitude = plan.Latitude;
							party.Longitude = plan.Longitude;
							party.Address = plan.Address;
							plan.IsPartyLocation = true;
							if (OnShowLocationPlan != null) {
								OnShowLocationPlan (this, plan);
							}
						}

					})
					.SetNegativeButton ("取消", (sender1, e) => {
					})
					.Show ();
			}

		}

		void HandleOnDelete (object sender, LocationPlan plan)
		{
			if (plan != null) {
				new AlertDialog.Builder (context)
					.SetTitle ("提醒")
					.SetMessage ("您确认要删除该建议地点吗？")
					.SetPositiveButton ("确定", async (sender1, e) => {
						// Only a successful delete raises OnRemoveLocationPlan and reloads; a
						// failure gives no feedback.
						var abolished = await PartyPlanManager.AbolishLocationPlan (plan);
						if (abolished) {
							if (OnRemoveLocationPlan != null) {
								OnRemoveLocationPlan (this, plan);
							}
							this.PopulateDataAsync ();
						}
					})
					.SetNegativeButton ("取消", (sender1, e) => {
					})
					.Show ();
			}
		}

		void FillMembersProfile (IList<LocationPlan> plans)
		{
			if (plans != null && plans.Count > 0) {
				// Called from the UI-thread callback, so this member lookup runs on the UI thread,
				// once per load.
				var members = PartyMemberManager.GetMembers (party.PartyId);
				if (members != null && members.Count > 0) {
					foreach (var plan in plans) {
						// A plan whose author is not among the members gets a null Profile.
						plan.Profile = members.Where (o => o.PassportId == plan.PassportId).
							Select (o => o.Profile).FirstOrDefault ();
						if (!string.IsNullOrEmpty (plan.voted_memberids)) {
							var memberids = plan.voted_memberids.Split (',').ToList ();
							if (memberids != null && memberids.Count > 0) {
								// Voters keep the order of the id string, e.g. "7,3" yields member
								// 7's profile then member 3's; ids with no matching member are
								// dropped.
								var votedmembers = members.Where (o => memberids.Contains (o.PassportId))
									.OrderBy (o => memberids.IndexOf (o.PassportId))
									.Select (o => o.Profile).ToArray ();
								plan.VotedMembers = votedmembers;
							}
						}
					}
				}
			}
		}
	}
}
