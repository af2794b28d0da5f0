/*
 * Carries the date a tap selected from CalendarPickerView to OnDateSelected handlers.
 */
using System;

namespace MonoDroid.TimesSquare
{
    public class DateSelectedEventArgs : EventArgs
    {
        public DateTime SelectedDate { get; private set; }

        public DateSelectedEventArgs(DateTime selectedDate)
        {
            SelectedDate = selectedDate;
        }
    }
}
