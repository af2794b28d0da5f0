/*
 * Holds four list adapters for the party screens: party rows with a status icon, party members
 * with an optional selection checkbox, friends to invite, and a grid of member avatars. Each
 * adapter inflates a row only when no recycled view is offered, keeps the child views in a
 * ViewHolder stored in the view's Tag, and rebinds the row on each GetView call. Click handlers
 * are removed and added again on every bind, so a recycled view carries one subscription. Row
 * clicks read a position saved on the holder and open PartyDetailActivity or
 * FriendProfileActivity. Checkbox clicks read the position from the checkbox Tag and update public
 * lists of selected passport ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Welbelix.BL;


namespace Welbelix.Adapters
{
    /// <summary>
    /// Binds parties to partygrid_item rows with name, start time, owner and a status icon; tapping
    /// a row opens that party's detail screen.
    /// </summary>
    public class PartyTimeAdapter : BaseAdapter<Party>
    {
        protected Activity context;

        public IList<Party> Items { get; set; }
        /// <summary>
        /// Optional; when null, IsInvite reports no pending invite for any party.
        /// </summary>
        public IList<Invite> Invities { get; set; }

        public PartyTimeAdapter(Activity context, IList<Party> items, IList<Invite> invities = null)
        {
            this.context = context;
            this.Items = items;
            this.Invities = invities;
        }

        public override int Count
        {
            get { return Items.Count; }
        }

        public override Party this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.partygrid_item, parent, false);
                holder = new ViewHolder();
                holder.name = convertView.FindViewById<TextView>(Resource.Id.partyNameTxt);
                holder.time = convertView.FindViewById<TextView> (Resource.Id.timeTxt);
                holder.owner = convertView.FindViewById<TextView>(Resource.Id.ownerTxt);
                holder.ownerImage = convertView.FindViewById<ImageView>(Resource.Id.owner_imageview);                
                holder.statusimage = convertView.FindViewById<ImageView>(Resource.Id.status_imageview);
                convertView.Tag = holder;

            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            var objItem = Items[position];
            if (objItem != null)
            {
                holder.name.SetText(objItem.Name, TextView.BufferType.Normal);
                holder.time.Text = PartyTimeFormatHelper.ToPartyTimeFormat(objItem.BeginTime);
                // The owner's nickname and photo are set only when the party has a PartyOwner.
                if (objItem.PartyOwner != null)
                {                        
                    holder.owner.SetText(objItem.PartyOwner.Nickname, TextView.BufferType.Normal);
                    ImageHelper.LoadImage(context, holder.ownerImage, objItem.PartyOwner.PhotoUrl, Resource.Drawable.head_b);
                }
                
            }
            // The checks run in order, so a party with a pending invite shows participated_b even
            // if it is also canceled. A canceled party without a pending invite shows the finished
            // icon, and every other party shows unparticipate_b.
            if (IsInvite(objItem))
            {
                holder.statusimage.SetImageResource(Resource.Drawable.participated_b);
            }
            else if (objItem.Canceled)
            {
                holder.statusimage.SetImageResource(Resource.Drawable.ic_calendaritem_status_finished);
            }
            else
            {
                holder.statusimage.SetImageResource(Resource.Drawable.unparticipate_b);
            }
            

            // Saved so Item_Click can find the party now bound to this recycled row.
            holder.position = position;
            
            // Unsubscribing first stops a recycled view from gaining one more Item_Click per bind,
            // which would start the detail activity several times per tap.
            convertView.Click -= Item_Click;       
            convertView.Click += Item_Click;
            
            return convertView;
        }

        /// <summary>
        /// An invite counts as pending when its PartyId matches this party and Accepted has no
        /// value yet; an invite whose Accepted has a value does not count.
        /// </summary>
        private bool IsInvite(Party party)
        {
            return Invities != null && Invities.Where(o => o.PartyId == party.PartyId && !o.Accepted.HasValue).Any();
        }

        /// <summary>
        /// The sender is the row view whose Tag holds the ViewHolder set in GetView; the party ID
        /// goes to PartyDetailActivity as a string under the party_id extra.
        /// </summary>
        void Item_Click(object sender, EventArgs e)
        {
            ViewHolder holder = (ViewHolder)((View)sender).Tag;
            if (holder != null)
            {
                var objItem = Items[holder.position];
                if (objItem != null)
                {
                    Intent intent = new Intent(context, typeof(PartyDetailActivity));
                    intent.PutExtra("party_id", objItem.ID.ToString());
                    context.StartActivity(intent);
                }
            }
        }

        /// <summary>
        /// position is rewritten on every bind, so it names the party currently shown in the
        /// recycled row.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView name { get; set; }
            public TextView time { get; set; }
            public int position { get; set; }
            public ImageView statusimage { get; set; }
            public ImageView ownerImage { get; set; }
            public TextView owner { get; set; }
        }
    }

    /// <summary>
    /// Binds party members to partymember_item rows. With ShowChecked on, each row shows a checkbox
    /// whose ticks collect PassportIds in SelectedMemberIds, and the member whose PassportId equals
    /// ExceptMemberId gets a disabled box. With ShowChecked off, the checkbox is hidden and tapping
    /// a row opens that member's profile.
    /// </summary>
    public class PartyMemberAdapter : BaseAdapter<PartyMember>
    {
        protected Activity context;

        public IList<PartyMember> Items { get; set; }
        public bool ShowChecked { get; set; }
        public string ExceptMemberId { get; set; }

        /// <summary>
        /// Only Check_Click adds to or removes from this list, and GetView reads it to restore
        /// ticks on recycled rows; Check_Click tests Contains before adding, so it adds no
        /// duplicates.
        /// </summary>
        public List<string> SelectedMemberIds = new List<string>();
        
        public PartyMemberAdapter(Activity context, IList<PartyMember> items)
        {
            this.context = context;
            this.Items = items;
        }


        public override int Count
        {
            get { return Items.Count; }
        }

        public override PartyMember this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var objItem = Items[position];

            ViewHolder holder = null;
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.partymember_item, parent, false);
                holder = new ViewHolder();
                holder.name = convertView.FindViewById<TextView>(Resource.Id.nicknameTxt);
                holder.jointime = convertView.FindViewById<TextView>(Resource.Id.jointimeTxt);
                holder.checkbox = convertView.FindViewById<CheckBox>(Resource.Id.checkBox);
                holder.imageview = convertView.FindViewById<ImageView>(Resource.Id.nameImageView);                
                convertView.Tag = holder;

            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            
            if (objItem != null && objItem.Profile != null)
            {
                holder.name.SetText(objItem.Profile.Nickname, TextView.BufferType.Normal);
                ImageHelper.LoadImage(context, holder.imageview, objItem.Profile.PhotoUrl, Resource.Drawable.head_b);
                holder.jointime.Text = objItem.CreateTime.ToString();
            }
            // The checkbox Tag carries the row position so Check_Click can find the member without
            // the row's holder.
            holder.checkbox.Tag = position;

            holder.checkbox.Click -= Check_Click;            
            holder.checkbox.Click += Check_Click;
            
            holder.position = position;
            
            // The row click is always unsubscribed here and resubscribed only in the branch where
            // ShowChecked is false, so in checkbox mode a recycled row keeps no row-click handler.
            convertView.Click -= Item_Click;
                        
            if (ShowChecked)
            {
                holder.checkbox.Visibility = ViewStates.Visible;

                // The box is disabled for the one member whose PassportId equals ExceptMemberId;
                // string equality also matches when both are null.
                if (objItem.PassportId == ExceptMemberId)
                {
                    holder.checkbox.Enabled = false;
                }
                else
                {
                    holder.checkbox.Enabled = true;

                    // Checked is restored from SelectedMemberIds because a recycled checkbox would
                    // otherwise show the tick of the member it last displayed.
                    if (SelectedMemberIds.Contains(objItem.PassportId))
                    {
                        holder.checkbox.Checked = true;
                    }
                    else
                    {
                        holder.checkbox.Checked = false;
                    }
                }
            }
            else
            {
                holder.checkbox.Visibility = ViewStates.Gone;               
                convertView.Click += Item_Click;
            }
            
            return convertView;
        }

        /// <summary>
        /// By the time Click fires the CheckBox has already toggled, so Checked is the new state.
        /// Ticking adds the PassportId once, unticking removes it, and List.Remove does nothing
        /// when the id is absent.
        /// </summary>
        void Check_Click(object sender, EventArgs e)
        {
            // The Tag was set from an int in GetView and is cast back to the row position.
            var pos = (int)((View)sender).Tag;
            if (pos >= 0)
            {
                var objItem = Items[pos];
                if (objItem != null)
                {
                    if (((CheckBox)sender).Checked)
                    {
                        if (!SelectedMemberIds.Contains(objItem.PassportId))
                        {
                            SelectedMemberIds.Add(objItem.PassportId);
                        }
                    }
                    else
                    {
                        SelectedMemberIds.Remove(objItem.PassportId);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribed only while ShowChecked is false; passes the member's PassportId to
        /// FriendProfileActivity under the friend_id extra.
        /// </summary>
        void Item_Click(object sender, EventArgs e)
        {
            ViewHolder holder = (ViewHolder)((View)sender).Tag;
            if (holder != null)
            {
                var objItem = Items[holder.position];
                if (objItem != null)
                {
                    Intent intent = new Intent(context, typeof(FriendProfileActivity));
                    intent.PutExtra("friend_id", objItem.PassportId);
                    context.StartActivity(intent);
                }
            }
        }

        private class ViewHolder : Java.Lang.Object
        {
            public TextView name { get; set; }
            public TextView jointime { get; set; }
            public CheckBox checkbox { get; set; }
            public ImageView imageview { get; set; }
            public int position { get; set; }
            
        }
    }

    /// <summary>
    /// Lists friends to invite. Friends who are already members get a disabled checkbox, and ticked
    /// friends' PassportIds collect in SelectedPassportIds.
    /// </summary>
    public class InviteFriendAdapter : BaseAdapter<Profile>
    {
        protected Activity context;

        public IList<Profile> Friends { get; set; }
        public IList<PartyMember> Members { get; set; }

        /// <summary>
        /// Check_Click adds and removes ids here, and GetView reads it to restore ticks on recycled
        /// rows.
        /// </summary>
        public List<string> SelectedPassportIds = new List<string>();

        public InviteFriendAdapter(Activity context, IList<Profile> items, IList<PartyMember> members)
        {
            this.context = context;
            this.Friends = items;
            this.Members = members;
        }

        public override int Count
        {
            get { return Friends.Count; }
        }

        public override Profile this[int index]
        {
            get
            {
                return Friends[index];
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var objItem = Friends[position];

            ViewHolder holder = null;
            if (convertView == null)
            {
                // friendtag_item rows show only name, photo and checkbox, and this adapter
                // attaches no row click.
                convertView = context.LayoutInflater.Inflate(Resource.Layout.friendtag_item, parent, false);
                holder = new ViewHolder();
                holder.nameTextView = convertView.FindViewById<TextView>(Resource.Id.nicknameTxt);
                holder.checkbox = convertView.FindViewById<CheckBox>(Resource.Id.checkBox);
                holder.imageview = convertView.FindViewById<ImageView>(Resource.Id.nameImageView);
                convertView.Tag = holder;

            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }


            var objProfile = Friends[position];
            if (objProfile != null)
            {
                holder.nameTextView.SetText(objProfile.Nickname, TextView.BufferType.Normal);                
                ImageHelper.LoadImage(context, holder.imageview, objProfile.PhotoUrl, Resource.Drawable.head_b);
            }

            // The position travels in the checkbox Tag so Check_Click can look up the friend in
            // Friends.
            holder.checkbox.Tag = position;
            // Removing before adding leaves one Check_Click on a recycled checkbox.
            holder.checkbox.Click -= Check_Click;
            holder.checkbox.Click += Check_Click;

            // Enabled is reset on both branches because views are recycled. The Checked state
            // is restored from SelectedPassportIds for the same reason.
            holder.checkbox.Checked = objProfile != null && SelectedPassportIds.Contains(objProfile.PassportId);
            if (IsMember(objProfile))
            {
                holder.checkbox.Enabled = false;
            }
            else
            {
                holder.checkbox.Enabled = true;
            }

            return convertView;
        }

        /// <summary>
        /// Returns false when Members is null or empty or the friend is null; otherwise true when
        /// any member shares the friend's PassportId.
        /// </summary>
        private bool IsMember(Profile friend)
        {
            return Members != null && Members.Count > 0 && friend != null && Members.Where(o => o.PassportId == friend.PassportId).Any();
        }

        /// <summary>
        /// Checked already holds the new state: a tick adds the friend's PassportId if it is
        /// absent, and an untick removes it, which does nothing when the id is not in the list.
        /// </summary>
        void Check_Click(object sender, EventArgs e)
        {
            var pos = (int)((View)sender).Tag;
            if (pos >= 0)
            {
                var objItem = Friends[pos];
                if (objItem != null)
                {
                    if (((CheckBox)sender).Checked)
                    {
                        if (!SelectedPassportIds.Contains(objItem.PassportId))
                        {
                            SelectedPassportIds.Add(objItem.PassportId);
                        }
                    }
                    else
                    {
                        SelectedPassportIds.Remove(objItem.PassportId);
                    }
                }
            }
        }        

        private class ViewHolder : Java.Lang.Object
        {
            public TextView nameTextView { get; set; }
            public CheckBox checkbox { get; set; }
            public ImageView imageview { get; set; }
        }
    }

    /// <summary>
    /// Shows only each member's photo in party_joined_member cells.
    /// </summary>
    public class PartyMemberGridAdapter : BaseAdapter<PartyMember>
    {        
        protected Activity context;

        public IList<PartyMember> Items { get; set; }        

        public PartyMemberGridAdapter(Activity context, IList<PartyMember> items)
        {
            this.context = context;
            this.Items = items;
        }

        public override int Count
        {
            get { return Items.Count; }
        }

        public override PartyMember this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var objItem = Items[position];

            ViewHolder holder = null;
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.party_joined_member, parent, false);
                holder = new ViewHolder();
                
                holder.imageview = convertView.FindViewById<ImageView>(Resource.Id.join_member_image);
                convertView.Tag = holder;

            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }


            if (objItem != null && objItem.Profile != null)
            {                
                ImageHelper.LoadImage(context, holder.imageview, objItem.Profile.PhotoUrl, Resource.Drawable.head_b);
            }
            
            holder.position = position;
            
            return convertView;
        }

        /// <summary>
        /// Returning false here and from IsEnabled for every position makes the list view treat
        /// every cell as disabled, so none is selectable or clickable.
        /// </summary>
        public override bool AreAllItemsEnabled()
        {
            return false;
        }

        public override bool IsEnabled(int position)
        {
            return false;
        }

        private class ViewHolder : Java.Lang.Object
        {
            public ImageView imageview { get; set; }
            public int position { get; set; }
        }
    }
}
