// Stand-in for Android.Views (Mono.Android): View and ViewGroup as a plain view tree (id, visibility, tag, click, touch and key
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
	public enum WindowFeatures { NoTitle = 1, IndeterminateProgress = 5, CustomTitle = 7 }
	[Flags] public enum GravityFlags { Center = 17, Bottom = 80 }
	public static class MenuGroup { public const int None = 0; }

	public partial class View
	{
		public View (Context context) { Context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) { }

		public Context Context { get; }
		public virtual int Id { get; set; } = -1;
		public virtual ViewStates Visibility { get; set; }
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public bool Selected { get; set; }
		public bool Activated { get; set; }
		public bool Pressed { get; set; }
		public bool IsFocused { get; private set; }
		public IViewParent Parent { get; internal set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		/// <summary>
		/// Always 0 here, as there is no layout pass; on Android these give the size from the last
		/// layout.
		/// </summary>
		public int Width => 0;
		public int Height => 0;
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		/// Each call gives a token of this view's window (the keyboard needs one).
		public IBinder WindowToken => new Binder ();
		/// <summary>
		/// A view with no parent counts as shown here; on Android a view not attached to a window
		/// is not shown.
		/// </summary>
		public bool IsShown { get { View v = this; while (v != null) { if (v.Visibility != ViewStates.Visible) return false; v = v.Parent as View; } return true; } }

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<KeyEventArgs> KeyPress;

		/// Raises Click (a check box toggles first) when the view is enabled.
		public bool PerformClick ()
		{
			if (!Enabled) return false;
			OnClickAction ();
			if (Click == null) return false;
			Click (this, EventArgs.Empty);
			return true;
		}
		internal virtual void OnClickAction () { }
		public bool PerformLongClick ()
		{
			if (!Enabled || LongClick == null) return false;
			var e = new LongClickEventArgs (true);
			LongClick (this, e);
			return e.Handled;
		}

		/// A finger's tap: down and up go to the touch handlers first; a tap they do not consume is a click.
		public bool Tap ()
		{
			if (!Enabled) return false;
			bool down = DispatchTouchEvent (new MotionEvent (MotionEventActions.Down, 0));
			bool up = DispatchTouchEvent (new MotionEvent (MotionEventActions.Up, 0));
			return Touch != null && down && up || PerformClick ();
		}

		/// A finger held on the view for holdMillis (the UI thread runs meanwhile): the long click, or the click when that is not handled.
		public bool LongTap (int holdMillis = 1500)
		{
			if (!Enabled) return false;
			bool down = DispatchTouchEvent (new MotionEvent (MotionEventActions.Down, 0));
			for (var end = DateTime.UtcNow.AddMilliseconds (holdMillis); DateTime.UtcNow < end; System.Threading.Thread.Sleep (20)) Looper.RunPending ();
			bool handled = PerformLongClick ();
			bool up = DispatchTouchEvent (new MotionEvent (MotionEventActions.Up, 0));
			return handled || Touch != null && down && up || PerformClick ();
		}

		/// A finger dragged down by dy pixels (a pull on a list), in steps.
		public void Drag (float dy)
		{
			DispatchTouchEvent (new MotionEvent (MotionEventActions.Down, 0));
			for (int i = 1; i <= 10; i++) DispatchTouchEvent (new MotionEvent (MotionEventActions.Move, dy * i / 10));
			DispatchTouchEvent (new MotionEvent (MotionEventActions.Up, dy));
		}

		public bool DispatchTouchEvent (MotionEvent e)
		{
			// Events never reach child views here, unlike Android's ViewGroup, which hands them to
			// the child under the finger; only this view's Touch handlers and OnTouchEvent see
			// them.
			if (Touch != null) { var a = new TouchEventArgs (true, e); Touch (this, a); if (a.Handled) return true; }
			return OnTouchEvent (e);
		}
		/// <summary>
		/// Always false: a clickable Android view performs its click on the up event, but here
		/// clicks come only from PerformClick, Tap and LongTap.
		/// </summary>
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		/// A key typed into this view: KeyPress handlers first, then OnKeyDown.
		public bool DispatchKeyEvent (KeyEvent e)
		{
			if (KeyPress != null) { var a = new KeyEventArgs (true, e.KeyCode, e); KeyPress (this, a); if (a.Handled) return true; }
			return e.Action == KeyEventActions.Down && OnKeyDown (e.KeyCode, e);
		}
		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e) => false;

		/// <summary>
		/// Always succeeds, even for a hidden or unfocusable view, where Android returns false;
		/// focus is first cleared from every view under the root.
		/// </summary>
		public bool RequestFocus ()
		{
			View root = this;
			while (root.Parent is View p) root = p;
			foreach (var v in root.Walk ()) v.IsFocused = false;
			IsFocused = true;
			return true;
		}
		public View FindFocus () => Walk ().FirstOrDefault (v => v.IsFocused);

		public View FindViewById (int id) => id == -1 ? null : Walk ().FirstOrDefault (v => v.Id == id);
		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;
		/// This view and every view under it (list rows included).
		public IEnumerable<View> Walk ()
		{
			yield return this;
			if (this is ViewGroup g)
				foreach (var c in g.Children.ToList ())
					foreach (var v in c.Walk ()) yield return v;
		}
		internal T Find<T> () where T : View => Walk ().OfType<T> ().FirstOrDefault ();

		public void SetPadding (int left, int top, int right, int bottom) { }
		public void SetBackgroundResource (int resid) { }
		public void SetBackgroundColor (Color color) { }
		public void SetMinimumWidth (int w) { }
		public void SetMinimumHeight (int h) { }
		/// <summary>
		/// The measured size is the specs' size whatever their mode, set before OnMeasure runs and
		/// not changeable by it; on Android only OnMeasure sets it.
		/// </summary>
		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			MeasuredWidth = MeasureSpec.GetSize (widthMeasureSpec);
			MeasuredHeight = MeasureSpec.GetSize (heightMeasureSpec);
			OnMeasure (widthMeasureSpec, heightMeasureSpec);
		}
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) { }
		protected virtual void OnAnimationEnd () { }
		public void Invalidate () { }
		public void StartAnimation (Animation animation) => animation.Start ();
		public void ClearAnimation () { }

		public static class MeasureSpec
		{
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int) mode;
			public static int GetSize (int spec) => spec & 0x3fffffff;
		}

		public class LongClickEventArgs : EventArgs { public LongClickEventArgs (bool handled) { Handled = handled; } public bool Handled { get; set; } }
		public class TouchEventArgs : EventArgs { public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; } public bool Handled { get; set; } public MotionEvent Event { get; } }
		public class KeyEventArgs : EventArgs { public KeyEventArgs (bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; } public bool Handled { get; set; } public Keycode KeyCode { get; } public KeyEvent Event { get; } }
	}

	public interface IViewParent : IJavaObject { }

	public partial class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();
		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// The child views (a list's are its rows, made by its adapter).
		public virtual IList<View> Children => children;
		public int ChildCount => Children.Count;
		public View GetChildAt (int index) => index >= 0 && index < Children.Count ? Children [index] : null;
		public virtual void AddView (View child)
		{
			// A child that already has a parent is moved here; Android throws
			// IllegalStateException until the caller removes it from that parent.
			if (child.Parent is ViewGroup old) old.RemoveView (child);
			children.Add (child);
			child.Parent = this;
		}
		public void AddView (View child, ViewGroup.LayoutParams p) { child.LayoutParameters = p; AddView (child); }
		public void RemoveView (View view) { if (children.Remove (view)) view.Parent = null; }
		public void RemoveAllViews () { foreach (var c in children) c.Parent = null; children.Clear (); }
		/// <summary>
		/// Ignores the parent's mode: a fixed size gives Exactly, MatchParent or WrapContent give
		/// Unspecified with the parent's size less padding (size 480, padding 20 gives 460);
		/// Android derives the mode from the parent's.
		/// </summary>
		public static int GetChildMeasureSpec (int spec, int padding, int childDimension)
			=> childDimension >= 0 ? MeasureSpec.MakeMeasureSpec (childDimension, MeasureSpecMode.Exactly) : MeasureSpec.MakeMeasureSpec (Math.Max (0, MeasureSpec.GetSize (spec) - padding), MeasureSpecMode.Unspecified);

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1, WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			/// <summary>
			/// A null source gives MatchParent by WrapContent here, where Android throws.
			/// </summary>
			public LayoutParams (LayoutParams source) : this (source?.Width ?? MatchParent, source?.Height ?? WrapContent) { }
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

	public interface IWindowManager : IJavaObject { Display DefaultDisplay { get; } }

	sealed class WindowManager : Java.Lang.Object, IWindowManager { public Display DefaultDisplay { get; } = new Display (); }

	/// A screen 480 pixels wide.
	public class Display : Java.Lang.Object { public int Width => 480; }

	/// The window of an activity or dialog: a decor view with the title bar (a custom title when set) above the content.
	public class Window : Java.Lang.Object
	{
		readonly Context context;
		internal Window (Context context)
		{
			this.context = context;
			var decor = new Android.Widget.LinearLayout (context);
			TitleContainer = new Android.Widget.FrameLayout (context);
			ContentParent = new Android.Widget.FrameLayout (context) { Id = Android.Resource.Id.Content };
			decor.AddView (TitleContainer);
			decor.AddView (ContentParent);
			DecorView = decor;
		}
		public IWindowManager WindowManager { get; } = new WindowManager ();
		public View DecorView { get; }
		/// Holds the custom title view (SetFeatureInt(CustomTitle, layout)); empty otherwise.
		internal ViewGroup TitleContainer { get; }
		internal ViewGroup ContentParent { get; }

		public bool RequestFeature (WindowFeatures featureId) => true;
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
	}

	// ---- menus ----
	public interface IMenu : IJavaObject
	{
		IMenuItem Add (int groupId, int itemId, int order, string title);
		int Size ();
	}

	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		IMenuItem SetIcon (int iconRes);
	}

	/// The options menu the activity fills; Items keeps them in order for the screen.
	public class Menu : Java.Lang.Object, IMenu
	{
		public const int First = 1;
		public readonly List<MenuItem> Items = new List<MenuItem> ();
		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			// Items keep the order of the Add calls and groupId and order are dropped; Android
			// sorts items by their order.
			var i = new MenuItem { ItemId = itemId, Title = title };
			Items.Add (i);
			return i;
		}
		public int Size () => Items.Count;
	}

	public class MenuItem : Java.Lang.Object, IMenuItem
	{
		public int ItemId { get; internal set; }
		public string Title { get; internal set; }
		public bool IsVisible => true;
		public IMenuItem SetIcon (int iconRes) => this;
	}

	// ---- input events ----
	public enum Keycode { Back = 4, Enter = 66 }
	public enum KeyEventActions { Down = 0, Up = 1 }
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

	public class KeyEvent : Java.Lang.Object
	{
		public KeyEvent (KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
	}

	public class MotionEvent : Java.Lang.Object
	{
		readonly float y;
		public MotionEvent (MotionEventActions action, float y) { Action = action; this.y = y; }
		public MotionEventActions Action { get; }
		public float GetY () => y;
	}

	public class GestureDetector : Java.Lang.Object { }
}

namespace Android.Views.InputMethods
{
	[Flags] public enum HideSoftInputFlags { None = 0 }
	[Flags] public enum ShowSoftInputFlags { None = 0, Implicit = 1 }

	/// The soft keyboard: the device types straight into views, so this only remembers whether it is shown.
	public class InputMethodManager : Java.Lang.Object
	{
		public static bool Shown { get; private set; }
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) { Shown = false; return true; }
		public bool HideSoftInputFromWindow (IBinder windowToken, int flags) => HideSoftInputFromWindow (windowToken, (HideSoftInputFlags) flags);
		public void ToggleSoftInputFromWindow (IBinder windowToken, ShowSoftInputFlags showFlags, HideSoftInputFlags hideFlags) => Shown = !Shown;
	}
}

namespace Android.Views.Animations
{
	public enum Dimension { RelativeToSelf = 1 }

	public interface IInterpolator : IJavaObject { }
	public class LinearInterpolator : Java.Lang.Object, IInterpolator { }

	/// Animations show nothing here: the screen is text.
	public class Animation : Java.Lang.Object
	{
		public IInterpolator Interpolator { get; set; }
		public long Duration { get; set; }
		public bool FillAfter { get; set; }
		internal void Start () { }
	}

	public class RotateAnimation : Animation
	{
		public RotateAnimation (float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) { }
	}
}
