/*
 * Flattens several named sections into one list, each section being a header row followed by the
 * rows of its own adapter. Count, GetItem, GetView and GetItemViewType all walk Sections. Each
 * walk subtracts a section's size (items plus one header) from the position until the position
 * falls inside that section. Header rows come from the shared SeparatedListTitleAdapter and item
 * rows from the section's adapter. SetPadding gives every view from GetView side padding, plus
 * bottom padding on the last row.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Android.App;
using Welbelix.Adapters;

namespace Welbelix.Adapters
{
    public class SeparatedListAdapter : BaseAdapter
    {
        /// <summary>
        /// Keyed by section title; adding a title that is already present makes Dictionary.Add
        /// throw ArgumentException.
        /// </summary>
        public Dictionary<string, BaseAdapter> Sections = new Dictionary<string, BaseAdapter>();
        public SeparatedListTitleAdapter Headers;
        public const int TYPE_SECTION_HEADER = 0;

        Activity context;
        public SeparatedListAdapter(Activity context)
        {
            Headers = new SeparatedListTitleAdapter(context);
            this.context = context;
        }

        /// <summary>
        /// With sections of 2 and 3 items, Count is (2+1)+(3+1)=7: position 0 is the first header,
        /// 1-2 its items, 3 the second header and 4-6 its items.
        /// </summary>
        public override int Count
        {
            get
            {
                var total = 0;
                foreach (BaseAdapter adapter in Sections.Values)
                {
                    total += adapter.Count + 1; // Add the item adapter count to the section header index
                }
                return total;
            }
        }

        /// <summary>
        /// Type 0 is the header and type 1 an item, so the list view hands a recycled header view
        /// only to header rows and an item view only to item rows.
        /// </summary>
        public override int ViewTypeCount
        {
            get { return 2; } // our count of item view types
        }

        public void AddSection(string section, BaseAdapter adapter)
        {
            Headers.Titles.Add(section);
            Sections.Add(section, adapter);
        }

        public void Clear()
        {
            Headers.Titles.Clear();
            Sections.Clear();
        }

        /// <summary>
        /// Returns the section title at a header position, the section adapter's item otherwise, or
        /// null past the end. With sections of 2 and 3 items, position 4 drops to 1 after
        /// subtracting 3, which is item 0 of the second section.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            foreach (string section in Sections.Keys)
            {
                // Section header
                var adapter = Sections[section];
                var size = adapter.Count + 1;

                // Check if position is within this section 
                if (position == 0) return section;
                if (position < size) return adapter.GetItem(position - 1);

                // Otherwise jump into next section
                position -= size;
            }
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var sectionnum = 0;
            // The walk decrements position, so the absolute index is kept for SetPadding to
            // recognise the last row.
            int dataPosition = position;
            // sectionnum counts sections in Sections.Keys order and indexes Headers, whose Titles
            // are filled in AddSection order, so each header's text depends on those two orders
            // matching.
            foreach (string section in Sections.Keys)
            {
                var adapter = Sections[section];
                var size = adapter.Count + 1;

                // Check if position is within this section 
                if (position == 0) return SetPadding(Headers.GetView(sectionnum, convertView, parent), dataPosition);
                if (position < size) return SetPadding(adapter.GetView(position - 1, convertView, parent), dataPosition);

                // Otherwise jump into next section
                position -= size;
                sectionnum++;
            }
            return null;
        }

        /// <summary>
        /// Pads 10 dp, converted by DensityUtil.dip2px, on left and right, and adds the same bottom
        /// padding only on the final row at Count - 1, leaving a gap under the last section.
        /// </summary>
        private View SetPadding(View view, int position)
        {
            if (view != null)
            {
                int paddingPX = DensityUtil.dip2px(context, 10);
                
                if (position == Count - 1)
                {

                    view.SetPadding(paddingPX, 0, paddingPX, paddingPX);
                }
                else
                {
                    view.SetPadding(paddingPX, 0, paddingPX, 0);
                }

                return view;
            }

            return null;
        }

        /// <summary>
        /// Returns 0 for headers, 1 for items and -1 for positions past the end, using the same
        /// walk as GetItem.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            foreach (BaseAdapter adapter in Sections.Values)
            {
                var size = adapter.Count + 1;
                // Check if position is within this section 
                if (position == 0) return TYPE_SECTION_HEADER;
                if (position < size) return 1;

                // Otherwise jump into next section
                position -= size;
            }
                        
            return -1;
        }

        public override bool AreAllItemsEnabled()
        {
            return false;
        }

        /// <summary>
        /// Because AreAllItemsEnabled is false, the list view asks here for each row, and header
        /// rows come back disabled so they cannot be tapped or selected.
        /// </summary>
        public override bool IsEnabled(int position)
        {
            return (GetItemViewType(position) != TYPE_SECTION_HEADER);
        }
    }
}
