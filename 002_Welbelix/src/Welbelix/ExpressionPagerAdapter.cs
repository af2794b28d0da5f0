/*
 * Gives a ViewPager a fixed list of prebuilt page views. Each view is its own key object, so
 * instantiating a page adds its view to the container and destroying it removes the view again;
 * nothing is created here.
 */
using System.Collections.Generic;
using Android.Support.V4.View;
using Android.Views;

namespace Welbelix
{
	/// <summary>
	/// Pages of the emoticon panel; each page is a view built beforehand.
	/// </summary>
	public class ExpressionPagerAdapter : PagerAdapter
	{
		readonly List<View> views;

		public ExpressionPagerAdapter (List<View> views)
		{
			this.views = views;
		}

		public override int Count {
			get { return views.Count; }
		}

		public override bool IsViewFromObject (View view, Java.Lang.Object @object)
		{
			// The key returned by InstantiateItem is the view itself, so identity is enough.
			return view == @object;
		}

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			container.AddView (views [position]);
			return views [position];
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			container.RemoveView (views [position]);
		}
	}
}
