/*
 * Declares the callback type that receives a tapped month cell.
 */
namespace MonoDroid.TimesSquare
{
    public delegate void ClickHandler(MonthCellDescriptor cell);
}
