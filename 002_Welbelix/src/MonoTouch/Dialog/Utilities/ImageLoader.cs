/*
 * Requests pass through three tiers in order: the in-memory dictionary, the file on disk, then a
 * background download. Both dictionaries are shared with the download task and are touched only
 * under locker. An entry in pending marks a download in flight, so later requests for the same URI
 * only join its list of listeners instead of starting another. Download removes that entry whether
 * it succeeds or fails, so a later request can try again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Android.Graphics.Drawables;

namespace MonoTouch.Dialog.Utilities
{
    /// <summary>
    /// Image cache: a drawable already loaded, or already in the "images" cache folder, is
    /// returned at once. Otherwise the image is downloaded with HttpClient in the background, null
    /// is returned, and every waiting IImageUpdated is called (off the UI thread) once the file is
    /// saved. A failed download calls nobody.
    /// </summary>
    public static class ImageLoader
    {
        static readonly HttpClient http = new HttpClient();
        static readonly object locker = new object();
        static readonly Dictionary<Uri, Drawable> cache = new Dictionary<Uri, Drawable>();
        static readonly Dictionary<Uri, List<IImageUpdated>> pending = new Dictionary<Uri, List<IImageUpdated>>();

        public static Drawable DefaultRequestImage(Uri uri, IImageUpdated notify)
        {
            Drawable drawable;
            lock (locker)
            {
                if (cache.TryGetValue(uri, out drawable))
                    return drawable;
            }
            // File URIs are read where they are; any other URI maps to a hashed name in the cache
            // folder.
            var path = uri.IsFile ? uri.LocalPath : GetCachePath(uri);
            if (File.Exists(path))
            {
                drawable = Drawable.CreateFromPath(path);
                if (drawable != null)
                {
                    lock (locker)
                        cache[uri] = drawable;
                }
                return drawable;
            }
            if (uri.IsFile)
                return null;
            lock (locker)
            {
                List<IImageUpdated> waiting;
                if (pending.TryGetValue(uri, out waiting))
                {
                    if (notify != null)
                        waiting.Add(notify);
                    return null;
                }
                // The entry is made even with no listener, so it still blocks a second download of
                // the same URI.
                pending[uri] = notify != null ? new List<IImageUpdated> { notify } : new List<IImageUpdated>();
            }
            Task.Run(() => Download(uri, path));
            return null;
        }

        static async Task Download(Uri uri, string path)
        {
            List<IImageUpdated> waiting;
            try
            {
                var data = await http.GetByteArrayAsync(uri);
                // Writing to a side file and then moving it into place means the File.Exists check
                // never sees a half-written image.
                var temp = path + ".part";
                File.WriteAllBytes(temp, data);
                File.Move(temp, path, true);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Debug("weparty", "image download error:" + ex.Message);
                lock (locker)
                    pending.Remove(uri);
                return;
            }
            lock (locker)
            {
                waiting = pending[uri];
                pending.Remove(uri);
            }
            // Listeners run outside the lock on the download's thread; one that asks again now
            // finds the file on disk.
            foreach (var item in waiting)
                item.UpdatedImage(uri);
        }

        /// <summary>
        /// Drops the loaded drawables; files stay in the cache folder.
        /// </summary>
        public static void Purge()
        {
            lock (locker)
                cache.Clear();
        }

        static string GetCachePath(Uri uri)
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "images");
            Directory.CreateDirectory(folder);
            // Hashing the absolute URI gives one fixed-length hex name per address, whatever
            // characters the URI holds.
            var hash = SHA1.HashData(Encoding.UTF8.GetBytes(uri.AbsoluteUri));
            return Path.Combine(folder, Convert.ToHexString(hash));
        }
    }
}
