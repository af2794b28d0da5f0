/*
 * Shows map search results as rows with each point's title and snippet, and reports a tapped row's
 * item through OnPoiItemSelected. A row view is inflated only when none is offered for reuse. Its
 * text views are kept in a holder stored in the row's Tag, and each bind writes the current item
 * into that holder, which is how the shared click handler finds the item.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Poisearch;

namespace Welbelix
{
    public class LocationSearchAdapter : BaseAdapter<PoiItem>
    {
        protected Android.App.Activity context;
        private IList<PoiItem> items;
        public event EventHandler<PoiItem> OnPoiItemSelected;

        public LocationSearchAdapter(Android.App.Activity context, IList<PoiItem> items)
        {
            this.context = context;
            this.items = items;
        }

        /// <summary>
        /// Write-only: swapping the list and calling NotifyDataSetChanged makes the list view ask
        /// again for Count and rows, so the new results appear.
        /// </summary>
        public IList<PoiItem> PoiItems
        {
            set
            {
                this.items = value;
                NotifyDataSetChanged();
            }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override PoiItem this[int index]
        {
            get { return items[index]; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            PoiItem item = items[position];
            ViewHolder holder;
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.item_simple_location, parent, false);
                holder = new ViewHolder();
                holder.name = convertView.FindViewById<TextView>(Resource.Id.name);
                holder.address = convertView.FindViewById<TextView>(Resource.Id.address);
                convertView.Tag = holder;
                // Subscribed only when the row is first inflated, so a recycled row never gets a
                // second handler and one tap raises one event.
                convertView.Click += HandleClick;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.position = position;
            // Set on every bind, so a recycled row's click reports the item it now shows, not the
            // one it was created for.
            holder.Item = item;

            if (item != null)
            {
                holder.name.SetText(item.Title, TextView.BufferType.Normal);
                if (!string.IsNullOrEmpty(item.Snippet))
                {
                    holder.address.SetText(item.Snippet, TextView.BufferType.Normal);
                }
                else
                {
                    // Cleared because a recycled row could still hold the previous item's address.
                    holder.address.Text = string.Empty;
                }
            }
            return convertView;
        }

        private void HandleClick(object sender, EventArgs e)
        {
            ViewHolder holder = (sender as View).Tag as ViewHolder;
            if (holder != null)
            {
                var item = holder.Item;
                if (item != null && OnPoiItemSelected != null)
                {
                    OnPoiItemSelected(this, item);
                }
            }
        }

        private class ViewHolder : Java.Lang.Object
        {
            public TextView name;
            public TextView address;
            public int position;
            public PoiItem Item;
        }
    }

}
