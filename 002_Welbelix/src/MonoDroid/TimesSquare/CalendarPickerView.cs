/*
 * Builds the data behind a scrolling calendar: Init validates the range, lists each month from the
 * start date's month up to the end date, and creates the month adapter. Refresh then turns every
 * month into Sunday-first weeks of cells, using the current selection, highlights and today. A tap
 * comes back through ClickHandler to OnCellClicked, which updates the selection, rebuilds the
 * cells and raises OnDateSelected. FluentInitializer changes the same private lists after Init and
 * calls Refresh after each change, so Init must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace MonoDroid.TimesSquare
{
    /// <summary>
    /// A list of month grids from Init's first date's month up to its end date (exclusive). A tap
    /// on a selectable day selects it and raises OnDateSelected.
    /// </summary>
    public class CalendarPickerView : ListView
    {
        public enum SelectionMode
        {
            Single
        }

        public event EventHandler<DateSelectedEventArgs> OnDateSelected;

        public List<MonthDescriptor> Months { get; private set; }
        public List<List<List<MonthCellDescriptor>>> Cells { get; private set; }
        public string WeekdayNameFormat { get; private set; }
        public DateTime Today { get; private set; }
        /// <summary>
        /// Points at OnCellClicked; month views call it with the tapped cell.
        /// </summary>
        public ClickHandler ClickHandler { get; private set; }

        /// <summary>
        /// Holds dates with their time cut off, so Contains matches the midnight dates the month
        /// grids build.
        /// </summary>
        private readonly List<DateTime> selectedDates = new List<DateTime>();
        private readonly List<DateTime> highlightedDates = new List<DateTime>();
        private DateTime minDate, maxDate;
        private SelectionMode mode;
        private MonthAdapter adapter;

        public CalendarPickerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Months = new List<MonthDescriptor>();
            Cells = new List<List<List<MonthCellDescriptor>>>();
            WeekdayNameFormat = "ddd";
            Today = DateTime.Today;
            ClickHandler = OnCellClicked;
        }

        /// <summary>
        /// The first selected date, or DateTime.MinValue when none is selected.
        /// </summary>
        public DateTime SelectedDate
        {
            get { return selectedDates.Count > 0 ? selectedDates[0] : DateTime.MinValue; }
        }

        public FluentInitializer Init(DateTime minDate, DateTime maxDate)
        {
            if (minDate >= maxDate)
                throw new ArgumentException("minDate must be before maxDate");
            this.minDate = minDate.Date;
            this.maxDate = maxDate.Date;
            mode = SelectionMode.Single;
            Today = DateTime.Today;
            selectedDates.Clear();
            highlightedDates.Clear();
            Months.Clear();
            // Starts at the first of minDate's month and keeps each month that begins before
            // maxDate; for example, Jan 15 to Mar 1 gives January and February, while Jan 15 to
            // Mar 2 adds March.
            for (var month = new DateTime(minDate.Year, minDate.Month, 1); month < this.maxDate; month = month.AddMonths(1))
                Months.Add(new MonthDescriptor(month.Month, month.Year, month, month.ToString("yyyy年M月")));
            adapter = new MonthAdapter(Context, this);
            Refresh();
            Adapter = adapter;
            return new FluentInitializer(this);
        }

        private void Refresh()
        {
            // Rebuilds every grid from scratch, so any change to the selected or highlighted lists
            // shows only after this runs.
            Cells = Months.Select(o => GetMonthCells(o)).ToList();
            if (adapter != null)
                adapter.NotifyDataSetChanged();
        }

        private List<List<MonthCellDescriptor>> GetMonthCells(MonthDescriptor month)
        {
            var weeks = new List<List<MonthCellDescriptor>>();
            // Steps back to the Sunday on or before the 1st (DayOfWeek counts Sunday as 0); a
            // month starting on Wednesday begins three days earlier.
            var day = month.Date.AddDays(-(int)month.Date.DayOfWeek);
            // Each pass adds a whole week and leaves day on the next Sunday, so the loop ends at
            // the first Sunday after the month. A 28-day February that starts on Sunday gives 4
            // weeks; a 31-day month starting on Saturday gives 6.
            while (day.Month == month.Month || day < month.Date)
            {
                var week = new List<MonthCellDescriptor>();
                for (int i = 0; i < 7; i++, day = day.AddDays(1))
                {
                    bool current = day.Month == month.Month;
                    // Only days of this month inside [minDate, maxDate) can be picked, so maxDate
                    // itself is never selectable.
                    week.Add(new MonthCellDescriptor(day, current, current && minDate <= day && day < maxDate,
                        selectedDates.Contains(day), day == Today, highlightedDates.Contains(day)));
                }
                weeks.Add(week);
            }
            return weeks;
        }

        private void OnCellClicked(MonthCellDescriptor cell)
        {
            // Ignores neighbouring-month cells and days outside the range, so nothing changes and
            // no event is raised.
            if (cell == null || !cell.IsSelectable)
                return;
            // Single mode keeps at most one date, so SelectedDate becomes the tapped day.
            if (mode == SelectionMode.Single)
                selectedDates.Clear();
            selectedDates.Add(cell.Date);
            Refresh();
            // Raised after Refresh, so handlers see grids that already show the new selection.
            if (OnDateSelected != null)
                OnDateSelected(this, new DateSelectedEventArgs(cell.Date));
        }

        /// <summary>
        /// Sets the options of the calendar just initialised; nothing here raises OnDateSelected.
        /// </summary>
        public class FluentInitializer
        {
            private readonly CalendarPickerView calendar;

            public FluentInitializer(CalendarPickerView calendar)
            {
                this.calendar = calendar;
            }

            public FluentInitializer InMode(SelectionMode mode)
            {
                // Changes only the rule for later selections; dates already selected stay.
                calendar.mode = mode;
                return this;
            }

            /// <summary>
            /// A date outside the shown range is ignored.
            /// </summary>
            public FluentInitializer WithSelectedDate(DateTime selectedDate)
            {
                var date = selectedDate.Date;
                if (calendar.minDate <= date && date < calendar.maxDate)
                {
                    if (calendar.mode == SelectionMode.Single)
                        calendar.selectedDates.Clear();
                    calendar.selectedDates.Add(date);
                    calendar.Refresh();
                }
                return this;
            }

            public FluentInitializer WithHighlightedDate(DateTime date)
            {
                return WithHighlightedDates(new[] { date });
            }

            public FluentInitializer WithHighlightedDates(IEnumerable<DateTime> dates)
            {
                // Adds without removing duplicates; a repeated date only makes Contains true
                // again.
                calendar.highlightedDates.AddRange(dates.Select(o => o.Date));
                calendar.Refresh();
                return this;
            }
        }
    }
}
