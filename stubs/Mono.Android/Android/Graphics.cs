// Stand-in for Android.Graphics and Android.Graphics.Drawables (Mono.Android): colours, bitmaps that keep their bytes,
// a canvas that draws nothing (the screen is text), and drawables that remember their resource.
using System;
using System.IO;
using System.Linq;
using Android.App;

namespace Android.Graphics
{
	public struct Color
	{
		public Color (int argb) { ToArgb = argb; }
		public int ToArgb { get; }
		public static Color Transparent => new Color (0);
		public static Color White => new Color (-1);
	}

	/// A bitmap keeps the encoded image it came from; Compress writes those bytes.
	public sealed class Bitmap : Java.Lang.Object, Android.OS.IParcelable
	{
		Bitmap (int w, int h, byte [] bytes) { Width = w; Height = h; Bytes = bytes ?? new byte [0]; }
		public int Width { get; }
		public int Height { get; }
		internal byte [] Bytes { get; }
		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height, null);
		internal static Bitmap FromFile (string path) => File.Exists (path) ? new Bitmap (100, 100, File.ReadAllBytes (path)) : null;
		public bool Compress (CompressFormat format, int quality, Stream stream) { stream.Write (Bytes, 0, Bytes.Length); return true; }
		public int DescribeContents () => 0;
		public void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }

		public sealed class Config : Java.Lang.Object { Config () { } public static readonly Config Argb8888 = new Config (); }
		public sealed class CompressFormat : Java.Lang.Object { CompressFormat () { } public static readonly CompressFormat Jpeg = new CompressFormat (); }
	}

	public class Rect : Java.Lang.Object { public Rect (int left, int top, int right, int bottom) { } }
	public class RectF : Java.Lang.Object { public RectF (Rect r) { } }
	public class Paint : Java.Lang.Object
	{
		public bool AntiAlias { get; set; }
		public bool FakeBoldText { get; set; }
		public Xfermode SetXfermode (Xfermode xfermode) => xfermode;
	}
	public class Xfermode : Java.Lang.Object { }
	public class PorterDuffXfermode : Xfermode { public PorterDuffXfermode (PorterDuff.Mode mode) { } }
	public static class PorterDuff { public enum Mode { SrcIn = 5 } }

	/// Draws nothing: the screen is printed as text.
	public class Canvas : Java.Lang.Object
	{
		public Canvas (Bitmap bitmap) { }
		public void DrawARGB (int a, int r, int g, int b) { }
		public void DrawRoundRect (RectF rect, float rx, float ry, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
	}
}

namespace Android.Graphics.Drawables
{
	/// A drawable: the resource it shows, or a bitmap; an animation-list resource gives an AnimationDrawable.
	public class Drawable : Java.Lang.Object
	{
		public int ResourceId { get; private set; }
		public static Drawable CreateFromPath (string pathName) => File.Exists (pathName) ? new BitmapDrawable (Bitmap.FromFile (pathName)) : null;

		/// The file of a drawable (or animation) resource under Resources/drawable (or anim), or null.
		internal static string ResourceFile (int id)
		{
			foreach (var (kind, folder) in new [] { ("Drawable", "drawable"), ("Animation", "anim") }) {
				var name = Host.ResourceName (kind, id);
				var dir = Path.Combine (Host.ResPath ?? ".", folder);
				if (name != null && Directory.Exists (dir)) return Directory.GetFiles (dir).FirstOrDefault (f => Path.GetFileNameWithoutExtension (f) == name);
			}
			return null;
		}
		internal static Drawable FromResource (int id)
		{
			var f = ResourceFile (id);
			var d = f != null && f.EndsWith (".xml") && File.ReadAllText (f).Contains ("<animation-list") ? new AnimationDrawable () : new Drawable ();
			d.ResourceId = id;
			return d;
		}
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
	}

	public class AnimationDrawable : Drawable
	{
		public void Start () { }
		public void Stop () { }
	}
}
