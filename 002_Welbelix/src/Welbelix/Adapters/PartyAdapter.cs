using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Welbelix.BL;
using Math = System.Math;

namespace Welbelix.Adapters
{
    /// <summary>
    /// Binds each Party to a recycled row. A pending invitation shows accept and reject buttons;
    /// any other party shows a chat button and an unread badge.
    /// </summary>
    public class PartyAdapter : BaseAdapter<Party>
    {
        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in a View's Tag and read back on
        /// reuse.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView owner;
            public TextView name;
            public TextView desc;
            public TextView time;
            public TextView location;
            public TextView member;

            public ImageView ownerImage;
            public RelativeLayout infopanel;
            public LinearLayout timepanel;
            public LinearLayout locationpanel;
            public LinearLayout memberpanel;
            public ImageView timeimage;
            public ImageView locationimage;
            public ImageView memberimage;
            public ImageView statusimage;
            public TextView message_count;
            public LinearLayout accept;
            public LinearLayout reject;
            public LinearLayout talk;
            public LinearLayout extensions;
        }

        protected Activity context;
        public IList<Party> Items { get; set; }
        /// <summary>
        /// Null means no invitations, so no row shows accept or reject.
        /// </summary>
        public IList<Invite> Invities { get; set; }
        /// <summary>
        /// Raised with null arguments around the background accept or reject call, on the thread
        /// that handled the click.
        /// </summary>
        public event EventHandler BeginProcess;
        public event EventHandler EndProcess;

        public PartyAdapter(Activity context, IList<Party> items, IList<Invite> invities = null)
            : base()
        {
            this.context = context;
            Items = items;
            Invities = invities;
        }

        public override int Count
        {
            get { return Items.Count; }
        }

        public override Party this[int index]
        {
            get { return Items[index]; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Party item = Items[position];

            ViewHolder viewHolder;
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.party_listitem, parent, false);
                viewHolder = new ViewHolder ();
                viewHolder.owner = convertView.FindViewById<TextView>(Resource.Id.party_item_owner);
                viewHolder.name = convertView.FindViewById<TextView>(Resource.Id.party_item_name);
                viewHolder.desc = convertView.FindViewById<TextView>(Resource.Id.party_item_desc);
                viewHolder.time = convertView.FindViewById<TextView>(Resource.Id.party_item_time);
                viewHolder.location = convertView.FindViewById<TextView>(Resource.Id.party_item_location);
                viewHolder.member = convertView.FindViewById<TextView>(Resource.Id.party_item_member);
                
                viewHolder.ownerImage = convertView.FindViewById<ImageView>(Resource.Id.party_item_owner_image);
                viewHolder.infopanel = convertView.FindViewById<RelativeLayout>(Resource.Id.party_item_infopanel);
                viewHolder.timepanel = convertView.FindViewById<LinearLayout>(Resource.Id.party_item_timepanel);
                viewHolder.locationpanel = convertView.FindViewById<LinearLayout>(Resource.Id.party_item_locationpanel);
                viewHolder.memberpanel = convertView.FindViewById<LinearLayout>(Resource.Id.party_item_memberpanel);
                viewHolder.timeimage = convertView.FindViewById<ImageView>(Resource.Id.party_item_time_image);
                viewHolder.locationimage = convertView.FindViewById<ImageView>(Resource.Id.party_item_location_image);
                viewHolder.memberimage = convertView.FindViewById<ImageView>(Resource.Id.party_item_member_image);
                viewHolder.statusimage = convertView.FindViewById<ImageView>(Resource.Id.party_item_statusimg);
                viewHolder.message_count = convertView.FindViewById<TextView>(Resource.Id.party_item_message_count);

                viewHolder.accept = convertView.FindViewById<LinearLayout>(Resource.Id.partyaccept);
                viewHolder.reject = convertView.FindViewById<LinearLayout>(Resource.Id.partyreject);
                viewHolder.talk = convertView.FindViewById<LinearLayout>(Resource.Id.partytalk);
                viewHolder.extensions = convertView.FindViewById<LinearLayout>(Resource.Id.EXTENSIONS);
                convertView.Tag = viewHolder;
            }
            else
            {
                // Relies on the Tag set when this row was first inflated.
                viewHolder = convertView.Tag as ViewHolder;
            }

            Party party = Items[position];
            if (party != null)
            {
                viewHolder.name.SetText(party.Name, TextView.BufferType.Normal);
                viewHolder.desc.SetText(party.Description, TextView.BufferType.Normal);

                // A party without a BeginTime shows placeholder text.
                if (party.BeginTime != null)
                    viewHolder.time.SetText(party.BeginTime.Value.ToString("MM-dd HH:mm"), TextView.BufferType.Normal);
                else viewHolder.time.SetText("<待定>", TextView.BufferType.Normal);
                
                // The fixed location text comes first, then the number of suggested locations, and
                // otherwise the placeholder.
                if (!string.IsNullOrEmpty(party.Location))
                    viewHolder.location.SetText(party.Location, TextView.BufferType.Normal);
                else
                {
                    if (party.LocationCount > 0)
                        viewHolder.location.SetText(string.Format("{0} 个建议地点", party.LocationCount), TextView.BufferType.Normal);
                    else viewHolder.location.SetText("<待定>", TextView.BufferType.Normal);
                }

                // A MemberCount of 0 is treated as unknown, and PartyMemberManager is queried on
                // every bind of that row.
                int member_count = party.MemberCount;
                if (member_count == 0)
                    member_count = PartyMemberManager.GetMembersCount(party.PartyId);

                viewHolder.member.SetText(string.Format("{0}人", member_count), TextView.BufferType.Normal);

                Invite invite = GetInvite(party);
                // The inviter replaces the owner only when the invitation came from someone other
                // than the party's PassportId.
                bool hasInvite = invite != null && invite.InviterPassportId != party.PassportId;

                if (hasInvite)
                {
                    Profile profile = ProfileManager.GetProfile(invite.InviterPassportId);
                    if (profile != null)
                    {
                        viewHolder.owner.SetText(profile.Nickname + " (邀请人)", TextView.BufferType.Normal);
                        ImageHelper.LoadImage(context, viewHolder.ownerImage, profile.PhotoUrl, Resource.Drawable.profile_default_42x42);
                    }
                }
                else if (party.PartyOwner != null)
                {
                    viewHolder.owner.SetText(party.PartyOwner.Nickname, TextView.BufferType.Normal);
                    ImageHelper.LoadImage(context, viewHolder.ownerImage, party.PartyOwner.PhotoUrl, Resource.Drawable.profile_default_42x42);
                }
            }

            // A pending invitation swaps the chat button for accept and reject.
            if (IsInvite(party))
            {
                viewHolder.accept.Visibility = ViewStates.Visible;
                viewHolder.reject.Visibility = ViewStates.Visible;
                viewHolder.talk.Visibility = ViewStates.Gone;
                viewHolder.statusimage.SetImageResource(Resource.Drawable.party_status_invite);
            }
            else
            {
                viewHolder.accept.Visibility = ViewStates.Gone;
                viewHolder.reject.Visibility = ViewStates.Gone;
                viewHolder.talk.Visibility = ViewStates.Visible;

                // The unread count is looked up on every bind, not cached.
                int unread_count = MessageManager.GetUnreadMessageCount(party);

                if (unread_count > 0)
                {
                    viewHolder.message_count.Visibility = ViewStates.Visible;

                    // The badge holds at most two digits. 99 shows "99", and 100 or more shows
                    // "..".
                    if (unread_count > 99)
                        viewHolder.message_count.Text = "..";
                    else
                        viewHolder.message_count.Text = unread_count.ToString();
                }
                else
                {
                    viewHolder.message_count.Text = string.Empty;
                    // Invisible rather than Gone keeps the badge's space, so the row layout does
                    // not shift.
                    viewHolder.message_count.Visibility = ViewStates.Invisible;
                }

                if (party.Canceled)
                    viewHolder.statusimage.SetImageResource(Resource.Drawable.party_status_cancel);
                else
                    viewHolder.statusimage.SetImageResource(Resource.Drawable.party_status_running);
            }
            
            if(party.BeginTime != null)
                viewHolder.timeimage.SetImageResource(PartyTimeLocator.GetImageResource(party.BeginTime.Value));
            else 
                viewHolder.timeimage.SetImageResource(Resource.Drawable.party_time_undecided);

            // A fixed location with coordinates and a list of suggested locations both use the
            // simple icon.
            if(!string.IsNullOrEmpty(party.Location) && party.Latitude != null && party.Longitude != null)
                viewHolder.locationimage.SetImageResource(Resource.Drawable.party_location_simple);
            else if (party.LocationCount > 0)
                viewHolder.locationimage.SetImageResource(Resource.Drawable.party_location_simple);
            else
                viewHolder.locationimage.SetImageResource(Resource.Drawable.party_location_undecided);

            // Click handlers read the position back from Tag. Recycled rows move to new positions,
            // so the tags are reset on every bind.
            viewHolder.accept.Tag = position;
            viewHolder.reject.Tag = position;
            viewHolder.talk.Tag = position;
            viewHolder.ownerImage.Tag = position;
            viewHolder.infopanel.Tag = position;
            viewHolder.timepanel.Tag = position;
            viewHolder.locationpanel.Tag = position;
            viewHolder.memberpanel.Tag = position;
            
            // Removing before adding leaves each handler attached once, however often the row is
            // rebound.
            viewHolder.infopanel.Click -= Info_Click;
            viewHolder.infopanel.Click += Info_Click;
            viewHolder.timepanel.Click -= Time_Click;
            viewHolder.timepanel.Click += Time_Click;
            viewHolder.locationpanel.Click -= Location_Click;
            viewHolder.locationpanel.Click += Location_Click;
            viewHolder.memberpanel.Click -= Member_Click;
            viewHolder.memberpanel.Click += Member_Click;
            viewHolder.accept.Click -= Accept_Click;
            viewHolder.accept.Click += Accept_Click;
            viewHolder.reject.Click -= Reject_Click;
            viewHolder.reject.Click += Reject_Click;
            viewHolder.talk.Click -= Talk_Click;
            viewHolder.talk.Click += Talk_Click;
            viewHolder.ownerImage.Click -= OwnerImage_Click;
            viewHolder.ownerImage.Click += OwnerImage_Click;
            
            // The 10dp outer gap goes only at the list's top and bottom edges. With a single row,
            // position 0 matches first, so that row gets top padding only.
            int padding = DensityUtil.dip2px(context, 10);
            if (position == 0)
                convertView.SetPadding(padding, padding, padding, 0);
            else if (position == Items.Count - 1)
                convertView.SetPadding(padding, 0, padding, padding);
            else
                convertView.SetPadding(padding, 0, padding, 0);

            return convertView;
        }

        private void OwnerImage_Click(object sender, EventArgs e)
        {
            // Tag holds the boxed position set by GetView.
            int index = (int)((View)sender).Tag;
            if (index >= 0)
            {
                Party party = Items[index];
                if (party != null)
                {
                    Invite invite = GetInvite(party);
                    // The inviter's profile opens whenever an invitation is pending, even one sent
                    // from the party's own PassportId, unlike the row text. Otherwise the party's
                    // PassportId is used.
                    if (invite != null)
                    {
                        Intent intent = new Intent(context, typeof(FriendProfileActivity));
                        intent.PutExtra("friend_id", invite.InviterPassportId);
                        context.StartActivity(intent);
                    }
                    else
                    {
                        Intent intent = new Intent(context, typeof(FriendProfileActivity));
                        intent.PutExtra("friend_id", party.PassportId);
                        context.StartActivity(intent);
                    }
                }
            }
        }

        /// <summary>
        /// The party_id extra carries ID as a string, as in the other detail handlers, not PartyId.
        /// </summary>
        private void Talk_Click(object sender, EventArgs e)
        {
            int index = (int)((View)sender).Tag;
            if (index >= 0)
            {
                Party party = Items[index];
                if (party != null)
                {
                    Intent intent = new Intent(context, typeof(PartyTalkActivity));
                    intent.PutExtra("party_id", party.ID.ToString());
                    context.StartActivity(intent);
                }
            }
        }

        /// <summary>
        /// Only invitations with Accepted unset count. This filter must stay the same as the one in
        /// GetInvite, or button visibility and the accept and reject actions will disagree.
        /// </summary>
        private bool IsInvite(Party party)
        {
            return Invities != null && Invities.Where(o => o.PartyId == party.PartyId && !o.Accepted.HasValue).Any();
        }

        private Invite GetInvite(Party party)
        {
            if (Invities != null)
                return Invities.Where(o => o.PartyId == party.PartyId && !o.Accepted.HasValue).FirstOrDefault();
            return null;
        }

        private async void Reject_Click(object sender, EventArgs e)
        {
            int index = (int)((View)sender).Tag;
            if (index >= 0)
            {
                Party party = Items[index];
                if (party != null)
                {
                    Invite invite = GetInvite(party);
                    if (invite != null)
                    {
                        // BeginProcess fires before the background call, and EndProcess fires
                        // after the await resumes.
                        if (BeginProcess != null)
                            BeginProcess(this, null);

                        // SetInviteReject runs on a thread-pool thread, so the UI thread stays
                        // responsive while it works.
                        bool result = await Task.Factory.StartNew(() =>
                        {
                            SetInviteReject(invite);
                            return true;
                        });

                        if (EndProcess != null)
                            EndProcess(this, null);

                        // This runs after the await on the click's context. Dropping the
                        // invitation lets NotifyDataSetChanged redraw the row as a normal party.
                        Invities.Remove(invite);
                        NotifyDataSetChanged();
                    }
                }
            }
        }

        private async void Accept_Click(object sender, EventArgs e)
        {
            int index = (int)((View)sender).Tag;
            if (index >= 0)
            {
                Party party = Items[index];
                if (party != null)
                {
                    Invite invite = GetInvite(party);
                    if (invite != null)
                    {
                        if (BeginProcess != null)
                            BeginProcess(this, null);

                        // SetInviteAccept runs off the UI thread, the same way as in Reject_Click.
                        bool result = await Task.Factory.StartNew(() =>
                        {
                            SetInviteAccept(invite);
                            return true;
                        });

                        if (EndProcess != null)
                            EndProcess(this, null);

                        // The accepted invitation is dropped locally. Items is left unchanged, so
                        // the party stays in the list.
                        Invities.Remove(invite);
                        NotifyDataSetChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Called on a worker thread; waits for the server. A failure is shown as a toast.
        /// </summary>
        private void SetInviteAccept(Invite invite)
        {
            AnswerInvite(InviteManager.AcceptionInvitation, invite, "接受邀请失败");
        }

        private void SetInviteReject(Invite invite)
        {
            AnswerInvite(InviteManager.RejectInvitation, invite, "拒绝邀请失败");
        }

        private void AnswerInvite(Func<Invite, Task<bool>> answer, Invite invite, string error)
        {
            string message = null;
            try
            {
                if (!answer(invite).Result)
                    message = error;
            }
            catch (Exception ex)
            {
                message = error + ":" + (ex.InnerException ?? ex).Message;
            }
            if (message != null)
                context.RunOnUiThread(() => NotifyHelper.NotifyError(context, message));
        }

        private void Info_Click(object sender, EventArgs e)
        {
            int index = (int)((View)sender).Tag;
            if (index >= 0)
            {
                Party party = Items[index];
                if (party != null)
                {
                    Intent intent = new Intent(context, typeof(PartyDetailActivity));
                    intent.PutExtra("party_id", party.ID.ToString());
                    context.StartActivity(intent);
                }
            }
        }

        private void Time_Click(object sender, EventArgs e)
        {
            int index = (int)((View)sender).Tag;
            if (index >= 0)
            {
                Party party = Items[index];
                if (party != null)
                {
                    // A tap is ignored until a begin time is set.
                    if (party.BeginTime != null)
                    {
                        Intent intent = new Intent(context, typeof(PartyTimeActivity));
                        intent.PutExtra("party_id", party.ID.ToString());
                        context.StartActivity(intent);
                    }
                }
            }
        }

        private void Location_Click(object sender, EventArgs e)
        {
            int index = (int)((View)sender).Tag;
            if (index >= 0)
            {
                Party party = Items[index];
                if (party != null)
                {
                    Intent intent = new Intent(context, typeof(PartyLocationActivity));
                    intent.PutExtra("party_id", party.ID.ToString());
                    context.StartActivity(intent);
                }
            }
        }

        private void Member_Click(object sender, EventArgs e)
        {
            int index = (int)((View)sender).Tag;
            if (index >= 0)
            {
                Party party = Items[index];
                // Rows without a PartyId ignore the tap, even though the extra passes ID.
                if (party != null && !string.IsNullOrEmpty(party.PartyId))
                {
                    Intent intent = new Intent(context, typeof(PartyMemberActivity));
                    intent.PutExtra("party_id", party.ID.ToString());
                    context.StartActivity(intent);
                }
            }
        }
    }
}
