/*
 * Converts between dp and pixels using the display density, rounding to nearest by adding 0.5
 * before truncating.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace Welbelix
{    
	public class DensityUtil
	{        
		public DensityUtil ()
		{
		}

		public static int dip2px (Context context, float dpValue)
		{
			float scale = context.Resources.DisplayMetrics.Density;
			// Example: 10 dp at density 1.5 gives 15.5, which truncates to 15 px.
			return (int) (dpValue * scale + 0.5f);
		}

		public static int px2dip (Context context, float pxValue)
		{
			float scale = context.Resources.DisplayMetrics.Density;
			return (int) (pxValue / scale + 0.5f);
		}
	}
}
