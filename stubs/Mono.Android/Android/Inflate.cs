// Stand-in for Android.Views.LayoutInflater, Android.Util and android.R (Mono.Android): inflates the app's
// Resources/layout/<name>.axml (Android layout XML; a custom view by its full class name, made with its (Context, IAttributeSet)
// constructor), logging, display metrics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	public class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();
		public LayoutInflater (Context context) { Context = context; }
		public Context Context { get; }
		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);
		/// Inflates the layout; with attachToRoot the views go into root and root is returned.
		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var v = Create (XDocument.Load (Host.LayoutFile (resource)).Root);
			if (root == null || !attachToRoot) return v;
			root.AddView (v);
			return root;
		}

		/// The element's view, made with its (Context, IAttributeSet) constructor, with its id, visibility, text and children.
		View Create (XElement e)
		{
			var t = FindType (e.Name.LocalName) ?? throw new InflateException ("Binary XML file: Error inflating class " + e.Name.LocalName);
			var v = (View) Activator.CreateInstance (t, Context, new AttributeSet ());
			var id = (string) e.Attribute (A + "id");
			if (id != null) v.Id = id.StartsWith ("@android:id/") ? Host.AndroidId (id.Substring (12)) : Host.ResourceId ("Id", id.Substring (id.IndexOf ('/') + 1));
			var visibility = (string) e.Attribute (A + "visibility");
			if (visibility != null) v.Visibility = visibility == "gone" ? ViewStates.Gone : ViewStates.Invisible;
			if (v is TextView text && e.Attribute (A + "text") != null) text.Text = (string) e.Attribute (A + "text");
			if (v is ViewGroup g) foreach (var c in e.Elements ()) g.AddView (Create (c), Params (g, c));
			return v;
		}

		/// The layout params the parent makes from the child's layout_width and layout_height, as Android's generateLayoutParams.
		static ViewGroup.LayoutParams Params (ViewGroup parent, XElement e)
		{
			int Size (string a) => (string) e.Attribute (A + a) is string s && s.EndsWith ("_parent") ? ViewGroup.LayoutParams.MatchParent
				: int.TryParse (new string (((string) e.Attribute (A + a) ?? "").TakeWhile (char.IsDigit).ToArray ()), out int n) ? n : ViewGroup.LayoutParams.WrapContent;
			int w = Size ("layout_width"), h = Size ("layout_height");
			return parent is LinearLayout ? new LinearLayout.LayoutParams (w, h) : parent is RelativeLayout ? new RelativeLayout.LayoutParams (new ViewGroup.MarginLayoutParams (w, h)) : new ViewGroup.MarginLayoutParams (w, h);
		}

		/// A framework view by its short name, a custom view by its full class name.
		static Type FindType (string name)
		{
			lock (types) {
				if (!types.TryGetValue (name, out var t)) {
					var own = typeof (View).Assembly;
					types [name] = t = name.Contains ('.') ? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (x => x != null)
						: own.GetType ("Android.Widget." + name) ?? own.GetType ("Android.Views." + name);
				}
				return t;
			}
		}

		sealed class AttributeSet : Java.Lang.Object, IAttributeSet { }
	}

	public class InflateException : Exception { public InflateException (string message) : base (message) { } }
}

namespace Android.Util
{
	/// The attributes a view is inflated with (the inflater applies them itself).
	public interface IAttributeSet : Android.Runtime.IJavaObject { }

	public class DisplayMetrics : Java.Lang.Object
	{
		public float Density => 1.5f;
	}

	/// Log lines go to standard error when WELBELIX_LOG is set, else nowhere.
	public static class Log
	{
		static readonly bool on = System.Environment.GetEnvironmentVariable ("WELBELIX_LOG") != null;
		static int W (string level, string tag, string msg) { if (on) Console.Error.WriteLine (level + "/" + tag + ": " + msg); return 0; }
		public static int Debug (string tag, string msg) => W ("D", tag, msg);
		public static int Debug (string tag, string format, params object [] args) => W ("D", tag, string.Format (format, args));
		public static int Info (string tag, string msg) => W ("I", tag, msg);
	}
}

namespace Android
{
	/// Android's own resource ids (android.R): the ones the code and the layouts name.
	public static class Resource
	{
		public static class Id { public const int Content = 0x01020002, Tabcontent = 0x01020011, Tabhost = 0x01020012, Tabs = 0x01020013, Paste = 0x01020022; }
	}
}
