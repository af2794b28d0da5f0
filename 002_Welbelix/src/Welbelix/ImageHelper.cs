/*
 * Two image helpers for activities. LoadImage fills an ImageView from a URL through ImageLoader
 * and falls back to a default drawable. toRoundBitmap crops a bitmap to a centered square and
 * masks it to a circle.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Util;

using MonoTouch.Dialog.Utilities;
using Java.Lang;
using Android.Support.V4.Util;
using Android.Support.V4.Widget;


namespace Welbelix
{        
	public static class ImageHelper
	{
		public static void LoadImage (this Activity context, ImageView imageview, string url, int? defaultDrawable = null)
		{			
			if(!defaultDrawable.HasValue)
				defaultDrawable = Resource.Drawable.ic_launcher;

			if ( !string.IsNullOrEmpty(url) ) {
				Uri uri = new Uri(url);
				imageview.Tag = uri.ToString ();

				var wrapper = new AL.ImageWrapper (imageview, context);

				try{
					// A null drawable shows the default image. If the request throws, the error is
					// logged and ImageLoader.Purge is called. A malformed url makes new Uri throw
					// before this try, so that exception reaches the caller.
					Drawable drawable = ImageLoader.DefaultRequestImage (uri, wrapper);
					if (drawable == null) {							 				
						imageview.SetImageResource(defaultDrawable.Value);
					}
					else {
						imageview.SetImageDrawable (drawable);
					}
				}
				catch(System.Exception e){					
					Android.Util.Log.Debug ("weparty", e.Message);
					ImageLoader.Purge ();
				}
			} else {				
				imageview.SetImageResource(defaultDrawable.Value);
			}
		}

		public static Bitmap toRoundBitmap( this Bitmap bitmap)
		{
			int width = bitmap.Width;
			int height = bitmap.Height;

			float roundPx ;
			float left,top,right,bottom,dst_left,dst_top,dst_right,dst_bottom;
			// Example: a 300x200 bitmap takes the else branch, where clip is 50 and the source
			// spans columns 50 to 250. The output is 200x200 with corner radius 100, which turns
			// the rounded rectangle into a circle.
			if ( width <= height) {
				roundPx = width / 2;
				top = 0;
				bottom = width;
				left = 0;
				right = width;
				height = width;
				dst_left = 0;
				dst_top = 0;
				dst_right = width;
				dst_bottom = width;			   
			} else {
				roundPx = height / 2;
				float clip = (width - height) / 2;
				left = clip;
				right = width - clip;
				top = 0;
				bottom = height;
				width = height;
				dst_left = 0;
				dst_top = 0;
				dst_right = height;
				dst_bottom = height;						
			}

			Bitmap output = Bitmap.CreateBitmap (width,height, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas (output);

			Paint paint = new Paint ();
			Rect src = new Rect ((int)left, (int)top, (int)right, (int)bottom);
			Rect dst = new Rect ((int)dst_left, (int)dst_top, (int)dst_right, (int)dst_bottom);
			RectF rectF = new RectF (dst);

			paint.AntiAlias = true;

			canvas.DrawARGB (1, 255, 255, 255);
			canvas.DrawRoundRect (rectF, roundPx, roundPx, paint);

			// SrcIn keeps bitmap pixels at full strength only inside the drawn circle; outside it
			// the nearly transparent background makes them almost invisible.
			paint.SetXfermode (new PorterDuffXfermode (PorterDuff.Mode.SrcIn));
			canvas.DrawBitmap (bitmap, src, dst, paint);

			return output;
		}
	}

}
