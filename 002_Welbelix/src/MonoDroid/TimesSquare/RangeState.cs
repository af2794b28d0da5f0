/*
 * Enumerates a date's place in a selected range, from none to last.
 */
namespace MonoDroid.TimesSquare
{
    public enum RangeState
    {
        None = 0,
        First = 1,
        Middle = 2,
        Last = 3
    }
}
