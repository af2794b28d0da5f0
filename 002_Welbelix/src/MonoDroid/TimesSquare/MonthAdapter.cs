/*
 * Adapts the months of a CalendarPickerView into list rows, one MonthView per month. It keeps no
 * copy of the data and reads Months and Cells from the calendar by position on every call. Because
 * of this, changes to the calendar show up once the list asks for rows again.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Util;

namespace MonoDroid.TimesSquare
{
    public class MonthAdapter : BaseAdapter<MonthDescriptor>
    {
        private readonly LayoutInflater _inflater;
        private readonly CalendarPickerView _calendar;
        public MonthAdapter(Context context, CalendarPickerView calendar)
        {
            _calendar = calendar;
            _inflater = LayoutInflater.From(context);
        }

        public override MonthDescriptor this[int position]
        {
            get { return _calendar.Months[position]; }
        }

        public override int Count
        {
            get { return _calendar.Months.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override bool IsEnabled(int position)
        {
            // Every row reports disabled, so the list never treats a whole month as a selectable
            // item.
            return false;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled view is cast back to MonthView and reused, and a null convertView creates
            // a new one. In both cases Init then binds the month and its cells at that position.
            MonthView view = (MonthView)convertView ?? MonthView.Create(parent, _inflater, _calendar.WeekdayNameFormat, _calendar.Today, _calendar.ClickHandler);
            view.Init(_calendar.Months[position], _calendar.Cells[position]);
            return view;
        }
    }
}
