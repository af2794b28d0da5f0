/*
 * Binds a list of profiles to rows that show a nickname, a sex label and a photo, and opens
 * FriendProfileActivity when a row is tapped. GetView caches each row's child views and its
 * current position in a ViewHolder kept in the row's Tag. The click handler reads that holder back
 * to find the profile, whose PassportId it passes under the "friend_id" extra.
 */
using System;
using System.Collections.Generic;
using Welbelix.BL;
using Android.Widget;
using Android.Views;
using Android.App;
using Android.Content;

namespace Welbelix.Adapters
{
    public class ProfileAdapter : BaseAdapter<Profile>
    {
        protected Activity context;

        public IList<Profile> Profiles { get; set; }

        //列表初始化，将数据源 profiles 也传入方法中
        public ProfileAdapter(Activity context, IList<Profile> profiles)
            : base()
        {
            //构造方法对profiles和context做了初始化
            this.context = context;
            this.Profiles = profiles;
        }
        public override int Count
        {
            get { return Profiles.Count; }
        }

        public override Profile this[int index]
        {
            //实现“索引器”
            get { return Profiles[index]; }
        }
        //基类BaseAdapter调用的方法
        //点击某个条目获取id
        public override long GetItemId(int position)
        {
            // The position is used as the item id, so ids change when the Profiles list is
            // reordered.
            return position;
        }
        //基类BaseAdapter调用的抽象方法
        //用于把LIST绑定在相应条目上
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Profile item = Profiles[position];
            ViewHolder holder;
            //如果没有视图那么我们就为它创建一个，初次创建时候型，如果convertview 空的话 我们要创建一个holder实体对象来装我们的控件，如果不是null则直接修改
            if (convertView == null)
            {
                // fill view holder
                convertView = context.LayoutInflater.Inflate(Resource.Layout.profile_item, parent, false);

                holder = new ViewHolder();

                holder.name = convertView.FindViewById<TextView>(Resource.Id.nickname);
                holder.sex = convertView.FindViewById<TextView>(Resource.Id.sex);
                holder.imageview = convertView.FindViewById<ImageView>(Resource.Id.profile_image);

                convertView.Tag = holder;
            }
            else
                holder = convertView.Tag as ViewHolder;

            //根据具体位置从Profiles集合取出对应的值
            Profile contact = Profiles[position];
            //绑定基本上属性
            if (contact != null)
            {
                holder.name.SetText(contact.Nickname, TextView.BufferType.Normal);
                // Any Sex value other than exactly "male", including null or a different case,
                // gets the second label.
                holder.sex.SetText((contact.Sex == "male") ? "男" : "女", TextView.BufferType.Normal);
                ImageHelper.LoadImage(this.context, holder.imageview, contact.PhotoUrl, Resource.Drawable.unknown_male);
            }

            // Stored on every bind, not only when the row is created, because a recycled row may
            // now show a different item.
            holder.position = position;
            // Removing before adding keeps a recycled row to one click handler, so one tap starts
            // one activity.
            convertView.Click -= Item_Click;
            convertView.Click += Item_Click;

            return convertView;
        }

        void Item_Click(object sender, EventArgs e)
        {
            var selectedView = (View)sender;
            ViewHolder holder = (ViewHolder)selectedView.Tag;
            if (holder != null)
            {
                Profile c = this.Profiles[holder.position];
                if (c != null)
                {
                    Intent intent = new Intent(this.context, typeof(FriendProfileActivity));
                    // The target activity receives the profile only by its PassportId, under the
                    // key "friend_id".
                    intent.PutExtra("friend_id", c.PassportId);
                    this.context.StartActivity(intent);
                }
            }
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it fits in View.Tag; position is what Item_Click uses
        /// to look up the tapped profile.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView name;
            public TextView sex;
            public ImageView imageview;
            public int position;
        }
    }
}
