/*
 * Binds a list of Profile objects to rows inflated from friend_item_2, showing each friend's
 * nickname, tags and photo. GetView inflates a row only when the list view offers no recycled
 * view. It caches the row's child views in a ViewHolder stored in the row's Tag, then rebinds that
 * holder on every call. The last row gets its own background drawables on both panels. Every other
 * row is reset to plain backgrounds, so a recycled view that was last bound as the final row loses
 * them.
 */
using System;
using System.Collections.Generic;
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
    public class FriendAdapter : BaseAdapter<Profile>
    {
        /// <summary>
        /// Supplies the layout inflater in GetView and is the context passed to
        /// ImageHelper.LoadImage.
        /// </summary>
        protected Activity context;

        /// <summary>
        /// Count, the indexer and GetView read this list directly rather than a copy, so the
        /// positions the list view asks for are indexes into it.
        /// </summary>
        public IList<Profile> Profiles { get; set; }

        public FriendAdapter(Activity context, IList<Profile> contacts)
        {
            this.context = context;
            this.Profiles = contacts;
        }

        public override int Count
        {
            get { return Profiles.Count; }
        }

        public override Profile this[int index]
        {
            get
            {
                return Profiles[index];
            }
        }

        /// <summary>
        /// The row position doubles as the id, so an id follows the slot, not the profile, when
        /// Profiles is reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = Profiles[position];

            ViewHolder holder = null;
            if (convertView == null)
            {
                // attachToRoot is false because the list view adds the row itself; parent is still
                // passed so the row's XML layout params are applied.
                convertView = context.LayoutInflater.Inflate(Resource.Layout.friend_item_2, parent, false);
                holder = new ViewHolder();                
                holder.name = convertView.FindViewById<TextView>(Resource.Id.nicknameTxt);
                holder.tag = convertView.FindViewById<TextView>(Resource.Id.tagTextView);
                holder.friendpanel1 = convertView.FindViewById<LinearLayout>(Resource.Id.friend_panel_1);
                holder.friendpanel2 = convertView.FindViewById<LinearLayout>(Resource.Id.friend_panel_2);
                holder.imageview = convertView.FindViewById<ImageView>(Resource.Id.friendimageView);
                // Keeping the holder in Tag lets a recycled row skip the FindViewById lookups in
                // the else branch.
                convertView.Tag = holder;

            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // 更新背景
            if (position == Profiles.Count - 1)
            {
                // Only the row at Profiles.Count - 1 takes these two drawables; with 5 profiles
                // that is position 4.
                holder.friendpanel1.SetBackgroundResource(Resource.Drawable.list_item_bg_1);
                holder.friendpanel2.SetBackgroundResource(Resource.Drawable.list_item_bg_2);
            }
            else
            {
                // Both panels are reset here because a recycled view may have last been bound as
                // the final row and would keep its drawables.
                holder.friendpanel1.SetBackgroundResource(0);
                holder.friendpanel1.SetBackgroundResource(Resource.Color.separator);

                holder.friendpanel2.SetBackgroundResource(0);
                holder.friendpanel2.SetBackgroundColor(Color.White);
            }

            var friend = Profiles[position];
            if (friend != null)
            {
                holder.name.SetText(friend.Nickname, TextView.BufferType.Normal);
                holder.tag.Text = friend.Tags;
                // Every bind reloads the image, so a recycled view is pointed at the current
                // friend's PhotoUrl instead of keeping the previous row's photo.
                ImageHelper.LoadImage(context, holder.imageview, friend.PhotoUrl, Resource.Drawable.head_b);
            }

            holder.ID = friend.ID;          
            return convertView;
        }

        private int GetPaddingPx()
        {
            int padding_in_dp = 1;
            float scale = context.Resources.DisplayMetrics.Density;
            int padding_in_px = (int)(padding_in_dp * scale + 0.5f);
            return padding_in_px;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so an instance can be stored in View.Tag, which holds Java
        /// objects.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {            
            public TextView name { get; set; }
            public TextView tag { get; set; }
            public LinearLayout friendpanel1 { get; set; }
            public LinearLayout friendpanel2 { get; set; }
            public ImageView imageview { get; set; }
            public int ID {get; set; }
            /// <summary>
            /// Returns the friend ID written to the holder in GetView.
            /// </summary>
            public override string ToString()
            {
                return ID.ToString();
            }
        }
    }    
}
