/*
 * Shows pending friend requests and newly registered contacts as one list, with all requests first
 * and then all contacts, addressed by a single flat position. GetView picks a row layout by item
 * type, reuses rows through a ViewHolder kept in the row's Tag, and stores each row's position in
 * its buttons' Tag. The click handlers read that position back and look the item up through the
 * indexer. Each handler then raises OnHandleRequest, awaits a FriendManager call and raises
 * OnCompleteRequest. NewContactActivity uses these two events to show a loading message and to
 * reload both lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Welbelix.BL;

namespace Welbelix.Adapters
{
    public class NewContactAdapter : BaseAdapter<Object>
    {
        /// <summary>
        /// Its LayoutInflater builds the rows, and it is passed to ImageHelper when pictures load.
        /// </summary>
        protected Activity context;

        /// <summary>
        /// Either list may be null; Count counts a null list as zero, so positions only ever index
        /// into lists that are present.
        /// </summary>
        public IList<FriendRequest> FriendRequests { get; set; }
        public IList<RegisteredContact> Contacts { get; set; }

        /// <summary>
        /// OnHandleRequest is raised before each server call and OnCompleteRequest after its await
        /// finishes.
        /// </summary>
        public EventHandler OnHandleRequest;
        public EventHandler OnCompleteRequest;

        public NewContactAdapter(Activity context, IList<FriendRequest> request, IList<RegisteredContact> contacts)
        {
            this.context = context;
            this.FriendRequests = request;
            this.Contacts = contacts;
        }

        /// <summary>
        /// Two row layouts exist, so ListView only hands GetView a recycled row built for the same
        /// type that GetItemViewType reports.
        /// </summary>
        public override int ViewTypeCount
        {
            get
            {
                return 2;
            }
        }

        public override int Count
        {
            get
            {
                // Example: 3 requests and 4 contacts give 7 rows.
                int x = 0;
                if (this.FriendRequests != null)
                    x += this.FriendRequests.Count;
                if (this.Contacts != null)
                    x += this.Contacts.Count;
                return x;
            }
        }

        public override Object this[int index]
        {
            get
            {
                // Requests come first. With 3 requests, position 2 is FriendRequests[2] and
                // position 5 is Contacts[5 - 3], which is Contacts[2].
                if (this.FriendRequests != null && index < this.FriendRequests.Count)
                    return this.FriendRequests[index];
                int i = index - ((this.FriendRequests == null) ? 0 : this.FriendRequests.Count);
                return this.Contacts[i];
            }
        }

        public override long GetItemId(int position)
        {
            // The position serves as the id, so ids shift whenever either list changes.
            return position;
        }

        public override int GetItemViewType(int position)
        {
            Object model = this[position];
            if (model is FriendRequest)
                return 0;
            else
                return 1;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Object model = this[position];
            ViewHolder holder;
            // A recycled convertView already has the layout matching the model's type, because of
            // ViewTypeCount and GetItemViewType.
            if (convertView == null)
            {
                if (model is FriendRequest)
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.FriendRequestItem, parent, false);
                }
                else
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.RegisteredContactItem, parent, false);
                }

                // Both layouts go through the same six lookups, so one holder type serves both row
                // kinds.
                holder = new ViewHolder();
                holder.name = convertView.FindViewById<TextView>(Resource.Id.FriendName);
                holder.ignore = convertView.FindViewById<TextView>(Resource.Id.lblIgnore);
                holder.add = convertView.FindViewById<Button>(Resource.Id.btnOk);
                holder.imageview = convertView.FindViewById<ImageView>(Resource.Id.FriendProfilePictureImageView);
                holder.mobile = convertView.FindViewById<TextView>(Resource.Id.FriendNameID);
                holder.dot = convertView.FindViewById<ImageView>(Resource.Id.newContactView);

                // The holder rides in the row's Tag so that later reuse skips the lookups.
                // ViewHolder derives from Java.Lang.Object because View.Tag holds a Java object.
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            if (model is FriendRequest)
            {
                FriendRequest request = model as FriendRequest;
                // Both branches set the name and the picture, because a recycled row may still
                // show another request's data.
                if (request.Profile != null)
                {
                    holder.name.SetText(request.Profile.Nickname, TextView.BufferType.Normal);
                    ImageHelper.LoadImage(context, holder.imageview, request.Profile.PhotoUrl, Resource.Drawable.ic_input_contacts);
                }
                else
                {
                    holder.name.SetText(String.Empty, TextView.BufferType.Normal);
                    holder.imageview.SetImageResource(Resource.Drawable.ic_input_contacts);
                }

                if (request.IsApproved == true)
                {
                    // Invisible rather than Gone, so the hidden buttons keep their space in the
                    // row.
                    holder.add.Visibility = ViewStates.Invisible;
                    holder.ignore.Visibility = ViewStates.Invisible;
                }
                else
                {
                    holder.add.Visibility = ViewStates.Visible;
                    // The position goes in the Tag so the click handler can find the request.
                    // Removing the handler before adding it keeps exactly one subscription, even
                    // though recycled rows pass through here many times.
                    holder.add.Tag = position;
                    holder.add.Click -= FriendRequest_Add;
                    holder.add.Click += FriendRequest_Add;

                    holder.ignore.Visibility = ViewStates.Visible;
                    holder.ignore.Tag = position;
                    holder.ignore.Click -= FriendRequest_Ignore;
                    holder.ignore.Click += FriendRequest_Ignore;
                }
            }
            else
            {
                RegisteredContact contact = model as RegisteredContact;
                holder.name.SetText(contact.Name, TextView.BufferType.Normal);
                holder.mobile.Text = contact.Mobile;
                if (contact.Profile != null)
                {
                    // When the profile nickname differs from the address-book name, the name line
                    // shows the nickname and the second line shows "mobile (name)", e.g.
                    // "13800000000 (Ann)".
                    if (contact.Profile.Nickname != contact.Name)
                    {
                        holder.mobile.Text = String.Format("{0} ({1})", contact.Mobile, contact.Name);
                    }

                    holder.name.SetText(contact.Profile.Nickname, TextView.BufferType.Normal);
                    ImageHelper.LoadImage(context, holder.imageview, contact.Profile.PhotoUrl, Resource.Drawable.ic_input_contacts);
                }

                // Contact rows only offer the add button; there is no ignore action for them.
                holder.add.Visibility = ViewStates.Visible;
                holder.add.Tag = position;
                holder.add.Click -= Contact_Add;
                holder.add.Click += Contact_Add;

                // The dot is shown only when IsNew is true, so a false or null value hides it.
                if (contact.IsNew == true)
                {
                    holder.dot.Visibility = ViewStates.Visible;
                }
                else
                {
                    holder.dot.Visibility = ViewStates.Invisible;
                }
            }

            return convertView;
        }

        /// <summary>
        /// Sends a friend application to the contact's PassportId; the contact is found again from
        /// the position stored in the button's Tag.
        /// </summary>
        private async void Contact_Add(object sender, EventArgs e)
        {
            Button b = sender as Button;

            int index = Convert.ToInt32(b.Tag);

            RegisteredContact model = this[index] as RegisteredContact;

            if (OnHandleRequest != null)
                OnHandleRequest(this, new EventArgs());

            Boolean bSuccess = await FriendManager.ApplyFriend(model.PassportId);

            if (OnCompleteRequest != null)
                OnCompleteRequest(this, new EventArgs());
        }

        private async void FriendRequest_Ignore(object sender, EventArgs e)
        {
            // The ignore control is a TextView, not a Button, so the sender is cast to TextView.
            TextView b = sender as TextView;

            int index = Convert.ToInt32(b.Tag);

            FriendRequest model = this[index] as FriendRequest;

            if (OnHandleRequest != null)
                OnHandleRequest(this, new EventArgs());

            // The decision is sent with the request itself.
            model.IsApproved = false;

            // AuditFriend receives the whole request, with IsApproved carrying the decision.
            Boolean bSuccess = await FriendManager.AuditFriend(model);

            if (OnCompleteRequest != null)
                OnCompleteRequest(this, new EventArgs());
        }

        /// <summary>
        /// Approves a request. It mirrors FriendRequest_Ignore, except that IsApproved is set to
        /// true before the request is sent.
        /// </summary>
        private async void FriendRequest_Add(object sender, EventArgs e)
        {
            Button b = sender as Button;

            int index = Convert.ToInt32(b.Tag);

            FriendRequest model = this[index] as FriendRequest;

            if (OnHandleRequest != null)
                OnHandleRequest(this, new EventArgs());

            model.IsApproved = true;

            Boolean bSuccess = await FriendManager.AuditFriend(model);

            if (OnCompleteRequest != null)
                OnCompleteRequest(this, new EventArgs());
        }

        /// <summary>
        /// Caches the six child views of a row; a field is used only by the row type whose layout
        /// contains it.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView name;
            public TextView ignore;
            public Button add;
            public ImageView imageview;
            public TextView mobile;
            public ImageView dot;
        }
    }
}
