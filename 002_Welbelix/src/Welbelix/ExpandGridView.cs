using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Welbelix
{
	/// <summary>
	/// A grid that is as tall as all its rows, so it never scrolls inside its page.
	/// </summary>
	public class ExpandGridView : GridView
	{
		public ExpandGridView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, View.MeasureSpec.MakeMeasureSpec (int.MaxValue >> 2, MeasureSpecMode.AtMost));
		}
	}
}
