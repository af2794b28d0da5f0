/*
 * Represents one calendar month: the month and year numbers, a date and a display label. All of
 * them are set only in the constructor, since the setters are private. ToString prints the label,
 * month and year but leaves out Date.
 */
using System;

namespace MonoDroid.TimesSquare
{
    /**
     * A simple model class that represents a month.
     */
    public class MonthDescriptor
    {
        public int Month { get; private set; }
        public int Year { get; private set; }
        public DateTime Date { get; private set; }
        public string Label { get; private set; }

        public MonthDescriptor(int month, int year, DateTime date, string label)
        {
            Month = month;
            Year = year;
            Date = date;
            Label = label;
        }

        public override string ToString() {
            return "MonthDescriptor{" + //
                "label=" + Label + //
                ", month=" + Month + //
                ", year=" + Year + //
                '}';
        }
    }
}
