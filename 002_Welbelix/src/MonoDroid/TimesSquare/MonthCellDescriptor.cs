using System;

namespace MonoDroid.TimesSquare
{
    /// <summary>
    /// One day cell of a month grid; days of the neighbouring months fill the first and last
    /// weeks and are never selectable.
    /// </summary>
    public class MonthCellDescriptor
    {
        public DateTime Date { get; private set; }
        public int Value { get; private set; }
        public bool IsCurrentMonth { get; private set; }
        public bool IsSelectable { get; private set; }
        public bool IsSelected { get; set; }
        public bool IsToday { get; private set; }
        public bool IsHighlighted { get; set; }

        public MonthCellDescriptor(DateTime date, bool isCurrentMonth, bool isSelectable, bool isSelected, bool isToday, bool isHighlighted)
        {
            Date = date;
            Value = date.Day;
            IsCurrentMonth = isCurrentMonth;
            IsSelectable = isSelectable;
            IsSelected = isSelected;
            IsToday = isToday;
            IsHighlighted = isHighlighted;
        }
    }
}
