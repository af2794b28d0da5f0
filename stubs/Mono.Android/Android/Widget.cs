// Stand-in for Android.Widget (Mono.Android): text views and buttons that keep their text and state, layouts, lists and grids
// whose rows come from their adapter's GetView, adapters, toasts (recorded for the screen), seek and progress bars, tabs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation { Horizontal = 0, Vertical = 1 }
	public enum ToastLength { Short = 0, Long = 1 }
	public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }

	public class TextView : View
	{
		string text = "";
		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// The text; setting it raises TextChanged as typing does.
		public virtual string Text
		{
			get => text;
			set {
				var old = text;
				text = value ?? "";
				SelectionStart = text.Length;
				// Setting equal text raises nothing, and TextChanged reports the whole text
				// replaced from 0; Android's TextView notifies its watchers on every set.
				if (old != text) TextChanged?.Invoke (this, new TextChangedEventArgs (text, 0, old.Length, text.Length));
			}
		}
		public string Hint { get; set; }
		public int SelectionStart { get; private set; }
		public float TextSize { get; set; } = 14;
		public GravityFlags Gravity { get; set; }
		public Paint Paint { get; } = new Paint ();
		public IEditable EditableText => new Editable (this);
		public event EventHandler<TextChangedEventArgs> TextChanged;

		public void SetText (string text, BufferType type) => Text = text;
		public void SetText (ISpannable text, BufferType type) => Text = text?.ToString ();
		public void SetText (int resid) => Text = Context.GetString (resid);
		public void Append (ISpannable text) => Text = Text + text;
		public void SetSingleLine (bool singleLine) { }
		public virtual bool OnTextContextMenuItem (int id) => false;

		public enum BufferType { Normal = 0, Spannable = 1 }

		sealed class Editable : Java.Lang.Object, IEditable
		{
			readonly TextView v;
			public Editable (TextView v) { this.v = v; }
			public IEditable Insert (int where, ISpannable text)
			{
				int at = Math.Clamp (where, 0, v.Text.Length);
				var s = text?.ToString () ?? "";
				// Goes through the Text setter, so TextChanged reports the whole text replaced
				// from 0 rather than, as on Android, only the inserted characters at their
				// position; SelectionStart is then moved past the inserted text.
				v.Text = v.Text.Insert (at, s);
				v.SelectionStart = at + s.Length;
				return this;
			}
			public IEditable Delete (int st, int en)
			{
				st = Math.Clamp (st, 0, v.Text.Length);
				en = Math.Clamp (en, st, v.Text.Length);
				v.Text = v.Text.Remove (st, en - st);
				v.SelectionStart = st;
				return this;
			}
			public override string ToString () => v.Text;
		}
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public interface ICheckable : IJavaObject { bool Checked { get; set; } void Toggle (); }

	/// A tap toggles it (a radio button only turns on).
	public class CompoundButton : Button, ICheckable
	{
		public CompoundButton (Context context) : base (context) { }
		public CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public virtual bool Checked { get; set; }
		public virtual void Toggle () => Checked = !Checked;
		internal override void OnClickAction () => Toggle ();
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context) { }
		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public override void Toggle () => Checked = true;
	}

	public class ToggleButton : CompoundButton
	{
		public ToggleButton (Context context) : base (context) { }
		public ToggleButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Drawable Drawable { get; private set; }
		public void SetImageResource (int resId) => Drawable = Drawable.FromResource (resId);
		public void SetImageDrawable (Drawable drawable) => Drawable = drawable;
		public void SetImageBitmap (Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable (bm);
		public void SetScaleType (ScaleType scaleType) { }

		public sealed class ScaleType : Java.Lang.Object
		{
			ScaleType () { }
			public static readonly ScaleType CenterInside = new ScaleType ();
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public virtual int Progress { get; set; }
		public int Max { get; set; } = 100;
	}

	/// The user moves it with SetProgress (n, true): the listener hears start, change and stop as from a drag.
	public class SeekBar : ProgressBar
	{
		int progress;
		IOnSeekBarChangeListener listener;
		public SeekBar (Context context) : base (context) { }
		public SeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public int ThumbOffset { get; set; }
		public override int Progress { get => progress; set => SetProgress (value, false); }
		/// <summary>
		/// The second argument means fromUser here; Android's SetProgress (int, bool) takes whether
		/// to animate and reports fromUser false. With Max 100, SetProgress (150, true) clamps to
		/// 100 and raises start, change (unless already 100), then stop.
		/// </summary>
		public void SetProgress (int value, bool fromUser)
		{
			value = Math.Clamp (value, 0, Max);
			if (fromUser) listener?.OnStartTrackingTouch (this);
			bool changed = progress != value;
			progress = value;
			if (changed) listener?.OnProgressChanged (this, value, fromUser);
			if (fromUser) listener?.OnStopTrackingTouch (this);
		}
		public void SetOnSeekBarChangeListener (IOnSeekBarChangeListener l) => listener = l;

		public interface IOnSeekBarChangeListener : IJavaObject
		{
			void OnProgressChanged (SeekBar seekBar, int progress, bool fromUser);
			void OnStartTrackingTouch (SeekBar seekBar);
			void OnStopTrackingTouch (SeekBar seekBar);
		}
	}

	// ---- layouts ----
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Orientation Orientation { get; set; }
		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public float Weight { get; set; }
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (MarginLayoutParams source) : base (source) { }
		}
	}

	public class TableLayout : LinearLayout
	{
		public TableLayout (Context context) : base (context) { }
		public TableLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class TableRow : LinearLayout
	{
		public TableRow (Context context) : base (context) { }
		public TableRow (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public new class LayoutParams : LinearLayout.LayoutParams
		{
			public LayoutParams (int width, int height, float weight) : base (width, height, weight) { }
		}
	}

	// ---- adapters ----
	public interface IAdapter : IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
		void RegisterDataSetObserver (DataSetObserver observer);
		void UnregisterDataSetObserver (DataSetObserver observer);
	}
	public interface IListAdapter : IAdapter { }

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		readonly List<DataSetObserver> observers = new List<DataSetObserver> ();
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public virtual int GetItemViewType (int position) => 0;
		public virtual int ViewTypeCount => 1;
		public virtual bool AreAllItemsEnabled () => true;
		public virtual bool IsEnabled (int position) => true;
		public virtual void NotifyDataSetChanged () { foreach (var o in observers.ToList ()) o.OnChanged (); }
		public virtual void RegisterDataSetObserver (DataSetObserver observer) => observers.Add (observer);
		public virtual void UnregisterDataSetObserver (DataSetObserver observer) => observers.Remove (observer);
	}

	/// Typed adapter: GetItem gives the row object (wrapped for Java when it is not a Java object).
	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this [int position] { get; }
		public override Java.Lang.Object GetItem (int position) => this [position] as Java.Lang.Object ?? new JavaHolder (this [position]);
	}

	/// Wraps a .NET object where Java wants an object.
	public sealed class JavaHolder : Java.Lang.Object
	{
		public JavaHolder (object instance) { Instance = instance; }
		public object Instance { get; }
		public override string ToString () => Instance?.ToString ();
	}

	/// Rows from a list of objects: the layout's text view (or the row itself) shows each object's text.
	public class ArrayAdapter : BaseAdapter
	{
		readonly int resource;
		protected readonly System.Collections.IList items;
		public ArrayAdapter (Context context, int textViewResourceId, System.Collections.IList objects) { Context = context; resource = textViewResourceId; items = objects; }
		public Context Context { get; }
		public override int Count => items.Count;
		public override Java.Lang.Object GetItem (int position) => items [position] as Java.Lang.Object ?? new JavaHolder (items [position]);
		public override long GetItemId (int position) => position;
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			// The row itself is used if it is a TextView, else the first TextView under it, else
			// no text is written, where Android's ArrayAdapter throws IllegalStateException for a
			// layout that is not a TextView; a null item shows as empty text.
			var v = convertView ?? LayoutInflater.From (Context).Inflate (resource, parent, false);
			var t = v as TextView ?? v.Find<TextView> ();
			if (t != null) t.Text = items [position]?.ToString ();
			return v;
		}
	}

	public class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) : base (context, textViewResourceId, objects.ToList ()) { }
		public new T GetItem (int position) => (T) items [position];
	}

	// ---- adapter views ----
	/// A view whose rows are made by its adapter's GetView when they are looked at (after the adapter is set or changes).
	public abstract class AdapterView : ViewGroup
	{
		readonly List<View> rows = new List<View> ();
		protected readonly List<View> headers = new List<View> (), footers = new List<View> ();
		bool dirty;
		readonly Observer observer;
		IAdapter rawAdapter;

		protected AdapterView (Context context) : base (context) { observer = new Observer (this); }

		protected IAdapter RawAdapter
		{
			get => rawAdapter;
			set { rawAdapter?.UnregisterDataSetObserver (observer); rawAdapter = value; rawAdapter?.RegisterDataSetObserver (observer); dirty = true; }
		}
		/// Headers, then the adapter's rows, then footers (rebuilt after the data changed).
		public override IList<View> Children
		{
			// All rows are made at once, each with a null convertView; Android's lists make only
			// the rows on screen and pass recycled ones back.
			get {
				if (dirty) Rebuild ();
				return headers.Concat (rows).Concat (footers).ToList ();
			}
		}
		void Rebuild ()
		{
			dirty = false;
			foreach (var r in rows) r.Parent = null;
			rows.Clear ();
			for (int i = 0; i < (rawAdapter?.Count ?? 0); i++) {
				var v = rawAdapter.GetView (i, null, this);
				if (v == null) continue;
				v.Parent = this;
				rows.Add (v);
			}
		}
		public override void AddView (View child) => throw new NotSupportedException ("addView is not supported in AdapterView");

		public int Count => (rawAdapter?.Count ?? 0) + headers.Count + footers.Count;
		/// <summary>
		/// Every row counts as visible, as nothing scrolls: with 2 headers, 5 items and 1 footer
		/// these give 0 and 7.
		/// </summary>
		public int FirstVisiblePosition => 0;
		public int LastVisiblePosition => Count - 1;
		public virtual void SetSelection (int position) { }
		long ItemId (int position) { int p = position - headers.Count; return rawAdapter == null || p < 0 || p >= rawAdapter.Count ? -1 : rawAdapter.GetItemId (p); }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		/// A tap on the row at this position (headers count, as on Android); false when nothing listens.
		public bool PerformItemClick (int position)
		{
			// Android's PerformItemClick is given the view and id; here both are looked up from
			// the position, which counts headers: with one header, position 3 is adapter item 2,
			// and a header or footer position gets id -1.
			if (ItemClick == null) return false;
			ItemClick (this, new ItemClickEventArgs (this, GetChildAt (position), position, ItemId (position)));
			return true;
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; } public View View { get; } public int Position { get; } public long Id { get; }
		}

		sealed class Observer : DataSetObserver
		{
			readonly AdapterView v;
			public Observer (AdapterView v) { this.v = v; }
			public override void OnChanged () => v.dirty = true;
		}
	}

	public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		protected AdapterView (Context context) : base (context) { }
		public virtual T Adapter { get => RawAdapter as T; set => RawAdapter = value; }
	}

	public abstract class AbsListView : AdapterView<IListAdapter>
	{
		protected AbsListView (Context context) : base (context) { }
		/// The list shows all its rows, so it never scrolls.
		public event EventHandler<ScrollEventArgs> Scroll { add { } remove { } }
		public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged { add { } remove { } }
		public virtual void SetOnScrollListener (IOnScrollListener l) { }
		public bool FastScrollEnabled { get; set; }

		public interface IOnScrollListener : IJavaObject { }
		public class ScrollEventArgs : EventArgs
		{
			public ScrollEventArgs (AbsListView view, int first, int visible, int total) { View = view; FirstVisibleItem = first; VisibleItemCount = visible; TotalItemCount = total; }
			public AbsListView View { get; } public int FirstVisibleItem { get; } public int VisibleItemCount { get; } public int TotalItemCount { get; }
		}
		public class ScrollStateChangedEventArgs : EventArgs
		{
			public ScrollStateChangedEventArgs (AbsListView view, ScrollState state) { View = view; ScrollState = state; }
			public AbsListView View { get; } public ScrollState ScrollState { get; }
		}
	}

	public class ListView : AbsListView
	{
		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context) { }
		public ListView (Context context, IAttributeSet attrs, int defStyle) : base (context) { }
		public int HeaderViewsCount => headers.Count;
		public int FooterViewsCount => footers.Count;
		public void AddHeaderView (View v) => AddHeaderView (v, null, true);
		public void AddHeaderView (View v, Java.Lang.Object data, bool isSelectable) { headers.Add (v); v.Parent = this; }
		public void AddFooterView (View v) { footers.Add (v); v.Parent = this; }
		public bool RemoveFooterView (View v) { v.Parent = null; return footers.Remove (v); }
	}

	public class GridView : AbsListView
	{
		public GridView (Context context) : base (context) { }
		public GridView (Context context, IAttributeSet attrs) : base (context) { }
		public void SetNumColumns (int numColumns) { }
	}

	// ---- tabs ----
	public class TabWidget : LinearLayout
	{
		public TabWidget (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	/// Tabs whose content is an Intent: its activity is started in the host's LocalActivityManager and its window is shown.
	public class TabHost : FrameLayout
	{
		readonly List<TabSpec> tabs = new List<TabSpec> ();
		LocalActivityManager manager;
		int current = -1;
		public TabHost (Context context, IAttributeSet attrs) : base (context, attrs) { }
		/// The tab content container (android:id/tabcontent).
		FrameLayout TabContentView => FindViewById<FrameLayout> (Android.Resource.Id.Tabcontent);
		internal void Setup (LocalActivityManager activityGroup) => manager = activityGroup;
		public TabSpec NewTabSpec (string tag) => new TabSpec (tag);
		public void AddTab (TabSpec spec)
		{
			tabs.Add (spec);
			if (current < 0) CurrentTab = 0;
		}
		public int CurrentTab
		{
			get => current;
			set {
				if (value < 0 || value >= tabs.Count || value == current) return;
				current = value;
				var spec = tabs [value];
				// The previous tab's view is removed here; Android keeps it in the container,
				// hidden.
				TabContentView.RemoveAllViews ();
				// Without Setup the manager is null and this throws NullReferenceException;
				// Android throws IllegalStateException asking whether setup was called.
				TabContentView.AddView (manager.StartActivity (spec.Tag, spec.Intent).DecorView);
			}
		}

		public class TabSpec : Java.Lang.Object
		{
			internal TabSpec (string tag) { Tag = tag; }
			public string Tag { get; }
			public string Label { get; private set; }
			internal Intent Intent;
			/// <summary>
			/// Only the label is kept; no indicator view goes into the TabWidget, which Android
			/// fills with one per tab.
			/// </summary>
			public TabSpec SetIndicator (string label) { Label = label; return this; }
			public TabSpec SetContent (Intent intent) { Intent = intent; return this; }
		}
	}

	/// A toast is recorded for the screen when shown.
	public class Toast : Java.Lang.Object
	{
		Toast (string text) { Text = text; }
		public string Text { get; }
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);
		public static Toast MakeText (Context context, int resId, ToastLength duration) => new Toast (context.GetString (resId));
		public void Show () { lock (Host.Toasts) Host.Toasts.Add (Text); }
	}
}
