/*
 * Binds party members to recycled list rows and turns taps into two events: a tap on the row or on
 * the view button raises OnMemberLocationSelected, and the request button raises
 * OnRequestLocation. Handlers are attached only when a row is first inflated. They read the member
 * kept in the row's holder, which GetView overwrites on every bind, so a recycled row reports the
 * member it shows now. Assigning Members replaces the list and redraws it.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;

using Welbelix.BL;

namespace Welbelix
{
	/// <summary>
	/// Rows of the party's other members: photo, name, whether they share their location, and either
	/// "view" (they share) or "request" (they do not).
	/// </summary>
	public class MemberLocationAdapter : BaseAdapter<PartyMember>
	{
		Activity context;
		IList<PartyMember> members;

		public event EventHandler<PartyMember> OnRequestLocation;
		public event EventHandler<PartyMember> OnMemberLocationSelected;

		public MemberLocationAdapter (Activity context, IList<PartyMember> members)
		{
			this.context = context;
			this.members = members;
		}

		public IList<PartyMember> Members {
			set {
				members = value;
				NotifyDataSetChanged ();
			}
		}

		public override int Count {
			get { return members.Count; }
		}

		public override PartyMember this [int index] {
			get { return members [index]; }
		}

		public override long GetItemId (int position)
		{
			// The ID is just the position, so it does not follow a member when the list changes.
			return position;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder;
			if (convertView == null) {
				convertView = context.LayoutInflater.Inflate (Resource.Layout.MemberLocationListItem, parent, false);
				holder = new ViewHolder ();
				holder.photo = convertView.FindViewById<ImageView> (Resource.Id.MemberLocationImageView);
				holder.name = convertView.FindViewById<TextView> (Resource.Id.MemberLocationName);
				holder.status = convertView.FindViewById<TextView> (Resource.Id.MemberLocationStatus);
				holder.view = convertView.FindViewById<Button> (Resource.Id.MemberLocationButton1);
				holder.request = convertView.FindViewById<Button> (Resource.Id.MemberLocationButton2);
				// These handlers capture the holder, not a member, so they are attached once per
				// inflated row; attaching them again on reuse would raise an event several times
				// for one tap.
				convertView.Click += (sender, e) => Raise (OnMemberLocationSelected, holder);
				holder.view.Click += (sender, e) => Raise (OnMemberLocationSelected, holder);
				holder.request.Click += (sender, e) => Raise (OnRequestLocation, holder);
				convertView.Tag = holder;
			} else {
				holder = convertView.Tag as ViewHolder;
			}

			var member = members [position];
			holder.member = member;
			// Without a profile the name falls back to the passport ID, and the image loader gets
			// a null URL together with the default_photo resource.
			holder.name.Text = member.Profile != null ? member.Profile.Nickname : member.PassportId;
			ImageHelper.LoadImage (context, holder.photo, member.Profile != null ? member.Profile.PhotoUrl : null, Resource.Drawable.default_photo);
			holder.status.Text = member.HasLocation ? "位置公开" : "位置未公开";
			// Exactly one of the two buttons is visible: view when the member has a location,
			// request when not.
			holder.view.Visibility = member.HasLocation ? ViewStates.Visible : ViewStates.Gone;
			holder.request.Visibility = member.HasLocation ? ViewStates.Gone : ViewStates.Visible;
			return convertView;
		}

		void Raise (EventHandler<PartyMember> handler, ViewHolder holder)
		{
			// A holder with no bound member raises nothing, and neither does an event without
			// subscribers.
			if (handler != null && holder.member != null) {
				handler (this, holder.member);
			}
		}

		/// <summary>
		/// Derives from Java.Lang.Object because View.Tag only accepts Java objects; it also carries the
		/// row's current member for the click handlers.
		/// </summary>
		class ViewHolder : Java.Lang.Object
		{
			public ImageView photo;
			public TextView name;
			public TextView status;
			public Button view;
			public Button request;
			public PartyMember member;
		}
	}
}
