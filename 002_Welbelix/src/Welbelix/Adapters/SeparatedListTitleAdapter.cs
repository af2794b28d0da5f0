/*
 * Draws section header rows for SeparatedListAdapter, which adds one title per section to Titles
 * and requests header views by section index. Each row is friend_list_divider with its title
 * TextView set to the title, and a recycled convertView is reused instead of inflating a new one.
 */
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using System.Collections.Generic;
namespace Welbelix.Adapters
{
    public class SeparatedListTitleAdapter : BaseAdapter<string>
    {
        protected Activity context;

        public IList<string> Titles { get; set; }

        public SeparatedListTitleAdapter(Activity context)
        {
            this.context = context;
            Titles = new List<string>();
        }

        public override int Count
        {
            get { return Titles.Count; }
        }

        public override string this[int index]
        {
            get
            {
                return Titles[index];
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            string item = Titles[position];
            // The convertView is whatever SeparatedListAdapter passes through from the list view
            // for a header-type row.
            View view = (convertView ?? context.LayoutInflater.Inflate(
                Resource.Layout.friend_list_divider, parent, false)) as LinearLayout;

            TextView text = view.FindViewById<TextView>(Resource.Id.title);
            // 设定title
            text.Text = item;

            return view;
        }
    }
}
