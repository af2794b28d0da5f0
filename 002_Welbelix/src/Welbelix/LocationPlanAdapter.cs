/*
 * Binds one location plan to each row and sends row and button taps out as events that carry the
 * plan. Rows are recycled, so the click handlers are attached once per inflated view. They find
 * the plan through a holder that GetView updates on every bind. Setting LocationPlans replaces the
 * whole list and redraws it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Views;
using Android.Widget;

using Welbelix.BL;

namespace Welbelix
{
	/// <summary>
	/// Rows of a party's location plans: name, address, who proposed it and who agrees, and the actions
	/// the user may take — vote (everyone, on a stored plan), set as the venue (party owner) and delete
	/// (party owner or proposer). The venue itself gets neither set nor delete.
	/// </summary>
	public class LocationPlanAdapter : BaseAdapter<LocationPlan>
	{
		Activity context;
		IList<LocationPlan> plans;

		public event EventHandler<LocationPlan> OnShowLocationPlan;
		public event EventHandler<LocationPlan> OnZan;
		public event EventHandler<LocationPlan> OnDelete;
		public event EventHandler<LocationPlan> OnSet;

		public LocationPlanAdapter (Activity context, IList<LocationPlan> plans)
		{
			this.context = context;
			this.plans = plans;
		}

		/// <summary>
		/// Replaces the list the adapter reads and tells the list view to rebind every row.
		/// </summary>
		public IList<LocationPlan> LocationPlans {
			set {
				plans = value;
				NotifyDataSetChanged ();
			}
		}

		public override int Count {
			get { return plans.Count; }
		}

		public override LocationPlan this [int index] {
			get { return plans [index]; }
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder;
			// Handlers are attached only when a row is first inflated, so a recycled row never
			// gets a second set.
			if (convertView == null) {
				convertView = context.LayoutInflater.Inflate (Resource.Layout.LocationPlanListItem, parent, false);
				holder = new ViewHolder ();
				holder.name = convertView.FindViewById<TextView> (Resource.Id.LocationName);
				holder.address = convertView.FindViewById<TextView> (Resource.Id.LocationAddress);
				holder.owner = convertView.FindViewById<TextView> (Resource.Id.LocationOwner);
				holder.zan = convertView.FindViewById<Button> (Resource.Id.LocationButton1);
				holder.set = convertView.FindViewById<Button> (Resource.Id.LocationButton2);
				holder.delete = convertView.FindViewById<Button> (Resource.Id.LocationButton3);
				// The handlers read holder.plan when tapped, so a recycled row reports the plan it
				// shows now.
				convertView.Click += (sender, e) => Raise (OnShowLocationPlan, holder);
				holder.zan.Click += (sender, e) => Raise (OnZan, holder);
				holder.set.Click += (sender, e) => Raise (OnSet, holder);
				holder.delete.Click += (sender, e) => Raise (OnDelete, holder);
				convertView.Tag = holder;
			} else {
				holder = convertView.Tag as ViewHolder;
			}

			var plan = plans [position];
			holder.plan = plan;
			holder.name.Text = plan.IsPartyLocation ? "[聚会地点] " + plan.Location : plan.Location;
			holder.address.Text = plan.Address ?? string.Empty;
			// If "A" proposed a plan and "B" and "C" agree, the text reads "A 提议  B、C 赞同".
			var owner = plan.Profile != null && !string.IsNullOrEmpty (plan.Profile.Nickname) ? plan.Profile.Nickname + " 提议" : string.Empty;
			// Voters that are null or have no nickname are skipped; with no voters, the text stays
			// empty.
			var voters = plan.VotedMembers == null ? "" : string.Join ("、", plan.VotedMembers.Where (o => o != null && !string.IsNullOrEmpty (o.Nickname)).Select (o => o.Nickname));
			if (voters.Length > 0) {
				owner += "  " + voters + " 赞同";
			}
			holder.owner.Text = owner;
			// A plan without an id is not stored yet, so none of its buttons show.
			var stored = !string.IsNullOrEmpty (plan.LocationPlanId);
			holder.zan.Visibility = stored ? ViewStates.Visible : ViewStates.Gone;
			// Shows the count either way, for example "已赞(3)" once the user agrees and "赞(3)"
			// before.
			holder.zan.Text = string.Format (plan.IsAgree ? "已赞({0})" : "赞({0})", plan.VoteCount);
			// Only the party owner may make a stored plan the venue, and the venue itself gets no
			// such button.
			holder.set.Visibility = stored && plan.IsPartyOwner && !plan.IsPartyLocation ? ViewStates.Visible : ViewStates.Gone;
			holder.delete.Visibility = stored && (plan.IsPartyOwner || plan.IsPlanOwner) && !plan.IsPartyLocation ? ViewStates.Visible : ViewStates.Gone;
			return convertView;
		}

		void Raise (EventHandler<LocationPlan> handler, ViewHolder holder)
		{
			// Does nothing when no one is subscribed or the row has no plan bound.
			if (handler != null && holder.plan != null) {
				handler (this, holder.plan);
			}
		}

		/// <summary>
		/// Derives from Java.Lang.Object because View.Tag only accepts Java objects; it also carries the
		/// row's current plan for the click handlers.
		/// </summary>
		class ViewHolder : Java.Lang.Object
		{
			public TextView name;
			public TextView address;
			public TextView owner;
			public Button zan;
			public Button set;
			public Button delete;
			public LocationPlan plan;
		}
	}
}
