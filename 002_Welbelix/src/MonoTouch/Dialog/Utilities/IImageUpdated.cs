/*
 * Declares the callback a consumer implements to hear that the image at a URI was updated.
 */
using System;

namespace MonoTouch.Dialog.Utilities
{
    public interface IImageUpdated
    {
        void UpdatedImage(Uri uri);
    }
}
