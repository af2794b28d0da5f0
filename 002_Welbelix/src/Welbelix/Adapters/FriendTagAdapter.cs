/*
 * Binds a list of tag strings to list rows that each show the tag name and a checkbox, and keeps
 * the user's checked tags in SelectedTags. GetView inflates a new row or reuses a recycled one,
 * stores the row position on the checkbox, attaches Check_Click and sets the checkbox from
 * SelectedTags. Check_Click reads that position back to add or remove the tag. SelectedTags starts
 * as a new list filled from the tags passed to the constructor, so callers read the user's final
 * choice from this property, not from their own list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Widget;
using Android.App;
using Android.Views;

using Welbelix.BL;

namespace Welbelix.Adapters
{
	public class FriendTagAdapter : BaseAdapter<string> 
	{
		protected Activity context;
		public IList<string> Tags { get; set; }
		

		/// <summary>
		/// Holds each checked tag at most once, because Check_Click adds a tag only when it is
		/// absent. A null selectedtags argument leaves it empty.
		/// </summary>
		public List<string> SelectedTags = new List<string>();

		public FriendTagAdapter(Activity context, IList<string> tags, IList<string> selectedtags)
			: base()
        {
            this.context = context;
            this.Tags = tags;
            if (selectedtags != null)
            {
                this.SelectedTags.AddRange(selectedtags);
            }
		}

		

		public override int Count
		{
			get { return Tags.Count; }
		}

		public override string this[int index]
		{
			get
			{
				return Tags[index];
			}
		}
		

		public override long GetItemId(int position)
		{
			return position;
		}


		private class ViewHolder : global::Java.Lang.Object 
		{
			public TextView nameTextView;
			public CheckBox checkbox;
		}
		
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			

			string tag = Tags[position];
			ViewHolder holder;
			// New rows cache their views in a ViewHolder on convertView.Tag, so recycled rows skip
			// the FindViewById lookups.
			if (convertView == null) // no view to re-use, create new
			{
				convertView = context.LayoutInflater.Inflate(Resource.Layout.friendtaglistitem, parent, false);
				holder = new ViewHolder();
				holder.nameTextView = convertView.FindViewById<TextView>(Resource.Id.textViewName);
				holder.checkbox = convertView.FindViewById<CheckBox>(Resource.Id.checkBoxTagSelect);
				convertView.Tag = holder;
			}
			else
				holder = convertView.Tag as ViewHolder;

			holder.nameTextView.SetText(tag, TextView.BufferType.Normal);

            // The position is written on every bind, so a recycled checkbox always points at the
            // row it now shows.
            holder.checkbox.Tag = (Java.Lang.Object)position;
            // Removing the handler before adding it stops a reused checkbox from collecting a
            // second handler, which would run Check_Click twice per click.
            holder.checkbox.Click -= Check_Click;
            holder.checkbox.Click += Check_Click;

            // Checked is set on every bind because a recycled checkbox still shows the state of
            // its previous row.
            if (IsSelected(tag))
            {
                holder.checkbox.Checked = true;
			}
			else
			{
                holder.checkbox.Checked = false;
			}


            return convertView;
			
		}

		private bool IsSelected(string tag) 
		{
			return SelectedTags != null && SelectedTags.Contains(tag);
		}

        private void Check_Click(object sender, EventArgs e)
        {
            int pos = (int)(sender as CheckBox).Tag;

            if (pos >= 0)
            {
                string tag = this.Tags[pos];
                if (tag != null)
                {
                    if ((sender as CheckBox).Checked)
                    {
                        if (!this.SelectedTags.Contains(tag))
                            this.SelectedTags.Add(tag);
                    }
                    else
                    {
                        // Removing a tag that is not in the list does nothing.
                        this.SelectedTags.Remove(tag);
                    }
                }
            }

        }
           
	}
}
