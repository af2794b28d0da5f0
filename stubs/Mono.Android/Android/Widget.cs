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
using Android.Text.Method;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation { Horizontal = 0, Vertical = 1 }
	public enum ToastLength { Short = 0, Long = 1 }
	public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }
	public enum ChoiceMode { None = 0, Single = 1, Multiple = 2 }

	public class TextView : View
	{
		string text = "";
		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }

		/// The text; setting it raises TextChanged as typing does.
		public virtual string Text
		{
			get => text;
			set {
				var old = text;
				text = value ?? "";
				SelectionStart = SelectionEnd = text.Length;
				if (old != text) TextChanged?.Invoke (this, new TextChangedEventArgs (text, 0, old.Length, text.Length));
				if (old != text) AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs (EditableText));
			}
		}
		public ISpannable TextFormatted { get => new SpannableString (Text); set => Text = value?.ToString (); }
		public string Hint { get; set; }
		public int SelectionStart { get; private set; }
		public int SelectionEnd { get; private set; }
		public float TextSize { get; set; } = 14;
		public GravityFlags Gravity { get; set; }
		public InputTypes InputType { get; set; }
		public Android.Views.InputMethods.ImeAction ImeOptions { get; set; }
		public Typeface Typeface { get; set; }
		public Paint Paint { get; } = new Paint ();
		public ITransformationMethod TransformationMethod { get; set; }
		public IMovementMethod MovementMethod { get; set; }
		public int LineCount => Text.Split ('\n').Length;
		public int Length () => Text.Length;
		public IEditable EditableText => new Editable (this);
		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
		public event EventHandler<EditorActionEventArgs> EditorAction;

		public void SetText (string text, BufferType type) => Text = text;
		public void SetText (ISpannable text, BufferType type) => Text = text?.ToString ();
		public void SetText (int resid) => Text = Context.GetString (resid);
		public void SetText (char [] text, int start, int len) => Text = new string (text, start, len);
		public void Append (string text) => Text = Text + text;
		public void Append (ISpannable text) => Text = Text + text;
		public void SetHint (int resid) => Hint = Context.GetString (resid);
		public void SetTextColor (Color color) { }
		public void SetTextColor (Android.Content.Res.ColorStateList colors) { }
		public void SetTextSize (ComplexUnitType unit, float size) => TextSize = size;
		public void SetTypeface (Typeface tf, TypefaceStyle style) => Typeface = tf;
		public void SetSingleLine (bool singleLine) { }
		public void SetSingleLine () { }
		public void SetMaxLines (int maxlines) { }
		public void SetLines (int lines) { }
		public void SetEms (int ems) { }
		public void SetCompoundDrawablesWithIntrinsicBounds (int left, int top, int right, int bottom) { }
		public void SetCompoundDrawablesWithIntrinsicBounds (Drawable left, Drawable top, Drawable right, Drawable bottom) { }
		public void SetCompoundDrawables (Drawable left, Drawable top, Drawable right, Drawable bottom) { }
		public void SetShadowLayer (float radius, float dx, float dy, Color color) { }
		public void SetHintTextColor (Color color) { }
		public void SetCursorVisible (bool visible) { }
		public virtual bool OnTextContextMenuItem (int id) => false;
		/// The device's Enter on this view (its IME action).
		public void OnEditorAction (Android.Views.InputMethods.ImeAction actionCode) => EditorAction?.Invoke (this, new EditorActionEventArgs (false, actionCode, null));
		internal void SetSelectionInternal (int start, int end) { SelectionStart = Math.Clamp (start, 0, Text.Length); SelectionEnd = Math.Clamp (end, 0, Text.Length); }

		public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (bool handled, Android.Views.InputMethods.ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
			public bool Handled { get; set; }
			public Android.Views.InputMethods.ImeAction ActionId { get; }
			public KeyEvent Event { get; }
		}

		sealed class Editable : Java.Lang.Object, IEditable
		{
			readonly TextView v;
			public Editable (TextView v) { this.v = v; }
			public int Length () => v.Text.Length;
			public char CharAt (int index) => v.Text [index];
			public IEditable Insert (int where, string text) { int at = Math.Clamp (where, 0, v.Text.Length); v.Text = v.Text.Insert (at, text ?? ""); v.SetSelectionInternal (at + (text ?? "").Length, at + (text ?? "").Length); return this; }
			public IEditable Insert (int where, ISpannable text) => Insert (where, text?.ToString ());
			public IEditable Append (string text) { v.Text += text; return this; }
			public IEditable Append (ISpannable text) => Append (text?.ToString ());
			public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags) { }
			public IEditable Delete (int st, int en) { st = Math.Clamp (st, 0, v.Text.Length); en = Math.Clamp (en, st, v.Text.Length); v.Text = v.Text.Remove (st, en - st); v.SetSelectionInternal (st, st); return this; }
			public IEditable Replace (int st, int en, string text) { Delete (st, en); return Insert (st, text); }
			public void Clear () => v.Text = "";
			public string SubSequence (int start, int end) => v.Text.Substring (start, end - start);
			public override string ToString () => v.Text;
		}
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { Focusable = true; }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public EditText (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public void SetSelection (int index) => SetSelectionInternal (index, index);
		public void SetSelection (int start, int stop) => SetSelectionInternal (start, stop);
		public void SelectAll () => SetSelectionInternal (0, Text.Length);
	}

	public class AutoCompleteTextView : EditText
	{
		public AutoCompleteTextView (Context context) : base (context) { }
		public AutoCompleteTextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AutoCompleteTextView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public IListAdapter Adapter { get; set; }
		public void SetAdapter<T> (T adapter) where T : IListAdapter, IFilterable => Adapter = adapter;
		public int Threshold { get; set; } = 2;
		public void ShowDropDown () { }
		public void DismissDropDown () { }
		public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;
		public void PerformCompletion (int position) => ItemClick?.Invoke (this, new AdapterView.ItemClickEventArgs (null, null, position, position));
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Button (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
	}

	public interface ICheckable : IJavaObject { bool Checked { get; set; } void Toggle (); }

	public class CompoundButton : Button, ICheckable
	{
		bool isChecked;
		public CompoundButton (Context context) : base (context) { }
		public CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public CompoundButton (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public virtual bool Checked
		{
			get => isChecked;
			set {
				if (isChecked == value) return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
				if (value && Parent is RadioGroup g && this is RadioButton) g.OnChildChecked (this);
			}
		}
		public bool IsChecked => Checked;
		public virtual void Toggle () => Checked = !Checked;
		internal override void OnClickAction () => Toggle ();
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;
		public void SetButtonDrawable (int resid) { }
		public class CheckedChangeEventArgs : EventArgs { public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; } public bool IsChecked { get; } }
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public CheckBox (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context) { }
		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RadioButton (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public override void Toggle () { if (!Checked) Checked = true; }
	}

	public class RadioGroup : LinearLayout
	{
		public RadioGroup (Context context) : base (context) { }
		public RadioGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public int CheckedRadioButtonId => Children.OfType<RadioButton> ().FirstOrDefault (r => r.Checked)?.Id ?? -1;
		public void Check (int id) { if (FindViewById (id) is RadioButton r) r.Checked = true; }
		public void ClearCheck () { foreach (var r in Children.OfType<RadioButton> ()) r.Checked = false; }
		internal void OnChildChecked (CompoundButton b)
		{
			foreach (var r in Children.OfType<RadioButton> ()) if (r != b) r.Checked = false;
			CheckedChange?.Invoke (this, new CheckedChangeEventArgs (this, b.Id));
		}
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;
		public class CheckedChangeEventArgs : EventArgs { public CheckedChangeEventArgs (RadioGroup group, int checkedId) { Group = group; CheckedId = checkedId; } public RadioGroup Group { get; } public int CheckedId { get; } }
	}

	public class ToggleButton : CompoundButton
	{
		public ToggleButton (Context context) : base (context) { }
		public ToggleButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ToggleButton (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public string TextOn { get; set; }
		public string TextOff { get; set; }
	}

	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		/// The image shown: a drawable resource id, or 0 for a bitmap or drawable object.
		public int ImageResource { get; private set; }
		public Drawable Drawable { get; private set; }
		public Bitmap ImageBitmap { get; private set; }
		public void SetImageResource (int resId) { ImageResource = resId; Drawable = Drawable.FromResource (resId); ImageBitmap = null; }
		public void SetImageDrawable (Drawable drawable) { Drawable = drawable; ImageResource = drawable?.ResourceId ?? 0; ImageBitmap = (drawable as BitmapDrawable)?.Bitmap; }
		public void SetImageBitmap (Bitmap bm) { ImageBitmap = bm; Drawable = bm == null ? null : new BitmapDrawable (bm); ImageResource = 0; }
		public void SetImageURI (Android.Net.Uri uri) { }
		public void SetScaleType (ScaleType scaleType) { }
		public void SetAlpha (int alpha) { }
		public void SetColorFilter (Color color) { }
		public void SetAdjustViewBounds (bool adjust) { }
		public void SetMaxHeight (int h) { }
		public void SetMaxWidth (int w) { }

		public sealed class ScaleType : Java.Lang.Object
		{
			ScaleType () { }
			public static readonly ScaleType Center = new ScaleType (), CenterCrop = new ScaleType (), CenterInside = new ScaleType (),
				FitCenter = new ScaleType (), FitXy = new ScaleType (), FitStart = new ScaleType (), FitEnd = new ScaleType (), Matrix = new ScaleType ();
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageButton (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
	}

	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ProgressBar (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public virtual int Progress { get; set; }
		public int Max { get; set; } = 100;
		public bool Indeterminate { get; set; }
		public int SecondaryProgress { get; set; }
		public void IncrementProgressBy (int diff) => Progress += diff;
	}

	public class AbsSeekBar : ProgressBar
	{
		public AbsSeekBar (Context context) : base (context) { }
		public AbsSeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AbsSeekBar (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public int ThumbOffset { get; set; }
		public void SetThumb (Drawable thumb) { }
	}

	public class SeekBar : AbsSeekBar
	{
		int progress;
		IOnSeekBarChangeListener listener;
		public SeekBar (Context context) : base (context) { }
		public SeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public SeekBar (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public override int Progress { get => progress; set => SetProgress (value, false); }
		/// Moves the thumb; fromUser is true when the user dragged it (the device's typing).
		public void SetProgress (int value, bool fromUser)
		{
			value = Math.Clamp (value, 0, Max);
			if (fromUser) { listener?.OnStartTrackingTouch (this); StartTrackingTouch?.Invoke (this, new StartTrackingTouchEventArgs (this)); }
			bool changed = progress != value;
			progress = value;
			if (changed) { listener?.OnProgressChanged (this, value, fromUser); ProgressChanged?.Invoke (this, new ProgressChangedEventArgs (this, value, fromUser)); }
			if (fromUser) { listener?.OnStopTrackingTouch (this); StopTrackingTouch?.Invoke (this, new StopTrackingTouchEventArgs (this)); }
		}
		public void SetOnSeekBarChangeListener (IOnSeekBarChangeListener l) => listener = l;
		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
		public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
		public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;

		public interface IOnSeekBarChangeListener : IJavaObject
		{
			void OnProgressChanged (SeekBar seekBar, int progress, bool fromUser);
			void OnStartTrackingTouch (SeekBar seekBar);
			void OnStopTrackingTouch (SeekBar seekBar);
		}
		public class ProgressChangedEventArgs : EventArgs { public ProgressChangedEventArgs (SeekBar s, int p, bool u) { SeekBar = s; Progress = p; FromUser = u; } public SeekBar SeekBar { get; } public int Progress { get; } public bool FromUser { get; } }
		public class StartTrackingTouchEventArgs : EventArgs { public StartTrackingTouchEventArgs (SeekBar s) { SeekBar = s; } public SeekBar SeekBar { get; } }
		public class StopTrackingTouchEventArgs : EventArgs { public StopTrackingTouchEventArgs (SeekBar s) { SeekBar = s; } public SeekBar SeekBar { get; } }
	}

	// ---- layouts ----
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, GravityFlags gravity) : base (width, height) { Gravity = gravity; }
			public GravityFlags Gravity { get; set; }
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public Orientation Orientation { get; set; }
		public GravityFlags Gravity { get; set; }
		public float WeightSum { get; set; }
		public void SetGravity (GravityFlags gravity) => Gravity = gravity;
		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public LayoutParams (ViewGroup.LayoutParams p) : base (p) { }
			public float Weight { get; set; }
			public GravityFlags Gravity { get; set; }
		}
	}

	public enum LayoutRules { LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15 }

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public void SetGravity (GravityFlags gravity) { }
		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (ViewGroup.LayoutParams p) : base (p) { }
			public void AddRule (LayoutRules verb) { }
			public void AddRule (LayoutRules verb, int anchor) { }
		}
	}

	public class TableLayout : LinearLayout
	{
		public TableLayout (Context context) : base (context) { }
		public TableLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public void SetStretchAllColumns (bool stretch) { }
		public new class LayoutParams : LinearLayout.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height, weight) { }
		}
	}

	public class TableRow : LinearLayout
	{
		public TableRow (Context context) : base (context) { }
		public TableRow (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public new class LayoutParams : LinearLayout.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height, weight) { }
			public LayoutParams () : base (MatchParent, WrapContent) { }
		}
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context) { }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ScrollView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public bool FullScroll (FocusSearchDirection direction) => true;
		public void ScrollTo (int x, int y) { }
		public void SmoothScrollTo (int x, int y) { }
	}

	public class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context) : base (context) { }
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public enum FocusSearchDirection { Up = 33, Down = 130, Left = 17, Right = 66 }

	// ---- adapters ----
	public interface IAdapter : IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
		int GetItemViewType (int position);
		int ViewTypeCount { get; }
		bool HasStableIds { get; }
		bool IsEmpty { get; }
		void RegisterDataSetObserver (DataSetObserver observer);
		void UnregisterDataSetObserver (DataSetObserver observer);
	}
	public interface IListAdapter : IAdapter { bool AreAllItemsEnabled (); bool IsEnabled (int position); }
	public interface ISpinnerAdapter : IAdapter { View GetDropDownView (int position, View convertView, ViewGroup parent); }
	public interface IFilterable : IJavaObject { Filter Filter { get; } }

	public abstract class Filter : Java.Lang.Object
	{
		protected abstract FilterResults PerformFiltering (Java.Lang.Object constraint);
		protected abstract void PublishResults (Java.Lang.Object constraint, FilterResults results);
		public void InvokeFilter (string constraint) { var c = constraint == null ? null : new Java.Lang.String (constraint); PublishResults (c, PerformFiltering (c)); }
		public class FilterResults : Java.Lang.Object { public int Count { get; set; } public Java.Lang.Object Values { get; set; } }
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		readonly List<DataSetObserver> observers = new List<DataSetObserver> ();
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public virtual View GetDropDownView (int position, View convertView, ViewGroup parent) => GetView (position, convertView, parent);
		public virtual int GetItemViewType (int position) => 0;
		public virtual int ViewTypeCount => 1;
		public virtual bool HasStableIds => false;
		public virtual bool IsEmpty => Count == 0;
		public virtual bool AreAllItemsEnabled () => true;
		public virtual bool IsEnabled (int position) => true;
		public virtual void NotifyDataSetChanged () { foreach (var o in observers.ToList ()) o.OnChanged (); }
		public virtual void NotifyDataSetInvalidated () { foreach (var o in observers.ToList ()) o.OnInvalidated (); }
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

	public class ArrayAdapter : BaseAdapter, IFilterable
	{
		readonly int resource, fieldId;
		protected readonly List<object> items;
		public ArrayAdapter (Context context, int textViewResourceId) : this (context, textViewResourceId, 0, new List<object> ()) { }
		public ArrayAdapter (Context context, int resource, System.Collections.IList objects) : this (context, resource, 0, objects.Cast<object> ().ToList ()) { }
		protected ArrayAdapter (Context context, int resource, int textViewResourceId, List<object> objects) { Context = context; this.resource = resource; fieldId = textViewResourceId; items = objects; }
		public Context Context { get; }
		public override int Count => items.Count;
		public override Java.Lang.Object GetItem (int position) => items [position] as Java.Lang.Object ?? new JavaHolder (items [position]);
		public override long GetItemId (int position) => position;
		public Filter Filter => null;
		public void SetDropDownViewResource (int resource) { }
		public void Add (Java.Lang.Object o) { items.Add (o); NotifyDataSetChanged (); }
		public void Clear () { items.Clear (); NotifyDataSetChanged (); }
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var v = convertView ?? (resource != 0 ? LayoutInflater.From (Context).Inflate (resource, parent, false) : new TextView (Context));
			var t = fieldId != 0 ? v.FindViewById<TextView> (fieldId) : v as TextView ?? v.Find<TextView> ();
			if (t != null) t.Text = items [position]?.ToString ();
			return v;
		}
	}

	public class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int textViewResourceId) : base (context, textViewResourceId) { }
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) : base (context, textViewResourceId, 0, objects.Cast<object> ().ToList ()) { }
		public ArrayAdapter (Context context, int textViewResourceId, T [] objects) : base (context, textViewResourceId, 0, objects.Cast<object> ().ToList ()) { }
		public ArrayAdapter (Context context, int resource, int textViewResourceId, IList<T> objects) : base (context, resource, textViewResourceId, objects.Cast<object> ().ToList ()) { }
		public new T GetItem (int position) => (T) items [position];
		public void Add (T item) { items.Add (item); NotifyDataSetChanged (); }
		public void AddAll (IEnumerable<T> collection) { items.AddRange (collection.Cast<object> ()); NotifyDataSetChanged (); }
		public void Remove (T item) { items.Remove (item); NotifyDataSetChanged (); }
		public int GetPosition (T item) => items.IndexOf (item);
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
		protected AdapterView (Context context, IAttributeSet attrs) : this (context) { }
		protected AdapterView (Context context, IAttributeSet attrs, int defStyle) : this (context) { }

		protected IAdapter RawAdapter
		{
			get => rawAdapter;
			set { rawAdapter?.UnregisterDataSetObserver (observer); rawAdapter = value; rawAdapter?.RegisterDataSetObserver (observer); dirty = true; }
		}
		/// Headers, then the adapter's rows, then footers (rebuilt after the data changed).
		public override IList<View> Children
		{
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
			if (rawAdapter == null) return;
			for (int i = 0; i < rawAdapter.Count; i++) {
				var v = rawAdapter.GetView (i, null, this);
				if (v == null) continue;
				v.Parent = this;
				rows.Add (v);
			}
			if (EmptyView != null) EmptyView.Visibility = rawAdapter.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
		}
		internal void Changed () { dirty = true; OnDataChanged (); }
		internal virtual void OnDataChanged () { }
		public override void AddView (View child) => throw new NotSupportedException ("addView is not supported in AdapterView");

		public int Count => (rawAdapter?.Count ?? 0) + headers.Count + footers.Count;
		public int FirstVisiblePosition => 0;
		public int LastVisiblePosition => Count - 1;
		public int SelectedItemPosition { get; protected set; } = -1;
		public long SelectedItemId => SelectedItemPosition < 0 || rawAdapter == null ? -1 : rawAdapter.GetItemId (SelectedItemPosition);
		public Java.Lang.Object SelectedItem => SelectedItemPosition < 0 ? null : GetItemAtPosition (SelectedItemPosition);
		public View EmptyView { get; set; }
		public virtual void SetSelection (int position) => SelectedItemPosition = position;
		public Java.Lang.Object GetItemAtPosition (int position) { int p = position - headers.Count; return rawAdapter == null || p < 0 || p >= rawAdapter.Count ? null : rawAdapter.GetItem (p); }
		public long GetItemIdAtPosition (int position) { int p = position - headers.Count; return rawAdapter == null || p < 0 || p >= rawAdapter.Count ? -1 : rawAdapter.GetItemId (p); }
		public int GetPositionForView (View view) { var c = Children; while (view != null) { int i = c.IndexOf (view); if (i >= 0) return i; view = view.Parent as View; } return -1; }

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		public event EventHandler<NothingSelectedEventArgs> NothingSelected;
		IOnItemClickListener clickListener;
		public IOnItemClickListener OnItemClickListener { get => clickListener; set => clickListener = value; }
		public void SetOnItemClickListener (IOnItemClickListener l) => clickListener = l;

		/// A tap on the row at this position (headers count, as on Android).
		public virtual bool PerformItemClick (View view, int position, long id)
		{
			if (ItemClick == null && clickListener == null) return false;
			ItemClick?.Invoke (this, new ItemClickEventArgs (this, view, position, id));
			clickListener?.OnItemClick (this, view, position, id);
			return true;
		}
		public bool PerformItemClick (int position) => PerformItemClick (GetChildAt (position), position, GetItemIdAtPosition (position));
		public bool PerformItemLongClick (int position)
		{
			if (ItemLongClick == null) return false;
			var e = new ItemLongClickEventArgs (true, this, GetChildAt (position), position, GetItemIdAtPosition (position));
			ItemLongClick (this, e);
			return e.Handled;
		}
		protected void Select (int position)
		{
			SelectedItemPosition = position;
			ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, GetChildAt (position), position, GetItemIdAtPosition (position)));
		}

		public interface IOnItemClickListener : IJavaObject { void OnItemClick (AdapterView parent, View view, int position, long id); }
		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; } public View View { get; } public int Position { get; } public long Id { get; }
		}
		public class ItemLongClickEventArgs : EventArgs
		{
			public ItemLongClickEventArgs (bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
			public bool Handled { get; set; } public AdapterView Parent { get; } public View View { get; } public int Position { get; } public long Id { get; }
		}
		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; } public View View { get; } public int Position { get; } public long Id { get; }
		}
		public class NothingSelectedEventArgs : EventArgs { public NothingSelectedEventArgs (AdapterView parent) { Parent = parent; } public AdapterView Parent { get; } }

		sealed class Observer : DataSetObserver
		{
			readonly AdapterView v;
			public Observer (AdapterView v) { this.v = v; }
			public override void OnChanged () => v.Changed ();
			public override void OnInvalidated () => v.Changed ();
		}
	}

	public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		protected AdapterView (Context context) : base (context) { }
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AdapterView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public virtual T Adapter { get => RawAdapter as T; set => RawAdapter = value; }
	}

	public abstract class AbsListView : AdapterView<IListAdapter>
	{
		IOnScrollListener scrollListener;
		protected AbsListView (Context context) : base (context) { }
		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsListView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public event EventHandler<ScrollEventArgs> Scroll;
		public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;
		public virtual void SetOnScrollListener (IOnScrollListener l) => scrollListener = l;
		public bool FastScrollEnabled { get; set; }
		public bool ScrollingCacheEnabled { get; set; }
		public bool StackFromBottom { get; set; }
		public TranscriptMode TranscriptMode { get; set; }
		public Color CacheColorHint { get; set; }
		public ChoiceMode ChoiceMode { get; set; }
		public bool SmoothScrollbarEnabled { get; set; }
		public Drawable Selector { get; set; }
		public void SetSelector (int resid) { }
		public void SmoothScrollToPosition (int position) => SetSelection (position);
		/// A user's scroll that shows the rows from first on (the device does not scroll; lists show every row).
		public void ScrollTo (int first, int visible)
		{
			scrollListener?.OnScrollStateChanged (this, ScrollState.TouchScroll);
			ScrollStateChanged?.Invoke (this, new ScrollStateChangedEventArgs (this, ScrollState.TouchScroll));
			scrollListener?.OnScroll (this, first, visible, Count);
			Scroll?.Invoke (this, new ScrollEventArgs (this, first, visible, Count));
			scrollListener?.OnScrollStateChanged (this, ScrollState.Idle);
			ScrollStateChanged?.Invoke (this, new ScrollStateChangedEventArgs (this, ScrollState.Idle));
		}

		public interface IOnScrollListener : IJavaObject
		{
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
			void OnScrollStateChanged (AbsListView view, ScrollState scrollState);
		}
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

	public enum TranscriptMode { Disabled = 0, Normal = 1, AlwaysScroll = 2 }

	public class ListView : AbsListView
	{
		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ListView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public Drawable Divider { get; set; }
		public int DividerHeight { get; set; }
		public bool ItemsCanFocus { get; set; }
		public int HeaderViewsCount => headers.Count;
		public int FooterViewsCount => footers.Count;
		public void AddHeaderView (View v) => AddHeaderView (v, null, true);
		public void AddHeaderView (View v, Java.Lang.Object data, bool isSelectable) { headers.Add (v); v.Parent = this; }
		public void AddFooterView (View v) => AddFooterView (v, null, true);
		public void AddFooterView (View v, Java.Lang.Object data, bool isSelectable) { footers.Add (v); v.Parent = this; }
		public bool RemoveHeaderView (View v) { v.Parent = null; return headers.Remove (v); }
		public bool RemoveFooterView (View v) { v.Parent = null; return footers.Remove (v); }
		public void SetItemChecked (int position, bool value) { }
		public bool IsItemChecked (int position) => false;
		public override void SetSelection (int position) => base.SetSelection (position);
		public void SetSelectionFromTop (int position, int y) => SetSelection (position);
	}

	public class GridView : AbsListView
	{
		public GridView (Context context) : base (context) { }
		public GridView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public GridView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public int NumColumns { get; set; }
		public void SetNumColumns (int n) => NumColumns = n;
		public void SetColumnWidth (int w) { }
		public void SetHorizontalSpacing (int s) { }
		public void SetVerticalSpacing (int s) { }
		public GravityFlags Gravity { get; set; }
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) { }
	}

	public class Spinner : AdapterView<ISpinnerAdapter>
	{
		public Spinner (Context context) : base (context) { }
		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Spinner (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public override ISpinnerAdapter Adapter { get => base.Adapter; set { base.Adapter = value; if (value != null && value.Count > 0) Post (() => Select (0)); } }
		/// Choosing an entry raises ItemSelected.
		public override void SetSelection (int position) => Select (position);
		public string Prompt { get; set; }
	}

	// ---- tabs ----
	public class TabWidget : LinearLayout
	{
		public TabWidget (Context context) : base (context) { }
		public TabWidget (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	/// Tabs whose content is an Intent: its activity is started in the host's LocalActivityManager and its window is shown.
	public class TabHost : FrameLayout
	{
		readonly List<TabSpec> tabs = new List<TabSpec> ();
		LocalActivityManager manager;
		int current = -1;
		public TabHost (Context context) : base (context) { }
		public TabHost (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public event EventHandler<TabChangeEventArgs> TabChanged;
		public TabWidget TabWidget => Find<TabWidget> ();
		/// The tab content container (android:id/tabcontent), or the host itself.
		public FrameLayout TabContentView => FindViewById<FrameLayout> (Host.AndroidId ("tabcontent")) ?? this;
		public IReadOnlyList<TabSpec> Tabs => tabs;
		public void Setup () { }
		public void Setup (LocalActivityManager activityGroup) => manager = activityGroup;
		public TabSpec NewTabSpec (string tag) => new TabSpec (this, tag);
		public void AddTab (TabSpec spec)
		{
			tabs.Add (spec);
			if (current < 0) CurrentTab = 0;
		}
		public void ClearAllTabs () { tabs.Clear (); current = -1; TabContentView.RemoveAllViews (); }
		public string CurrentTabTag { get => current < 0 ? null : tabs [current].Tag; set => CurrentTab = tabs.FindIndex (t => t.Tag == value); }
		public View CurrentView { get; private set; }
		public int CurrentTab
		{
			get => current;
			set {
				if (value < 0 || value >= tabs.Count || value == current) return;
				current = value;
				var spec = tabs [value];
				View content = spec.View;
				if (spec.Intent != null) {
					if (manager == null) throw new InvalidOperationException ("Did you forget to call 'public void setup(LocalActivityManager activityGroup)'?");
					content = manager.StartActivity (spec.Tag, spec.Intent).DecorView;
				}
				var box = TabContentView;
				if (box == this) { if (CurrentView != null) RemoveView (CurrentView); }
				else box.RemoveAllViews ();
				if (content != null) box.AddView (content);
				CurrentView = content;
				TabChanged?.Invoke (this, new TabChangeEventArgs (spec.Tag));
			}
		}

		public class TabSpec : Java.Lang.Object
		{
			readonly TabHost host;
			internal TabSpec (TabHost host, string tag) { this.host = host; Tag = tag; }
			public string Tag { get; }
			public string Label { get; private set; }
			internal Intent Intent;
			internal View View;
			public TabSpec SetIndicator (string label) { Label = label; return this; }
			public TabSpec SetIndicator (string label, Drawable icon) { Label = label; return this; }
			public TabSpec SetIndicator (View view) { return this; }
			public TabSpec SetContent (Intent intent) { Intent = intent; return this; }
			public TabSpec SetContent (int viewId) { View = host.FindViewById (viewId); return this; }
		}
		public class TabChangeEventArgs : EventArgs { public TabChangeEventArgs (string tabId) { TabId = tabId; } public string TabId { get; } }
	}

	public class DatePicker : FrameLayout
	{
		public DatePicker (Context context) : base (context) { }
		public int Year { get; private set; }
		public int Month { get; private set; }
		public int DayOfMonth { get; private set; }
		public void UpdateDate (int year, int month, int dayOfMonth) { Year = year; Month = month; DayOfMonth = dayOfMonth; }
	}

	/// A toast is recorded for the screen when shown.
	public class Toast : Java.Lang.Object
	{
		public Toast (Context context) { }
		public string Text { get; private set; }
		public ToastLength Duration { get; set; }
		public View View { get; set; }
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (context) { Text = text, Duration = duration };
		public static Toast MakeText (Context context, int resId, ToastLength duration) => MakeText (context, context.GetString (resId), duration);
		public void SetText (string s) => Text = s;
		public void SetGravity (GravityFlags gravity, int xOffset, int yOffset) { }
		public void Show () { lock (Host.Toasts) Host.Toasts.Add (Text ?? (View as TextView)?.Text ?? View?.Find<TextView> ()?.Text); }
		public void Cancel () { }
	}

	public class PopupWindow : Java.Lang.Object
	{
		public PopupWindow (View contentView, int width, int height) { ContentView = contentView; }
		public PopupWindow (View contentView, int width, int height, bool focusable) : this (contentView, width, height) { }
		public View ContentView { get; set; }
		public bool IsShowing { get; private set; }
		public bool Focusable { get; set; }
		public bool OutsideTouchable { get; set; }
		public void SetBackgroundDrawable (Drawable d) { }
		public void ShowAsDropDown (View anchor) => IsShowing = true;
		public void ShowAsDropDown (View anchor, int x, int y) => IsShowing = true;
		public void ShowAtLocation (View parent, GravityFlags gravity, int x, int y) => IsShowing = true;
		public void Dismiss () => IsShowing = false;
	}
}
