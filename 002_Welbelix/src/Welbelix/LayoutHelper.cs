/*
 * Measures a view with unspecified width and height, which returns the size it wants with no
 * parent limits; each call runs a full Measure pass.
 */
using Android.Views;

namespace Welbelix
{
	public class LayoutHelper
	{
		public LayoutHelper ()
		{
		}

		public static int GetWidth(View view)
		{
			int w = View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);			
			int h = View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
			view.Measure (w, h);

			return view.MeasuredWidth;
		}

		public static int GetHeight (View view)
		{
			int w = View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);			
			int h = View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
			view.Measure (w, h);

			return view.MeasuredHeight;
		}
	}
}
