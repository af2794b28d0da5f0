// Stand-in for Android.Views.LayoutInflater and Android.Util (Mono.Android): inflates the app's Resources/layout/<name>.axml
// (Android layout XML; a custom view by its full class name, made with its (Context, IAttributeSet) constructor), logging,
// display metrics and the attribute set a view is made with.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
			if (resource >> 24 == 1) { var tv = new TextView (Context) { Id = Android.Resource.Id.Text1 }; if (root != null && attachToRoot) { root.AddView (tv); return root; } return tv; }
			var doc = XDocument.Load (Host.LayoutFile (resource));
			var e = doc.Root;
			if (e.Name.LocalName == "merge") {
				if (root == null || !attachToRoot) throw new InflateException ("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				foreach (var c in e.Elements ()) AddChild (root, c);
				return root;
			}
			var v = Create (e);
			if (root != null && attachToRoot) { root.AddView (v); return root; }
			return v;
		}

		void AddChild (ViewGroup parent, XElement e)
		{
			if (e.Name.LocalName == "include") {
				var layout = (string) e.Attribute ("layout");
				var inc = Inflate (Host.ResourceId ("Layout", layout.Substring (layout.IndexOf ('/') + 1)), parent, false);
				if (inc != parent) { var id = (string) e.Attribute (A + "id"); if (id != null) inc.Id = ParseId (id); ApplyVisibility (inc, e); parent.AddView (inc); }
				return;
			}
			if (e.Name.LocalName == "requestFocus") return;
			parent.AddView (Create (e));
		}

		View Create (XElement e)
		{
			var name = e.Name.LocalName;
			if (name == "view") name = (string) e.Attribute ("class");
			var attrs = new AttributeSet (e.Attributes ().ToDictionary (a => a.Name.LocalName, a => a.Value));
			var t = FindType (name) ?? throw new InflateException ("Binary XML file: Error inflating class " + name);
			var ctor = t.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) });
			var v = (View) (ctor != null ? ctor.Invoke (new object [] { Context, attrs }) : Activator.CreateInstance (t, Context));
			Apply (v, e);
			if (v is ViewGroup g) foreach (var c in e.Elements ()) AddChild (g, c);
			v.FinishInflate ();
			return v;
		}

		static Type FindType (string name)
		{
			lock (types) {
				if (types.TryGetValue (name, out var t)) return t;
				var own = typeof (View).Assembly;
				t = name.Contains ('.') ? null : own.GetType ("Android.Widget." + name) ?? own.GetType ("Android.Views." + name);
				if (t == null) {
					var all = AppDomain.CurrentDomain.GetAssemblies ();
					t = all.Select (a => a.GetType (name)).FirstOrDefault (x => x != null)
						?? all.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException ex) { return ex.Types.Where (x => x != null).ToArray (); } })
							.FirstOrDefault (x => string.Equals (x.FullName, name, StringComparison.OrdinalIgnoreCase) && typeof (View).IsAssignableFrom (x));
				}
				return types [name] = t;
			}
		}

		static int ParseId (string id)
		{
			if (id.StartsWith ("@android:id/")) return Host.AndroidId (id.Substring (12));
			var n = id.Substring (id.IndexOf ('/') + 1);
			return Host.ResourceId ("Id", n);
		}

		/// A text attribute: @string/x from the values, else the literal.
		string Text (string s) => s != null && s.StartsWith ("@string/") ? Host.StringValue (s.Substring (8)) ?? s : s;

		static void ApplyVisibility (View v, XElement e)
		{
			switch ((string) e.Attribute (A + "visibility")) {
				case "invisible": v.Visibility = ViewStates.Invisible; break;
				case "gone": v.Visibility = ViewStates.Gone; break;
			}
		}

		void Apply (View v, XElement e)
		{
			var id = (string) e.Attribute (A + "id");
			if (id != null) v.Id = ParseId (id);
			ApplyVisibility (v, e);
			if ((string) e.Attribute (A + "enabled") == "false") v.Enabled = false;
			if (v is TextView t) {
				var text = Text ((string) e.Attribute (A + "text"));
				if (text != null) t.Text = text;
				t.Hint = Text ((string) e.Attribute (A + "hint"));
			}
			if (v is CompoundButton cb && (string) e.Attribute (A + "checked") == "true") cb.Checked = true;
			if (v is LinearLayout l && (string) e.Attribute (A + "orientation") == "vertical") l.Orientation = Orientation.Vertical;
			var src = (string) e.Attribute (A + "src");
			if (v is ImageView iv && src != null && src.StartsWith ("@drawable/")) iv.SetImageResource (Host.ResourceId ("Drawable", src.Substring (10)));
			var tag = (string) e.Attribute (A + "tag");
			if (tag != null) v.Tag = tag;
		}

		sealed class AttributeSet : Java.Lang.Object, IAttributeSet
		{
			readonly Dictionary<string, string> values;
			public AttributeSet (Dictionary<string, string> values) { this.values = values; }
			public int AttributeCount => values.Count;
			public string GetAttributeValue (string ns, string name) => values.TryGetValue (name, out var v) ? v : null;
			public int GetAttributeIntValue (string ns, string name, int defaultValue) => int.TryParse (GetAttributeValue (ns, name), out var i) ? i : defaultValue;
			public bool GetAttributeBooleanValue (string ns, string name, bool defaultValue) => bool.TryParse (GetAttributeValue (ns, name), out var b) ? b : defaultValue;
			public int GetAttributeResourceValue (string ns, string name, int defaultValue) => defaultValue;
		}
	}

	public class InflateException : Exception { public InflateException (string message) : base (message) { } }
}

namespace Android.Util
{
	public interface IAttributeSet : Android.Runtime.IJavaObject
	{
		int AttributeCount { get; }
		string GetAttributeValue (string ns, string name);
		int GetAttributeIntValue (string ns, string name, int defaultValue);
		bool GetAttributeBooleanValue (string ns, string name, bool defaultValue);
		int GetAttributeResourceValue (string ns, string name, int defaultValue);
	}

	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

	public static class TypedValue
	{
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics) => unit == ComplexUnitType.Px ? value : value * metrics.Density;
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; } = 1.5f;
		public float ScaledDensity { get; set; } = 1.5f;
		public int WidthPixels { get; set; } = 480;
		public int HeightPixels { get; set; } = 800;
		public int DensityDpi { get; set; } = 240;
		public float Xdpi { get; set; } = 240;
		public float Ydpi { get; set; } = 240;
	}

	/// Log lines go to standard error when WELBELIX_LOG is set, else nowhere.
	public static class Log
	{
		static readonly bool on = System.Environment.GetEnvironmentVariable ("WELBELIX_LOG") != null;
		static int W (string level, string tag, string msg) { if (on) Console.Error.WriteLine (level + "/" + tag + ": " + msg); return 0; }
		public static int Debug (string tag, string msg) => W ("D", tag, msg);
		public static int Debug (string tag, string format, params object [] args) => W ("D", tag, string.Format (format, args));
		public static int Info (string tag, string msg) => W ("I", tag, msg);
		public static int Info (string tag, string format, params object [] args) => W ("I", tag, string.Format (format, args));
		public static int Warn (string tag, string msg) => W ("W", tag, msg);
		public static int Error (string tag, string msg) => W ("E", tag, msg);
		public static int Error (string tag, string format, params object [] args) => W ("E", tag, string.Format (format, args));
		public static int Verbose (string tag, string msg) => W ("V", tag, msg);
		public static int Wtf (string tag, string msg) => W ("F", tag, msg);
	}
}

namespace Android
{
	/// Android's own resource ids (android.R).
	public static class Resource
	{
		public static class Id
		{
			public const int Tabhost = 0x01020012, Tabcontent = 0x01020011, Tabs = 0x01020013, Content = 0x01020002, List = 0x0102000a,
				Empty = 0x01020004, Text1 = 0x01020014, Text2 = 0x01020015, Paste = 0x01020022, Copy = 0x01020021, Cut = 0x01020020, SelectAll = 0x0102001f, Home = 0x0102002c;
		}
		public static class Layout
		{
			public const int SimpleListItem1 = 0x01090003, SimpleSpinnerItem = 0x01090008, SimpleSpinnerDropDownItem = 0x01090009, SimpleDropDownItem1Line = 0x0109000a;
		}
		public static class Style { public const int ThemeTranslucent = 0x01030010, ThemeDialog = 0x0103000b; }
		public static class Drawable { public const int IcDialogAlert = 0x01080027, IcDialogInfo = 0x0108009b; }
	}
}
