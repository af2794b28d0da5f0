// Stand-in for Android.Views (Mono.Android): View and ViewGroup as a plain view tree (id, visibility, tag, click and touch
// events, padding and layout parameters), the window with its custom title, menus, key and motion events, input methods.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
	public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }
	public enum WindowFeatures { OptionsPanel = 0, NoTitle = 1, Progress = 2, LeftIcon = 3, RightIcon = 4, IndeterminateProgress = 5, ContextMenu = 6, CustomTitle = 7 }
	[Flags] public enum SoftInput { StateUnspecified = 0, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, AdjustResize = 16, AdjustPan = 32 }
	[Flags] public enum WindowManagerFlags { Fullscreen = 1024, KeepScreenOn = 128, ForceNotFullscreen = 2048 }
	[Flags] public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17, FillParent = 119 }
	public enum MenuAppendFlags { None = 0 }
	public enum ShowAsAction { Never = 0, IfRoom = 1, Always = 2, WithText = 4 }
	public static class MenuGroup { public const int None = 0; }
	public static class MenuCategory { public const int None = 0; }

	public partial class View
	{
		public View (Context context) { Context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyle) : this (context) { }

		public Context Context { get; private set; }
		public virtual int Id { get; set; } = -1;
		public virtual ViewStates Visibility { get; set; }
		public virtual Java.Lang.Object Tag { get; set; }
		readonly Dictionary<int, Java.Lang.Object> tags = new Dictionary<int, Java.Lang.Object> ();
		public Java.Lang.Object GetTag (int key) => tags.TryGetValue (key, out var v) ? v : null;
		public void SetTag (int key, Java.Lang.Object tag) => tags [key] = tag;
		public virtual bool Enabled { get; set; } = true;
		public bool Clickable { get; set; }
		public bool LongClickable { get; set; }
		public bool Focusable { get; set; } = true;
		public bool FocusableInTouchMode { get; set; }
		public virtual bool Selected { get; set; }
		public virtual bool Pressed { get; set; }
		public bool IsFocused { get; private set; }
		public bool HasFocus => IsFocused;
		public IViewParent Parent { get; internal set; }
		public View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public Drawable Background { get; set; }
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }
		public int Width { get; internal set; }
		public int Height { get; internal set; }
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public float Alpha { get; set; } = 1;
		public float TranslationX { get; set; }
		public float TranslationY { get; set; }
		public int ScrollX { get; set; }
		public int ScrollY { get; set; }
		public IBinder WindowToken => Parent == null && !(this is ViewGroup) ? null : new Binder ();
		public Animation Animation { get; private set; }
		public Android.Content.Res.Resources Resources => Context.Resources;
		public bool IsShown { get { View v = this; while (v != null) { if (v.Visibility != ViewStates.Visible) return false; v = v.Parent as View; } return true; } }

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<KeyEventArgs> KeyPress;
		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public void SetOnClickListener (IOnClickListener l) { Click += (s, e) => l.OnClick (this); }
		public void SetOnLongClickListener (IOnLongClickListener l) { LongClick += (s, e) => e.Handled = l.OnLongClick (this); }
		public void SetOnTouchListener (IOnTouchListener l) { Touch += (s, e) => e.Handled = l.OnTouch (this, e.Event); }

		/// A tap: raises Click (and a CheckBox toggles, ...) when the view is enabled.
		public virtual bool PerformClick ()
		{
			if (!Enabled) return false;
			OnClickAction ();
			if (Click == null) return false;
			Click (this, EventArgs.Empty);
			return true;
		}
		internal virtual void OnClickAction () { }

		/// A finger's tap: down and up go to the touch handlers first; a tap they do not consume is a click.
		public bool Tap ()
		{
			if (!Enabled) return false;
			bool down = DispatchTouchEvent (new MotionEvent (MotionEventActions.Down, Width / 2f, Height / 2f));
			bool up = DispatchTouchEvent (new MotionEvent (MotionEventActions.Up, Width / 2f, Height / 2f));
			return Touch != null && down && up || PerformClick ();
		}

		/// A finger held on the view for holdMillis (the UI thread runs meanwhile): the long click, or the click when that is not handled.
		public bool LongTap (int holdMillis = 1500)
		{
			if (!Enabled) return false;
			bool down = DispatchTouchEvent (new MotionEvent (MotionEventActions.Down, Width / 2f, Height / 2f));
			for (var end = DateTime.UtcNow.AddMilliseconds (holdMillis); DateTime.UtcNow < end; System.Threading.Thread.Sleep (20)) Looper.RunPending ();
			bool handled = PerformLongClick ();
			bool up = DispatchTouchEvent (new MotionEvent (MotionEventActions.Up, Width / 2f, Height / 2f));
			return handled || Touch != null && down && up || PerformClick ();
		}

		/// A finger dragged down by dy pixels from the top (a pull on a list), in steps.
		public void Drag (float dy)
		{
			DispatchTouchEvent (new MotionEvent (MotionEventActions.Down, 0, 0));
			for (int i = 1; i <= 10; i++) DispatchTouchEvent (new MotionEvent (MotionEventActions.Move, 0, dy * i / 10));
			DispatchTouchEvent (new MotionEvent (MotionEventActions.Up, 0, dy));
		}
		public virtual bool PerformLongClick ()
		{
			if (!Enabled || LongClick == null) return false;
			var e = new LongClickEventArgs (true);
			LongClick (this, e);
			return e.Handled;
		}
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (Touch != null) { var a = new TouchEventArgs (true, e); Touch (this, a); if (a.Handled) return true; }
			return OnTouchEvent (e);
		}
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		/// A key typed into this view: KeyPress handlers first, then OnKeyDown.
		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			if (KeyPress != null) { var a = new KeyEventArgs (true, e.KeyCode, e); KeyPress (this, a); if (a.Handled) return true; }
			return e.Action == KeyEventActions.Down ? OnKeyDown (e.KeyCode, e) : OnKeyUp (e.KeyCode, e);
		}
		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e) => false;
		public virtual bool OnKeyUp (Keycode keyCode, KeyEvent e) => false;

		public bool RequestFocus ()
		{
			var root = RootView;
			foreach (var v in root.Walk ()) if (v != this && v.IsFocused) { v.IsFocused = false; v.FocusChange?.Invoke (v, new FocusChangeEventArgs (false)); }
			if (!IsFocused) { IsFocused = true; FocusChange?.Invoke (this, new FocusChangeEventArgs (true)); }
			return true;
		}
		public void ClearFocus () { if (IsFocused) { IsFocused = false; FocusChange?.Invoke (this, new FocusChangeEventArgs (false)); } }
		public View FindFocus () => Walk ().FirstOrDefault (v => v.IsFocused);

		public View FindViewById (int id) => id == -1 ? null : Walk ().FirstOrDefault (v => v.Id == id);
		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;
		public View FindViewWithTag (Java.Lang.Object tag) => Walk ().FirstOrDefault (v => Equals (v.Tag, tag) || v.Tag?.ToString () == tag?.ToString ());
		/// This view and every view under it (list rows included).
		public IEnumerable<View> Walk ()
		{
			yield return this;
			if (this is ViewGroup g)
				foreach (var c in g.Children.ToList ())
					foreach (var v in c.Walk ()) yield return v;
		}
		internal T Find<T> () where T : View => Walk ().OfType<T> ().FirstOrDefault ();

		public void SetPadding (int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
		public void SetBackgroundResource (int resid) => Background = Drawable.FromResource (resid);
		public void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
		public void SetBackgroundDrawable (Drawable d) => Background = d;
		public void SetMinimumWidth (int w) { }
		public void SetMinimumHeight (int h) { }
		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			MeasuredWidth = MeasureSpec.GetSize (widthMeasureSpec);
			MeasuredHeight = MeasureSpec.GetSize (heightMeasureSpec);
			OnMeasure (widthMeasureSpec, heightMeasureSpec);
		}
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) { }
		protected void SetMeasuredDimension (int w, int h) { MeasuredWidth = w; MeasuredHeight = h; }
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }
		protected virtual void OnDraw (Canvas canvas) { }
		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }
		protected virtual void OnFinishInflate () { }
		internal void FinishInflate () => OnFinishInflate ();
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }
		protected virtual void OnAnimationStart () { }
		protected virtual void OnAnimationEnd () { }
		public void Invalidate () { }
		public void PostInvalidate () { }
		public void RequestLayout () { }
		public void ForceLayout () { }
		public void BringToFront () { }
		public bool Post (Action action) { Looper.MainLooper.Enqueue (action); return true; }
		public bool PostDelayed (Action action, long delayMillis) { Looper.MainLooper.Enqueue (action, delayMillis); return true; }
		public void StartAnimation (Animation animation) { Animation = animation; animation.Run (this); }
		public void ClearAnimation () => Animation = null;
		public void SetAnimation (Animation animation) => Animation = animation;
		public void GetLocationOnScreen (int [] location) { location [0] = Left; location [1] = Top; }
		public void GetLocationInWindow (int [] location) { location [0] = Left; location [1] = Top; }
		public void SetWillNotDraw (bool willNotDraw) { }
		public void SetLayerType (int layerType, Paint paint) { }
		public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver ();

		public static class MeasureSpec
		{
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int) mode;
			public static int GetSize (int spec) => spec & 0x3fffffff;
			public static MeasureSpecMode GetMode (int spec) => (MeasureSpecMode) (spec & unchecked ((int) 0xc0000000));
		}

		public interface IOnClickListener : IJavaObject { void OnClick (View v); }
		public interface IOnLongClickListener : IJavaObject { bool OnLongClick (View v); }
		public interface IOnTouchListener : IJavaObject { bool OnTouch (View v, MotionEvent e); }
		public interface IOnKeyListener : IJavaObject { bool OnKey (View v, Keycode keyCode, KeyEvent e); }

		public class LongClickEventArgs : EventArgs { public LongClickEventArgs (bool handled) { Handled = handled; } public bool Handled { get; set; } }
		public class TouchEventArgs : EventArgs { public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; } public bool Handled { get; set; } public MotionEvent Event { get; } }
		public class KeyEventArgs : EventArgs { public KeyEventArgs (bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; } public bool Handled { get; set; } public Keycode KeyCode { get; } public KeyEvent Event { get; } }
		public class FocusChangeEventArgs : EventArgs { public FocusChangeEventArgs (bool hasFocus) { HasFocus = hasFocus; } public bool HasFocus { get; } }
	}


	public interface IViewParent : IJavaObject { }

	public class ViewTreeObserver : Java.Lang.Object
	{
		public event EventHandler GlobalLayout;
		public event EventHandler<PreDrawEventArgs> PreDraw;
		public bool IsAlive => true;
		public class PreDrawEventArgs : EventArgs { public bool Handled { get; set; } = true; }
	}

	public partial class ViewGroup : View, IViewParent, IViewManager
	{
		readonly List<View> children = new List<View> ();
		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ViewGroup (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// The child views (a list's are its rows, made by its adapter).
		public virtual IList<View> Children => children;
		public int ChildCount => Children.Count;
		public View GetChildAt (int index) => index >= 0 && index < Children.Count ? Children [index] : null;
		public int IndexOfChild (View child) => Children.IndexOf (child);
		public virtual void AddView (View child) => AddView (child, -1);
		public virtual void AddView (View child, int index)
		{
			if (child.Parent is ViewGroup old) old.RemoveView (child);
			if (index < 0 || index > children.Count) children.Add (child); else children.Insert (index, child);
			child.Parent = this;
		}
		public virtual void AddView (View child, ViewGroup.LayoutParams p) { child.LayoutParameters = p; AddView (child); }
		public virtual void AddView (View child, int index, ViewGroup.LayoutParams p) { child.LayoutParameters = p; AddView (child, index); }
		public void AddView (View child, int width, int height) => AddView (child, new LayoutParams (width, height));
		public virtual void RemoveView (View view) { if (children.Remove (view)) view.Parent = null; }
		public void RemoveViewAt (int index) => RemoveView (children [index]);
		public virtual void RemoveAllViews () { foreach (var c in children) c.Parent = null; children.Clear (); }
		public void RemoveAllViewsInLayout () => RemoveAllViews ();
		public void UpdateViewLayout (View view, ViewGroup.LayoutParams p) => view.LayoutParameters = p;
		public bool ClipChildren { get; set; }
		public void SetClipChildren (bool clip) { }
		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;
		public static int GetChildMeasureSpec (int spec, int padding, int childDimension)
			=> childDimension >= 0 ? MeasureSpec.MakeMeasureSpec (childDimension, MeasureSpecMode.Exactly) : MeasureSpec.MakeMeasureSpec (Math.Max (0, MeasureSpec.GetSize (spec) - padding), MeasureSpecMode.Unspecified);
		protected void MeasureChildren (int w, int h) { foreach (var c in Children) c.Measure (w, h); }

		public class LayoutParams : Java.Lang.Object
		{
			public const int FillParent = -1, MatchParent = -1, WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public LayoutParams (Context c, IAttributeSet attrs) : this (MatchParent, WrapContent) { }
			public LayoutParams (LayoutParams source) : this (source.Width, source.Height) { }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public MarginLayoutParams (LayoutParams source) : base (source) { }
			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }
			public void SetMargins (int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
		}
	}

	public interface IViewManager : IJavaObject
	{
		void AddView (View view, ViewGroup.LayoutParams p);
		void RemoveView (View view);
	}

	public interface IWindowManager : IViewManager
	{
		Display DefaultDisplay { get; }
	}

	sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay => new Display ();
		public void AddView (View view, ViewGroup.LayoutParams p) { }
		public void RemoveView (View view) { }
	}

	public class Display : Java.Lang.Object
	{
		public int Width => 480;
		public int Height => 800;
		public void GetMetrics (DisplayMetrics outMetrics) { }
		public void GetSize (Point outSize) { outSize.X = Width; outSize.Y = Height; }
	}

	public partial class ContextThemeWrapper
	{
		public ContextThemeWrapper (Context context, int themeResId) { }
	}

	/// The window of an activity or dialog: a decor view with the title bar (a custom title when set) above the content.
	public class Window : Java.Lang.Object
	{
		readonly Context context;
		readonly HashSet<WindowFeatures> features = new HashSet<WindowFeatures> ();
		internal Window (Context context)
		{
			this.context = context;
			var decor = new Android.Widget.LinearLayout (context) { Orientation = Android.Widget.Orientation.Vertical };
			TitleContainer = new Android.Widget.FrameLayout (context);
			ContentParent = new Android.Widget.FrameLayout (context) { Id = Host.AndroidId ("content") };
			decor.AddView (TitleContainer);
			decor.AddView (ContentParent);
			DecorView = decor;
		}
		public Context Context => context;
		public IWindowManager WindowManager => new WindowManagerImpl ();
		public View DecorView { get; }
		/// Holds the custom title view (SetFeatureInt(CustomTitle, layout)); empty otherwise.
		public ViewGroup TitleContainer { get; }
		public ViewGroup ContentParent { get; }
		/// The content view set by SetContentView.
		public View ContentView => ContentParent.ChildCount > 0 ? ContentParent.GetChildAt (0) : null;
		public SoftInput SoftInputMode { get; private set; }
		public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams ();
		public View CurrentFocus => DecorView.FindFocus ();
		public bool HasFeature (WindowFeatures f) => features.Contains (f);

		public bool RequestFeature (WindowFeatures featureId) { features.Add (featureId); return true; }
		public void SetFeatureInt (WindowFeatures featureId, int value)
		{
			if (featureId != WindowFeatures.CustomTitle) return;
			TitleContainer.RemoveAllViews ();
			new LayoutInflater (context).Inflate (value, TitleContainer, true);
		}
		public void SetContentView (int layoutResID)
		{
			ContentParent.RemoveAllViews ();
			new LayoutInflater (context).Inflate (layoutResID, ContentParent, true);
		}
		public void SetContentView (View view) { ContentParent.RemoveAllViews (); ContentParent.AddView (view); }
		public View FindViewById (int id) => DecorView.FindViewById (id);
		public void SetSoftInputMode (SoftInput mode) => SoftInputMode = mode;
		public void AddFlags (WindowManagerFlags flags) { }
		public void ClearFlags (WindowManagerFlags flags) { }
		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) { }
		public void SetBackgroundDrawable (Drawable d) { }
		public void SetBackgroundDrawableResource (int resid) { }
		public void SetLayout (int width, int height) { }
		public void SetGravity (GravityFlags gravity) { }
		public void SetWindowAnimations (int resId) { }
	}

	public class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent) { }
		public float Alpha { get; set; } = 1;
		public float DimAmount { get; set; }
		public GravityFlags Gravity { get; set; }
		public int X { get; set; }
		public int Y { get; set; }
	}

	// ---- menus ----
	public interface IMenu : IJavaObject
	{
		IMenuItem Add (string title);
		IMenuItem Add (int titleRes);
		IMenuItem Add (int groupId, int itemId, int order, string title);
		IMenuItem Add (int groupId, int itemId, int order, int titleRes);
		IMenuItem FindItem (int id);
		IMenuItem GetItem (int index);
		void RemoveItem (int id);
		void Clear ();
		int Size ();
		bool HasVisibleItems { get; }
	}

	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		int GroupId { get; }
		int Order { get; }
		bool IsVisible { get; }
		bool IsEnabled { get; }
		IMenuItem SetIcon (int iconRes);
		IMenuItem SetIcon (Drawable icon);
		IMenuItem SetVisible (bool visible);
		IMenuItem SetEnabled (bool enabled);
		IMenuItem SetTitle (string title);
		IMenuItem SetShowAsActionFlags (ShowAsAction actionEnum);
		void SetShowAsAction (ShowAsAction actionEnum);
	}

	/// The options menu the activity fills; Items keeps them in order for the screen.
	public class Menu : Java.Lang.Object, IMenu
	{
		public const int First = 1, None = 0, CategoryContainer = 65536, CategorySystem = 131072, CategorySecondary = 196608, CategoryAlternative = 262144;
		public readonly List<MenuItem> Items = new List<MenuItem> ();
		public IMenuItem Add (string title) => Add (0, 0, 0, title);
		public IMenuItem Add (int titleRes) => Add (0, 0, 0, titleRes);
		public IMenuItem Add (int groupId, int itemId, int order, int titleRes) => Add (groupId, itemId, order, Host.App?.GetString (titleRes));
		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var i = new MenuItem { ItemId = itemId, GroupId = groupId, Order = order, Title = title };
			Items.Add (i);
			return i;
		}
		public IMenuItem FindItem (int id) => Items.FirstOrDefault (i => i.ItemId == id);
		public IMenuItem GetItem (int index) => Items [index];
		public void RemoveItem (int id) => Items.RemoveAll (i => i.ItemId == id);
		public void Clear () => Items.Clear ();
		public int Size () => Items.Count (i => i.IsVisible);
		public bool HasVisibleItems => Size () > 0;
	}

	public class MenuItem : Java.Lang.Object, IMenuItem
	{
		public int ItemId { get; internal set; }
		public int GroupId { get; internal set; }
		public int Order { get; internal set; }
		public string Title { get; internal set; }
		public bool IsVisible { get; private set; } = true;
		public bool IsEnabled { get; private set; } = true;
		public IMenuItem SetIcon (int iconRes) => this;
		public IMenuItem SetIcon (Drawable icon) => this;
		public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
		public IMenuItem SetEnabled (bool enabled) { IsEnabled = enabled; return this; }
		public IMenuItem SetTitle (string title) { Title = title; return this; }
		public IMenuItem SetShowAsActionFlags (ShowAsAction actionEnum) => this;
		public void SetShowAsAction (ShowAsAction actionEnum) { }
	}

	public class MenuInflater : Java.Lang.Object
	{
		public void Inflate (int menuRes, IMenu menu) { }
	}

	// ---- input events ----
	public enum Keycode { Unknown = 0, Home = 3, Back = 4, Call = 5, Num0 = 7, Dpad = 19, Enter = 66, Del = 67, Menu = 82, Search = 84, VolumeUp = 24, VolumeDown = 25 }
	public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, Mask = 255 }

	public class KeyEvent : Java.Lang.Object
	{
		public KeyEvent (KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
		public int RepeatCount => 0;
		public long EventTime => System.Environment.TickCount64;
	}

	public class MotionEvent : Java.Lang.Object
	{
		float x, y;
		public MotionEvent (MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) => new MotionEvent (action, x, y);
		public MotionEventActions Action { get; }
		public MotionEventActions ActionMasked => Action;
		public float GetX () => x;
		public float GetY () => y;
		public float RawX => x;
		public float RawY => y;
		public float GetRawX () => x;
		public float GetRawY () => y;
		public int PointerCount => 1;
		public long EventTime => System.Environment.TickCount64;
		public void Recycle () { }
	}

	public class GestureDetector : Java.Lang.Object
	{
		public GestureDetector (IOnGestureListener listener) { }
		public GestureDetector (Context context, IOnGestureListener listener) { }
		public bool OnTouchEvent (MotionEvent e) => false;
		public interface IOnGestureListener : IJavaObject
		{
			bool OnDown (MotionEvent e);
			bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
			void OnLongPress (MotionEvent e);
			bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
			void OnShowPress (MotionEvent e);
			bool OnSingleTapUp (MotionEvent e);
		}
		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
		{
			public virtual bool OnDown (MotionEvent e) => false;
			public virtual bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
			public virtual void OnLongPress (MotionEvent e) { }
			public virtual bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;
			public virtual void OnShowPress (MotionEvent e) { }
			public virtual bool OnSingleTapUp (MotionEvent e) => false;
		}
	}
}

namespace Android.Views.InputMethods
{
	[Flags] public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }
	[Flags] public enum ShowFlags { Implicit = 1, Forced = 2 }
	[Flags] public enum ShowSoftInputFlags { None = 0, Implicit = 1, Forced = 2 }
	public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }

	/// The soft keyboard: the device types straight into views, so this only remembers whether it is shown.
	public class InputMethodManager : Java.Lang.Object
	{
		public bool IsActive => Shown;
		public static bool Shown { get; private set; }
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) { Shown = false; return true; }
		public bool HideSoftInputFromWindow (IBinder windowToken, int flags) => HideSoftInputFromWindow (windowToken, (HideSoftInputFlags) flags);
		public void ShowSoftInputFromInputMethod (IBinder token, ShowFlags flags) => Shown = true;
		public bool ShowSoftInput (View view, ShowFlags flags) { Shown = true; return true; }
		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags) => Shown = !Shown;
	}
}

namespace Android.Views.Animations
{
	public enum Dimension { Absolute = 0, RelativeToSelf = 1, RelativeToParent = 2 }

	public interface IInterpolator : IJavaObject { }
	public class LinearInterpolator : Java.Lang.Object, IInterpolator { public LinearInterpolator () { } public LinearInterpolator (Context c, IAttributeSet a) { } }
	public class AccelerateInterpolator : Java.Lang.Object, IInterpolator { }
	public class DecelerateInterpolator : Java.Lang.Object, IInterpolator { }

	/// Animations take no time here: a started one ends at once (its end event is posted to the UI thread).
	public class Animation : Java.Lang.Object
	{
		public IInterpolator Interpolator { get; set; }
		public long Duration { get; set; }
		public bool FillAfter { get; set; }
		public bool FillBefore { get; set; }
		public int RepeatCount { get; set; }
		public RepeatMode RepeatMode { get; set; }
		public long StartOffset { get; set; }
		public event EventHandler<AnimationStartEventArgs> AnimationStart;
		public event EventHandler<AnimationEndEventArgs> AnimationEnd;
		public event EventHandler<AnimationRepeatEventArgs> AnimationRepeat;
		public void SetAnimationListener (IAnimationListener l) { AnimationStart += (s, e) => l.OnAnimationStart (this); AnimationEnd += (s, e) => l.OnAnimationEnd (this); }
		public void Cancel () { }
		public void Reset () { }
		internal void Run (View v)
		{
			AnimationStart?.Invoke (this, new AnimationStartEventArgs (this));
			if (RepeatCount == -1) return;
			Looper.MainLooper.Enqueue (() => AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this)));
		}
		public interface IAnimationListener : IJavaObject
		{
			void OnAnimationEnd (Animation animation);
			void OnAnimationRepeat (Animation animation);
			void OnAnimationStart (Animation animation);
		}
		public class AnimationStartEventArgs : EventArgs { public AnimationStartEventArgs (Animation a) { Animation = a; } public Animation Animation { get; } }
		public class AnimationEndEventArgs : EventArgs { public AnimationEndEventArgs (Animation a) { Animation = a; } public Animation Animation { get; } }
		public class AnimationRepeatEventArgs : EventArgs { public AnimationRepeatEventArgs (Animation a) { Animation = a; } public Animation Animation { get; } }
	}

	public enum RepeatMode { Restart = 1, Reverse = 2 }
	public class RotateAnimation : Animation
	{
		public RotateAnimation (float fromDegrees, float toDegrees) { }
		public RotateAnimation (float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) { }
	}
	public class TranslateAnimation : Animation
	{
		public TranslateAnimation (float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
		public TranslateAnimation (Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue) { }
	}
	public class AlphaAnimation : Animation { public AlphaAnimation (float fromAlpha, float toAlpha) { } }
	public class ScaleAnimation : Animation
	{
		public ScaleAnimation (float fromX, float toX, float fromY, float toY) { }
		public ScaleAnimation (float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) { }
	}
	public class AnimationSet : Animation
	{
		public AnimationSet (bool shareInterpolator) { }
		public void AddAnimation (Animation a) { }
	}
	public static class AnimationUtils
	{
		public static Animation LoadAnimation (Context context, int id) => new Animation ();
	}
}
