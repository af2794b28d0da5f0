using System;
using Android.App;
using Android.Widget;
using MonoTouch.Dialog.Utilities;

namespace Welbelix.AL
{
    /// <summary>
    /// Shows a downloaded image in its view, unless the view has since been bound to another URL
    /// (ImageHelper keeps the URL in the view's Tag).
    /// </summary>
    public class ImageWrapper : IImageUpdated
    {
        readonly ImageView imageview;
        readonly Activity context;

        public ImageWrapper(ImageView imageview, Activity context)
        {
            this.imageview = imageview;
            this.context = context;
        }

        public void UpdatedImage(Uri uri)
        {
            context.RunOnUiThread(() =>
            {
                if (imageview.Tag != null && imageview.Tag.ToString() == uri.ToString())
                {
                    var drawable = ImageLoader.DefaultRequestImage(uri, this);
                    if (drawable != null)
                        imageview.SetImageDrawable(drawable);
                }
            });
        }
    }
}
