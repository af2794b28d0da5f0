// Stand-in for Android.Graphics and Android.Graphics.Drawables (Mono.Android): colours, bitmaps that keep their bytes,
// a canvas that draws nothing, and drawables that remember their resource.
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;

namespace Android.Graphics
{
	public struct Color
	{
		public Color (int argb) { ToArgb = argb; }
		public Color (byte r, byte g, byte b, byte a = 255) { ToArgb = (a << 24) | (r << 16) | (g << 8) | b; }
		public int ToArgb { get; }
		public byte A => (byte) (ToArgb >> 24);
		public byte R => (byte) (ToArgb >> 16);
		public byte G => (byte) (ToArgb >> 8);
		public byte B => (byte) ToArgb;
		public static Color Transparent => new Color (0);
		public static Color White => new Color (unchecked ((int) 0xffffffff));
		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color Gray => new Color (unchecked ((int) 0xff888888));
		public static Color Red => new Color (unchecked ((int) 0xffff0000));
		public static Color Green => new Color (unchecked ((int) 0xff00ff00));
		public static Color Blue => new Color (unchecked ((int) 0xff0000ff));
		public static Color Argb (int a, int r, int g, int b) => new Color ((byte) r, (byte) g, (byte) b, (byte) a);
		public static Color Rgb (int r, int g, int b) => new Color ((byte) r, (byte) g, (byte) b);
		public static Color ParseColor (string s) => new Color (unchecked ((int) (Convert.ToUInt32 (s.TrimStart ('#'), 16) | (s.Length <= 7 ? 0xff000000 : 0))));
		public static implicit operator int (Color c) => c.ToArgb;
	}

	public sealed class Bitmap : Java.Lang.Object, Android.OS.IParcelable
	{
		Bitmap (int w, int h, byte [] bytes) { Width = w; Height = h; Bytes = bytes ?? new byte [0]; }
		public int Width { get; }
		public int Height { get; }
		/// The encoded image this bitmap came from (written back by Compress).
		public byte [] Bytes { get; }
		public bool IsRecycled { get; private set; }
		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height, null);
		public static Bitmap CreateBitmap (Bitmap src) => new Bitmap (src.Width, src.Height, src.Bytes);
		public static Bitmap CreateBitmap (Bitmap src, int x, int y, int width, int height) => new Bitmap (width, height, src.Bytes);
		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap (dstWidth, dstHeight, src.Bytes);
		internal static Bitmap FromBytes (byte [] bytes) => bytes == null || bytes.Length == 0 ? null : new Bitmap (100, 100, bytes);
		public bool Compress (CompressFormat format, int quality, Stream stream) { stream.Write (Bytes, 0, Bytes.Length); return true; }
		public void Recycle () => IsRecycled = true;
		public int DescribeContents () => 0;
		public void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }

		public sealed class Config : Java.Lang.Object
		{
			Config () { }
			public static readonly Config Argb8888 = new Config (), Rgb565 = new Config (), Argb4444 = new Config (), Alpha8 = new Config ();
		}
		public sealed class CompressFormat : Java.Lang.Object
		{
			CompressFormat () { }
			public static readonly CompressFormat Jpeg = new CompressFormat (), Png = new CompressFormat (), Webp = new CompressFormat ();
		}
	}

	public static class BitmapFactory
	{
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length) => Bitmap.FromBytes (data.Skip (offset).Take (length).ToArray ());
		public static Bitmap DecodeStream (Stream s) { var m = new MemoryStream (); s.CopyTo (m); return Bitmap.FromBytes (m.ToArray ()); }
		public static Bitmap DecodeFile (string path) => File.Exists (path) ? Bitmap.FromBytes (File.ReadAllBytes (path)) : null;
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id) => Drawables.Drawable.ResourceFile (id) is string f ? DecodeFile (f) : null;
		public class Options : Java.Lang.Object { public bool InJustDecodeBounds { get; set; } public int InSampleSize { get; set; } public int OutWidth { get; set; } public int OutHeight { get; set; } }
	}

	public class Point : Java.Lang.Object { public Point () { } public Point (int x, int y) { X = x; Y = y; } public int X { get; set; } public int Y { get; set; } }
	public class Rect : Java.Lang.Object
	{
		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public int Left { get; set; } public int Top { get; set; } public int Right { get; set; } public int Bottom { get; set; }
		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
	}
	public class RectF : Java.Lang.Object
	{
		public RectF (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public RectF (Rect r) : this (r.Left, r.Top, r.Right, r.Bottom) { }
		public float Left { get; set; } public float Top { get; set; } public float Right { get; set; } public float Bottom { get; set; }
	}

	public class Paint : Java.Lang.Object
	{
		public bool AntiAlias { get; set; }
		public bool FakeBoldText { get; set; }
		public Color Color { get; set; }
		public float TextSize { get; set; }
		public float StrokeWidth { get; set; }
		public Xfermode SetXfermode (Xfermode xfermode) => xfermode;
		public float MeasureText (string text) => (text?.Length ?? 0) * TextSize;
	}

	public class Xfermode : Java.Lang.Object { }
	public class PorterDuffXfermode : Xfermode { public PorterDuffXfermode (PorterDuff.Mode mode) { } }
	public static class PorterDuff
	{
		public enum Mode { Clear = 0, Src = 1, Dst = 2, SrcOver = 3, DstOver = 4, SrcIn = 5, DstIn = 6, SrcOut = 7, DstOut = 8, SrcAtop = 9, DstAtop = 10, Xor = 11, Multiply = 13, Screen = 14 }
	}

	/// Draws nothing; the screen is printed as text.
	public class Canvas : Java.Lang.Object
	{
		public Canvas () { }
		public Canvas (Bitmap bitmap) { }
		public void DrawARGB (int a, int r, int g, int b) { }
		public void DrawColor (Color color) { }
		public void DrawRoundRect (RectF rect, float rx, float ry, Paint paint) { }
		public void DrawRect (Rect rect, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) { }
		public void DrawText (string text, float x, float y, Paint paint) { }
		public void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }
		public int Save () => 0;
		public void Restore () { }
		public void Translate (float dx, float dy) { }
	}

	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }
	public class Typeface : Java.Lang.Object
	{
		public static readonly Typeface Default = new Typeface (), DefaultBold = new Typeface (), Monospace = new Typeface (), SansSerif = new Typeface ();
		public static Typeface Create (Typeface family, TypefaceStyle style) => family;
	}
}

namespace Android.Graphics.Drawables
{
	/// A drawable: the resource it shows, or a bitmap; an animation-list resource gives an AnimationDrawable.
	public class Drawable : Java.Lang.Object
	{
		public int ResourceId { get; set; }
		public string Path { get; set; }
		public Rect Bounds { get; set; } = new Rect ();
		public int IntrinsicWidth => 0;
		public int IntrinsicHeight => 0;
		public void SetBounds (int left, int top, int right, int bottom) => Bounds = new Rect (left, top, right, bottom);
		public void SetAlpha (int alpha) { }
		public Drawable Mutate () => this;
		public static Drawable CreateFromPath (string pathName) => File.Exists (pathName) ? new BitmapDrawable (BitmapFactory.DecodeFile (pathName)) { Path = pathName } : null;
		public static Drawable CreateFromStream (Stream s, string srcName) => new BitmapDrawable (BitmapFactory.DecodeStream (s));

		/// The file of a drawable resource under Resources/drawable, or null.
		internal static string ResourceFile (int id)
		{
			var name = Host.ResourceName ("Drawable", id);
			var dir = System.IO.Path.Combine (Host.ResPath ?? ".", "drawable");
			return name == null || !Directory.Exists (dir) ? null : Directory.GetFiles (dir).FirstOrDefault (f => System.IO.Path.GetFileNameWithoutExtension (f) == name);
		}
		internal static Drawable FromResource (int id)
		{
			var f = ResourceFile (id);
			if (f != null && f.EndsWith (".xml") && File.ReadAllText (f).Contains ("<animation-list")) return new AnimationDrawable { ResourceId = id };
			return new Drawable { ResourceId = id };
		}
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable (Android.Content.Res.Resources res, Bitmap bitmap) : this (bitmap) { }
		public Bitmap Bitmap { get; }
	}

	public class ColorDrawable : Drawable
	{
		public ColorDrawable (Color color) { Color = color; }
		public ColorDrawable () { }
		public Color Color { get; set; }
	}

	public class AnimationDrawable : Drawable
	{
		public bool IsRunning { get; private set; }
		public bool OneShot { get; set; }
		public void Start () => IsRunning = true;
		public void Stop () => IsRunning = false;
		public void AddFrame (Drawable frame, int duration) { }
	}
}
