/*
 * Builds a month view in code once and fills it for one month at a time. Create makes the title,
 * the weekday header and a seven-column grid, and routes grid taps to the given handler. Init then
 * sets the title, flattens the weeks into one list and gives the grid a new CellAdapter over that
 * list. The tap handler looks up that same list by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using Welbelix;

namespace MonoDroid.TimesSquare
{
    /// <summary>
    /// One month: its title, a line of weekday names and a 7-column grid of day cells (the first
    /// and last weeks include days of the neighbouring months, disabled); a tap on a cell goes to
    /// the click handler.
    /// </summary>
    public class MonthView : LinearLayout
    {
        private TextView title;
        private GridView grid;
        private List<MonthCellDescriptor> cells = new List<MonthCellDescriptor>();

        public MonthView(Context context) : base(context)
        {
        }

        public static MonthView Create(ViewGroup parent, LayoutInflater inflater, string weekdayNameFormat, DateTime today, ClickHandler handler)
        {
            var view = new MonthView(parent.Context);
            view.Orientation = Orientation.Vertical;
            view.title = new TextView(parent.Context) { Id = Resource.Id.title };
            view.AddView(view.title);

            // Takes the Sunday of today's week only to get seven consecutive days for the names.
            // The header starts on Sunday to match the grid's weeks; if today is Thursday, it goes
            // back 4 days.
            var sunday = today.AddDays(-(int)today.DayOfWeek);
            var names = Enumerable.Range(0, 7).Select(o => sunday.AddDays(o).ToString(weekdayNameFormat));
            view.AddView(new TextView(parent.Context) { Text = string.Join(" ", names) });

            view.grid = new GridView(parent.Context) { Id = Resource.Id.calendar_grid };
            view.grid.SetNumColumns(7);
            // Reads view.cells when the tap happens, so it always uses the list from the latest
            // Init. Position 9 is week 1, column 2.
            view.grid.ItemClick += (sender, e) => handler(view.cells[e.Position]);
            view.AddView(view.grid);
            return view;
        }

        public void Init(MonthDescriptor month, List<List<MonthCellDescriptor>> cells)
        {
            title.Text = month.Label;
            // Flattens the weeks in order, seven cells each, so a grid position maps straight to
            // one cell.
            this.cells = cells.SelectMany(o => o).ToList();
            grid.Adapter = new CellAdapter(Context, this.cells);
        }

        private class CellAdapter : BaseAdapter<MonthCellDescriptor>
        {
            private readonly Context context;
            private readonly List<MonthCellDescriptor> cells;

            public CellAdapter(Context context, List<MonthCellDescriptor> cells)
            {
                this.context = context;
                this.cells = cells;
            }

            public override MonthCellDescriptor this[int position]
            {
                get { return cells[position]; }
            }

            public override int Count
            {
                get { return cells.Count; }
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// A disabled item raises no ItemClick, so the grid drops taps on unselectable days
            /// before they reach the handler.
            /// </summary>
            public override bool IsEnabled(int position)
            {
                return cells[position].IsSelectable;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var cell = cells[position];
                // Reuses a recycled TextView, so every field below is set again on each bind.
                var view = convertView as TextView ?? new TextView(context);
                view.Text = cell.Value.ToString();
                view.Enabled = cell.IsSelectable;
                view.Selected = cell.IsSelected;
                view.Activated = cell.IsHighlighted;
                // Picks the background in priority order: selected, then highlighted or today,
                // then this month, then neighbouring month.
                view.SetBackgroundResource(cell.IsSelected ? Resource.Color.calendar_selected_day_bg
                    : cell.IsHighlighted || cell.IsToday ? Resource.Color.calendar_highlighted_day_bg
                    : cell.IsCurrentMonth ? Resource.Color.calendar_active_month_bg : Resource.Color.calendar_inactive_month_bg);
                return view;
            }
        }
    }
}
