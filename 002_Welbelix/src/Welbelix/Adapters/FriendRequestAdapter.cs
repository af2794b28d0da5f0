/*
 * Binds a list of friend requests to list rows, each showing the requester's nickname and photo,
 * plus accept and ignore controls while the request is not yet approved. Tapping either control
 * raises OnHandleRequest and sets IsApproved on the tapped request. It then sends the request
 * through FriendManager.AuditFriend, and if that succeeds it refills FriendRequests in place from
 * the pending list, redraws the list and raises OnCompleteRequest. Row views are reused through a
 * ViewHolder kept in the row's Tag, and each button's Tag holds the row position that the click
 * handlers use to find their request.
 */
using System;
using System.Collections.Generic;
using Welbelix.BL;
using Android.Widget;
using Android.Views;
using Android.App;

namespace Welbelix.Adapters
{
    public class FriendRequestAdapter : BaseAdapter<FriendRequest>
    {
        protected Activity context;

        public IList<FriendRequest> FriendRequests { get; set; }
        /// <summary>
        /// Raised at the start of both click handlers, before the audit call, with this adapter as
        /// sender and empty EventArgs.
        /// </summary>
        public EventHandler OnHandleRequest;
        /// <summary>
        /// Raised only after a successful audit and reload; it is not raised if AuditFriend returns
        /// false or the reload throws.
        /// </summary>
        public EventHandler OnCompleteRequest;

        public FriendRequestAdapter(Activity context, IList<FriendRequest> contacts)
            : base()
        {
            this.context = context;
            this.FriendRequests = contacts;
        }

        public override int Count
        {
            get { return FriendRequests.Count; }
        }

        public override FriendRequest this[int index]
        {
            get { return FriendRequests[index]; }
        }

        public override long GetItemId(int position)
        {
            // The row position doubles as the item id, so ids do not follow a request when the
            // list is reloaded.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            FriendRequest friendRequest = FriendRequests[position];

            ViewHolder holder;
            // A null convertView means no recycled row is available, so a new row is inflated and
            // its child views are looked up once and cached in the holder; recycled rows get that
            // holder back from Tag.
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.contact_item, parent, false);

                holder = new ViewHolder();

                holder.name = convertView.FindViewById<TextView>(Resource.Id.text_name);
                holder.ignore = convertView.FindViewById<TextView>(Resource.Id.ignore);
                holder.add = convertView.FindViewById<ImageButton>(Resource.Id.add);
                holder.imageview = convertView.FindViewById<ImageView>(Resource.Id.profile_image);

                convertView.Tag = holder;
            }
            else
                holder = convertView.Tag as ViewHolder;

            FriendRequest item = FriendRequests[position];
            if (item.Profile != null)
            {
                holder.name.SetText(item.Profile.Nickname, TextView.BufferType.Normal);
                ImageHelper.LoadImage(this.context, holder.imageview, item.Profile.PhotoUrl, Resource.Drawable.unknown_male);
            }

            // Approved rows hide both controls with Invisible rather than Gone, so the row keeps
            // its layout space; a null or false IsApproved shows them.
            if (item.IsApproved != null && item.IsApproved.GetValueOrDefault() == true && item.IsApproved.HasValue)
            {
                holder.add.Visibility = ViewStates.Invisible;
                holder.ignore.Visibility = ViewStates.Invisible;
            }
            else
            {
                holder.add.Visibility = ViewStates.Visible;
                // The Tag is rewritten on every bind because a recycled button may have been bound
                // to a different position before.
                holder.add.Tag = position;
                // Removing before adding keeps a recycled button from piling up one more handler
                // on each bind, which would audit the same request several times per tap.
                holder.add.Click -= FriendRequest_Add;
                holder.add.Click += FriendRequest_Add;

                holder.ignore.Visibility = ViewStates.Visible;
                holder.ignore.Tag = position;
                holder.ignore.Click -= FriendRequest_Ignore;
                holder.ignore.Click += FriendRequest_Ignore;
            }

            return convertView;
        }

        async void FriendRequest_Ignore(object sender, EventArgs e)
        {
            if (this.OnHandleRequest != null)
                this.OnHandleRequest(this, new EventArgs());

            // Reads the position that GetView stored on the tapped button to find which request it
            // belongs to.
            int position = (int)((View)sender).Tag;
            FriendRequest request = this.FriendRequests[position];
            Profile profile = request.Profile;
            // The flag is set on the list item itself before sending, so the shared request object
            // carries the decision.
            request.IsApproved = false;
            var isUpdated = await FriendManager.AuditFriend(request);
            if (isUpdated)
            {
                //refresh
                try
                {
                    // Clears and refills the existing list instead of assigning a new one, so any
                    // other holder of the same IList sees the refreshed requests; exceptions here
                    // are swallowed and OnCompleteRequest is then not raised.
                    var friendRequests = FriendManager.GetPendingFriendRequest(true);
                    this.FriendRequests.Clear();
                    foreach (var friendRequest in friendRequests)
                    {
                        this.FriendRequests.Add(friendRequest);
                    }
                    this.NotifyDataSetChanged();
                    if (this.OnCompleteRequest != null)
                        this.OnCompleteRequest(this, new EventArgs());
                }
                catch (Exception ex)
                { }
            }
        }

        async void FriendRequest_Add(object sender, EventArgs e)
        {
            if (this.OnHandleRequest != null)
                this.OnHandleRequest(this, new EventArgs());

            int position = (int)((View)sender).Tag;
            FriendRequest request = this.FriendRequests[position];
            Profile profile = request.Profile;
            // Same flow as FriendRequest_Ignore, except the request is marked approved.
            request.IsApproved = true;
            var isUpdated = await FriendManager.AuditFriend(request);

            if (isUpdated)
            {
                //refresh
                try
                {
                    var friendRequests = FriendManager.GetPendingFriendRequest(true);
                    this.FriendRequests.Clear();
                    foreach (var friendRequest in friendRequests)
                    {
                        this.FriendRequests.Add(friendRequest);
                    }
                    this.NotifyDataSetChanged();
                    if (this.OnCompleteRequest != null)
                        this.OnCompleteRequest(this, new EventArgs());
                }
                catch (Exception ex)
                { }
            }
        }


        /// <summary>
        /// Derives from Java.Lang.Object so an instance can be stored in the Java-side View.Tag
        /// property.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView name;
            public TextView ignore;
            public ImageButton add;
            public ImageView imageview;
        }

    }
}
