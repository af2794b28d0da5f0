// Stand-in for Android.App (Mono.Android): Activity with its lifecycle, tab hosting, Application, Service, dialogs, fragments,
// notifications, pending intents and the system managers the app asks for.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	public partial class Activity
	{
		Window window;
		bool created, started, resumed, destroyed;
		Dictionary<int, Dialog> managedDialogs;
		internal Activity ResultTo;
		internal int RequestCode = -1;
		internal Result ResultCode = Result.Canceled;
		internal Intent ResultData;
		string title;

		public virtual Intent Intent { get; set; }
		public bool IsFinishing { get; internal set; }
		public bool IsDestroyed => destroyed;
		/// True between OnResume and OnPause.
		public bool IsResumed => resumed;
		public Activity Parent { get; internal set; }
		public bool IsChild => Parent != null;
		public Application Application => Host.App;
		public Window Window => window ??= new Window (this);
		public virtual LayoutInflater LayoutInflater => new LayoutInflater (this);
		public virtual MenuInflater MenuInflater => new MenuInflater ();
		public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager (this);
		FragmentManager fragmentManager;
		public IWindowManager WindowManager => new WindowManagerImpl ();
		public View CurrentFocus => Window.DecorView.FindFocus ();
		public string Title { get => title; set { title = value; } }
		public void SetTitle (int resId) => Title = GetString (resId);
		public virtual string LocalClassName => GetType ().Name;
		public virtual ComponentName ComponentName => new ComponentName (this, GetType ());
		/// The activity that gets the keys and the menu: this one, or the current tab's when it hosts tabs.
		internal virtual Activity KeyTarget => this;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnPostCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPostResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnRestoreInstanceState (Bundle savedInstanceState) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		protected virtual void OnUserLeaveHint () { }
		public virtual void OnWindowFocusChanged (bool hasFocus) { }
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }
		public virtual void OnLowMemory () { }

		internal void PerformCreate (Bundle b) { created = true; title ??= GetType ().GetCustomAttributes (typeof (ActivityAttribute), false).OfType<ActivityAttribute> ().FirstOrDefault ()?.Label; OnCreate (b); if (!IsFinishing) { started = true; OnStart (); OnPostCreate (b); } }
		internal virtual void PerformResume () { if (resumed || IsFinishing || !created) return; if (!started) { started = true; OnRestart (); OnStart (); } resumed = true; OnResume (); OnPostResume (); }
		internal virtual void PerformPause () { if (!resumed) return; resumed = false; OnPause (); }
		internal virtual void PerformStop () { if (!started) return; started = false; OnSaveInstanceState (new Bundle ()); OnStop (); }
		internal virtual void PerformDestroy () { if (destroyed || !created) return; destroyed = true; foreach (var d in Host.Dialogs.Where (d => d.Context == this).ToList ()) d.Dismiss (); OnDestroy (); }
		internal void BringUp () => PerformResume ();
		internal void DeliverNewIntent (Intent intent) => OnNewIntent (intent);
		internal void DeliverResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);

		// ---- starting and finishing ----
		public override void StartActivity (Intent intent) => Host.Launch (this, intent, -1);
		public virtual void StartActivityForResult (Intent intent, int requestCode) => Host.Launch (this, intent, requestCode);
		public void StartActivityForResult (Type type, int requestCode) => StartActivityForResult (new Intent (this, type), requestCode);
		public void SetResult (Result resultCode) { ResultCode = resultCode; }
		public void SetResult (Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }
		public virtual void Finish ()
		{
			if (Parent != null) { Parent.Finish (); return; }
			if (IsFinishing) return;
			IsFinishing = true;
			Host.Finish (this);
		}
		public bool MoveTaskToBack (bool nonRoot) => false;
		public virtual void OnBackPressed () => Finish ();
		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back) { OnBackPressed (); return true; }
			return false;
		}
		public virtual bool OnKeyUp (Keycode keyCode, KeyEvent e) => false;
		public virtual bool DispatchKeyEvent (KeyEvent e) => e.Action == KeyEventActions.Down ? OnKeyDown (e.KeyCode, e) : OnKeyUp (e.KeyCode, e);
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		public virtual bool DispatchTouchEvent (MotionEvent e) => OnTouchEvent (e);

		/// Posted to the UI thread's queue, or run at once on the UI thread.
		public void RunOnUiThread (Action action)
		{
			if (Looper.MainLooper.IsCurrentThread) action (); else Looper.MainLooper.Enqueue (action);
		}
		public void RunOnUiThread (Java.Lang.IRunnable action) => RunOnUiThread (action.Run);

		// ---- window and views ----
		public bool RequestWindowFeature (WindowFeatures feature) => Window.RequestFeature (feature);
		public virtual void SetContentView (int layoutResID) => Window.SetContentView (layoutResID);
		public virtual void SetContentView (View view) => Window.SetContentView (view);
		public virtual void SetContentView (View view, ViewGroup.LayoutParams p) => Window.SetContentView (view);
		public virtual void AddContentView (View view, ViewGroup.LayoutParams p) { view.LayoutParameters = p; Window.ContentParent.AddView (view); }
		public virtual View FindViewById (int id) => Window.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;
		public void SetTheme (int resid) { }
		public void SetRequestedOrientation (Android.Content.PM.ScreenOrientation o) { }
		public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }
		public virtual void OnAttachedToWindow () { }

		// ---- menus ----
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnPrepareOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual bool OnMenuItemSelected (int featureId, IMenuItem item) => OnOptionsItemSelected (item);
		public virtual void InvalidateOptionsMenu () { }
		public void OpenOptionsMenu () => Host.ShowMenu ();

		// ---- managed dialogs ----
		protected virtual Dialog OnCreateDialog (int id) => null;
		protected virtual Dialog OnCreateDialog (int id, Bundle args) => OnCreateDialog (id);
		protected virtual void OnPrepareDialog (int id, Dialog dialog) { }
		public void ShowDialog (int id)
		{
			managedDialogs ??= new Dictionary<int, Dialog> ();
			if (!managedDialogs.TryGetValue (id, out var d)) {
				d = OnCreateDialog (id, null);
				if (d == null) throw new ArgumentException ("no dialog with id " + id);
				managedDialogs [id] = d;
			}
			OnPrepareDialog (id, d);
			d.Show ();
		}
		public void DismissDialog (int id) { if (managedDialogs != null && managedDialogs.TryGetValue (id, out var d)) d.Dismiss (); }
		public void RemoveDialog (int id) { if (managedDialogs != null && managedDialogs.Remove (id, out var d)) d.Dismiss (); }
	}

	/// An activity that embeds others (the tabs' activities): it passes its lifecycle on to the current one.
	public class ActivityGroup : Activity
	{
		LocalActivityManager manager;
		public LocalActivityManager LocalActivityManager => manager ??= new LocalActivityManager (this, true);
		public Activity CurrentActivity => LocalActivityManager.CurrentActivity;
		internal override Activity KeyTarget => CurrentActivity?.KeyTarget ?? this;
		internal override void PerformResume () { base.PerformResume (); if (IsResumed) CurrentActivity?.PerformResume (); }
		internal override void PerformPause () { CurrentActivity?.PerformPause (); base.PerformPause (); }
		internal override void PerformStop () { LocalActivityManager.ForEach (a => a.PerformStop ()); base.PerformStop (); }
		internal override void PerformDestroy () { LocalActivityManager.ForEach (a => a.PerformDestroy ()); base.PerformDestroy (); }
	}

	public class TabActivity : ActivityGroup
	{
		TabHost host;
		/// The TabHost of the content view (android:id/tabhost); one is made when the layout has none.
		public TabHost TabHost
		{
			get {
				if (host != null) return host;
				host = Window.DecorView.Find<TabHost> () ?? new TabHost (this);
				if (host.Parent == null) SetContentView (host);
				host.Setup (LocalActivityManager);
				return host;
			}
		}
		public TabWidget TabWidget => TabHost.TabWidget;
		public void SetDefaultTab (int index) { }
		public void SetDefaultTab (string tag) { }
	}

	/// Creates the embedded activities of an ActivityGroup; each keeps its own window, whose decor view the host shows.
	public class LocalActivityManager : Java.Lang.Object
	{
		readonly Activity parent;
		readonly Dictionary<string, Activity> started = new Dictionary<string, Activity> ();
		public LocalActivityManager (Activity parent, bool singleMode) { this.parent = parent; }
		public Activity CurrentActivity { get; private set; }
		internal void ForEach (Action<Activity> a) { foreach (var x in started.Values.ToList ()) a (x); }
		public void DispatchCreate (Bundle state) { }
		public void DispatchResume () => CurrentActivity?.PerformResume ();
		public void DispatchPause (bool finishing) => CurrentActivity?.PerformPause ();
		public Activity GetActivity (string id) => started.TryGetValue (id, out var a) ? a : null;

		public Window StartActivity (string id, Intent intent)
		{
			CurrentActivity?.PerformPause ();
			if (!started.TryGetValue (id, out var a)) {
				a = (Activity) Activator.CreateInstance (intent.Component.Type);
				a.Intent = intent;
				a.Parent = parent;
				started [id] = a;
				CurrentActivity = a;
				a.PerformCreate (null);
			}
			CurrentActivity = a;
			if (parent.IsResumed) a.PerformResume ();
			return a.Window;
		}
	}

	public partial class Application
	{
		internal static string PackageNameValue = "com.welbelix.app";
		/// The running application (set by Host.StartApplication).
		public static Application Current => Host.App;
		public static Context Context => Host.App;
		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }
		public virtual void OnLowMemory () { }
	}

	public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }
	[Flags] public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

	public abstract partial class Service
	{
		internal int StartId;
		public Application Application => Host.App;
		public virtual void OnCreate () { }
		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public virtual void OnStart (Intent intent, int startId) { }
		public abstract IBinder OnBind (Intent intent);
		public virtual void OnDestroy () { }
		public void StopSelf () => Host.StopService (new Intent (this, GetType ()));
		public void StopSelf (int startId) => StopSelf ();
		public void StartForeground (int id, Notification notification) { }
		public void StopForeground (bool removeNotification) { }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public string Name { get; set; }
		public bool NoHistory { get; set; }
		public bool Exported { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
		public string TaskAffinity { get; set; }
		public bool ExcludeFromRecents { get; set; }
		public bool AlwaysRetainTaskState { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; }
		public string Process { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly)]
	public sealed class ApplicationAttribute : Attribute
	{
		public bool Debuggable { get; set; }
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool AllowBackup { get; set; }
		public string Name { get; set; }
	}

	// ---- dialogs ----
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		Window window;
		bool created;
		public Dialog (Context context) { Context = context; }
		public Dialog (Context context, int theme) : this (context) { }
		protected Dialog (Context context, bool cancelable, EventHandler cancelHandler) : this (context) { Cancelable = cancelable; if (cancelHandler != null) CancelEvent += cancelHandler; }

		public Context Context { get; }
		public Window Window => window ??= new Window (Context);
		public bool IsShowing => Host.Dialogs.Contains (this);
		/// What the back key does: cancel (true) or nothing.
		public bool Cancelable { get; private set; } = true;
		public string TitleText { get; protected set; }
		public Activity OwnerActivity { get; set; }
		public event EventHandler DismissEvent;
		public event EventHandler CancelEvent;
		public event EventHandler ShowEvent;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnStop () { }
		public void Create () { if (!created) { created = true; OnCreate (null); } }
		public virtual void Show ()
		{
			Create ();
			if (IsShowing) return;
			Host.Dialogs.Add (this);
			OnStart ();
			ShowEvent?.Invoke (this, EventArgs.Empty);
		}
		public virtual void Dismiss ()
		{
			if (!Host.Dialogs.Remove (this)) return;
			OnStop ();
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}
		public void Hide () => Host.Dialogs.Remove (this);
		public virtual void Cancel () { CancelEvent?.Invoke (this, EventArgs.Empty); Dismiss (); }
		public virtual void OnBackPressed () { if (Cancelable) Cancel (); }
		public void SetCancelable (bool flag) => Cancelable = flag;
		public void SetCanceledOnTouchOutside (bool cancel) { }
		public virtual void SetTitle (string title) => TitleText = title;
		public void SetTitle (int titleId) => SetTitle (Context.GetString (titleId));
		public bool RequestWindowFeature (int featureId) => Window.RequestFeature ((WindowFeatures) featureId);
		public void SetContentView (int layoutResID) => Window.SetContentView (layoutResID);
		public void SetContentView (View view) => Window.SetContentView (view);
		public void SetContentView (View view, ViewGroup.LayoutParams p) => Window.SetContentView (view);
		public View FindViewById (int id) => Window.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;
		public LayoutInflater LayoutInflater => new LayoutInflater (Context);
		public void SetOnDismissListener (IDialogInterfaceOnDismissListener l) => DismissEvent += (s, e) => l.OnDismiss (this);
		public void SetOnCancelListener (IDialogInterfaceOnCancelListener l) => CancelEvent += (s, e) => l.OnCancel (this);

		/// The lines a screen shows for this dialog besides its view tree (message, items, buttons).
		public virtual IEnumerable<string> Lines () => Enumerable.Empty<string> ();
		/// What the user picks by its text (a button or an item); false when the dialog has no such choice.
		public virtual bool Press (string text) => false;
	}

	public interface IDialogInterfaceOnDismissListener : Android.Runtime.IJavaObject { void OnDismiss (IDialogInterface dialog); }
	public interface IDialogInterfaceOnCancelListener : Android.Runtime.IJavaObject { void OnCancel (IDialogInterface dialog); }

	public class AlertDialog : Dialog
	{
		internal string message;
		internal string [] items;
		internal bool [] checkedItems;
		internal int checkedItem = -1;
		internal EventHandler<DialogClickEventArgs> itemHandler;
		internal EventHandler<DialogMultiChoiceClickEventArgs> multiHandler;
		internal readonly List<(int which, string text, EventHandler<DialogClickEventArgs> handler)> buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)> ();
		internal View view;

		protected AlertDialog (Context context) : base (context) { }
		protected AlertDialog (Context context, int theme) : base (context) { }
		public void SetMessage (string message) => this.message = message;
		public void SetView (View view) { this.view = view; Window.SetContentView (view); }
		public void SetIcon (int resId) { }
		public void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler) => AddButton (whichButton, text, handler);
		public void SetButton (string text, EventHandler<DialogClickEventArgs> handler) => AddButton (DialogInterface.ButtonPositive, text, handler);
		public void SetButton2 (string text, EventHandler<DialogClickEventArgs> handler) => AddButton (DialogInterface.ButtonNegative, text, handler);
		internal void AddButton (int which, string text, EventHandler<DialogClickEventArgs> handler) { buttons.RemoveAll (b => b.which == which); buttons.Add ((which, text, handler)); }
		public ListView ListView => null;
		public Button GetButton (int whichButton) => null;

		public override IEnumerable<string> Lines ()
		{
			if (message != null) yield return message;
			if (items != null)
				for (int i = 0; i < items.Length; i++)
					yield return (checkedItems != null ? (checkedItems [i] ? "[x] " : "[ ] ") : checkedItem >= 0 ? (checkedItem == i ? "(o) " : "( ) ") : "- ") + items [i];
			if (buttons.Count > 0) yield return string.Join ("  ", buttons.OrderBy (b => -b.which).Select (b => "[" + b.text + "]"));
		}

		public override bool Press (string text)
		{
			int i = items == null ? -1 : Array.IndexOf (items, text);
			if (i >= 0) {
				if (checkedItems != null) {
					checkedItems [i] = !checkedItems [i];
					multiHandler?.Invoke (this, new DialogMultiChoiceClickEventArgs (i, checkedItems [i]));
					return true;
				}
				checkedItem = checkedItem >= 0 ? i : -1;
				itemHandler?.Invoke (this, new DialogClickEventArgs (i));
				if (checkedItem < 0) Dismiss ();
				return true;
			}
			foreach (var b in buttons)
				if (b.text == text) {
					b.handler?.Invoke (this, new DialogClickEventArgs (b.which));
					Dismiss ();
					return true;
				}
			return false;
		}

		public class Builder : Java.Lang.Object
		{
			readonly Context context;
			readonly AlertDialog d;
			public Builder (Context context) { this.context = context; d = new AlertDialog (context); }
			public Builder (Context context, int theme) : this (context) { }
			public Context Context => context;
			string S (int id) => context.GetString (id);
			public Builder SetTitle (string title) { d.SetTitle (title); return this; }
			public Builder SetTitle (int id) => SetTitle (S (id));
			public Builder SetMessage (string message) { d.message = message; return this; }
			public Builder SetMessage (int id) => SetMessage (S (id));
			public Builder SetIcon (int id) => this;
			public Builder SetIcon (Android.Graphics.Drawables.Drawable icon) => this;
			public Builder SetCancelable (bool cancelable) { d.SetCancelable (cancelable); return this; }
			public Builder SetView (View view) { d.SetView (view); return this; }
			public Builder SetCustomTitle (View view) => this;
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> h) { d.AddButton (DialogInterface.ButtonPositive, text, h); return this; }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> h) { d.AddButton (DialogInterface.ButtonNegative, text, h); return this; }
			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> h) { d.AddButton (DialogInterface.ButtonNeutral, text, h); return this; }
			public Builder SetPositiveButton (int id, EventHandler<DialogClickEventArgs> h) => SetPositiveButton (S (id), h);
			public Builder SetNegativeButton (int id, EventHandler<DialogClickEventArgs> h) => SetNegativeButton (S (id), h);
			public Builder SetNeutralButton (int id, EventHandler<DialogClickEventArgs> h) => SetNeutralButton (S (id), h);
			public Builder SetItems (string [] items, EventHandler<DialogClickEventArgs> h) { d.items = items; d.itemHandler = h; return this; }
			public Builder SetItems (int id, EventHandler<DialogClickEventArgs> h) => SetItems (context.Resources.GetStringArray (id), h);
			public Builder SetSingleChoiceItems (string [] items, int checkedItem, EventHandler<DialogClickEventArgs> h) { d.items = items; d.checkedItem = Math.Max (0, checkedItem); d.itemHandler = h; return this; }
			public Builder SetMultiChoiceItems (string [] items, bool [] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> h) { d.items = items; d.checkedItems = checkedItems ?? new bool [items.Length]; d.multiHandler = h; return this; }
			public Builder SetOnCancelListener (IDialogInterfaceOnCancelListener l) { d.SetOnCancelListener (l); return this; }
			public AlertDialog Create () => d;
			public AlertDialog Show () { d.Show (); return d; }
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context) { }
		public ProgressDialog (Context context, int theme) : base (context) { }
		public bool Indeterminate { get; set; }
		public int Max { get; set; } = 100;
		public int Progress { get; set; }
		public ProgressDialogStyle ProgressStyle { get; set; }
		public void SetProgressStyle (ProgressDialogStyle style) => ProgressStyle = style;
		public static ProgressDialog Show (Context context, string title, string message) => Show (context, title, message, false, false);
		public static ProgressDialog Show (Context context, string title, string message, bool indeterminate) => Show (context, title, message, indeterminate, false);
		public static ProgressDialog Show (Context context, string title, string message, bool indeterminate, bool cancelable)
		{
			var d = new ProgressDialog (context) { Indeterminate = indeterminate };
			d.SetTitle (title);
			d.SetMessage (message);
			d.SetCancelable (cancelable);
			d.Show ();
			return d;
		}
	}

	public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

	public class DatePickerDialog : AlertDialog
	{
		readonly EventHandler<DateSetEventArgs> callBack;
		DateTime date;
		public DatePickerDialog (Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base (context)
		{
			this.callBack = callBack;
			UpdateDate (year, monthOfYear, dayOfMonth);
			AddButton (DialogInterface.ButtonPositive, "确定", (s, e) => callBack?.Invoke (this, new DateSetEventArgs (date.Year, date.Month - 1, date.Day)));
			AddButton (DialogInterface.ButtonNegative, "取消", null);
		}
		public DatePicker DatePicker => null;
		public void UpdateDate (int year, int monthOfYear, int dayOfMonth) { date = new DateTime (year, 1, 1).AddMonths (monthOfYear).AddDays (dayOfMonth - 1); message = date.ToString ("yyyy-MM-dd"); }
		/// A date typed as yyyy-MM-dd sets the picker; the buttons set or cancel.
		public override bool Press (string text)
		{
			if (DateTime.TryParseExact (text, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out var d)) { UpdateDate (d.Year, d.Month - 1, d.Day); return true; }
			return base.Press (text);
		}

		public class DateSetEventArgs : EventArgs
		{
			public DateSetEventArgs (int year, int monthOfYear, int dayOfMonth) { Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth; }
			public int Year { get; }
			public int MonthOfYear { get; }
			public int DayOfMonth { get; }
			public DateTime Date => new DateTime (Year, MonthOfYear + 1, DayOfMonth);
		}
	}

	// ---- fragments ----
	public class Fragment : Java.Lang.Object
	{
		public Activity Activity { get; internal set; }
		public string Tag { get; internal set; }
		public Bundle Arguments { get; set; }
		public FragmentManager FragmentManager => Activity?.FragmentManager;
		public bool IsAdded => Activity != null;
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnDestroy () { }
		public void StartActivity (Intent intent) => Activity.StartActivity (intent);
		public void StartActivityForResult (Intent intent, int requestCode) => Activity.StartActivityForResult (intent, requestCode);
		internal virtual void Attach () { OnCreate (null); }
		internal virtual void Detach () { OnDestroy (); }
	}

	public class DialogFragment : Fragment
	{
		public Dialog Dialog { get; private set; }
		public bool Cancelable { get; set; } = true;
		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) => new Dialog (Activity);
		public virtual void Show (FragmentTransaction transaction, string tag) { transaction.Add (this, tag); transaction.Commit (); }
		public virtual void Show (FragmentManager manager, string tag) => Show (manager.BeginTransaction (), tag);
		public virtual void Dismiss () { if (Activity != null) Activity.FragmentManager.BeginTransaction ().Remove (this).Commit (); }
		public void SetStyle (int style, int theme) { }
		internal override void Attach ()
		{
			base.Attach ();
			Dialog = OnCreateDialog (null);
			var v = OnCreateView (new LayoutInflater (Activity), null, null);
			if (v != null) Dialog.SetContentView (v);
			Dialog.SetCancelable (Cancelable);
			Dialog.DismissEvent += (s, e) => { if (Activity != null) Dismiss (); };
			Dialog.Show ();
		}
		internal override void Detach () { var d = Dialog; Dialog = null; d?.Dismiss (); base.Detach (); }
	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly Activity activity;
		internal readonly List<Fragment> Fragments = new List<Fragment> ();
		internal FragmentManager (Activity activity) { this.activity = activity; }
		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);
		public Fragment FindFragmentByTag (string tag) => Fragments.LastOrDefault (f => f.Tag == tag);
		public void PopBackStack () { }
		internal void Add (Fragment f, string tag) { f.Activity = activity; f.Tag = tag; Fragments.Add (f); f.Attach (); }
		internal void Remove (Fragment f) { if (!Fragments.Remove (f)) return; f.Detach (); f.Activity = null; }
	}

	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<Action> ops = new List<Action> ();
		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }
		public FragmentTransaction Add (Fragment f, string tag) { ops.Add (() => manager.Add (f, tag)); return this; }
		public FragmentTransaction Remove (Fragment f) { ops.Add (() => manager.Remove (f)); return this; }
		public FragmentTransaction AddToBackStack (string name) => this;
		public int Commit () { var o = ops.ToList (); Host.Post (() => o.ForEach (a => a ())); return 0; }
	}

	// ---- notifications ----
	[Flags] public enum NotificationDefaults { All = -1, Sound = 1, Vibrate = 2, Lights = 4 }
	[Flags] public enum NotificationFlags { AutoCancel = 16, OngoingEvent = 2, ShowLights = 1 }
	[Flags] public enum PendingIntentFlags { OneShot = 1073741824, NoCreate = 536870912, CancelCurrent = 268435456, UpdateCurrent = 134217728 }

	public class Notification : Java.Lang.Object
	{
		public Notification () { }
		public Notification (int icon, string tickerText) { Icon = icon; TickerText = tickerText; }
		public Notification (int icon, string tickerText, long when) : this (icon, tickerText) { }
		public int Icon { get; set; }
		public string TickerText { get; set; }
		public string ContentTitle { get; set; }
		public string ContentText { get; set; }
		public PendingIntent ContentIntent { get; set; }
		public NotificationDefaults Defaults { get; set; }
		public NotificationFlags Flags { get; set; }
		public void SetLatestEventInfo (Context context, string title, string text, PendingIntent intent) { ContentTitle = title; ContentText = text; ContentIntent = intent; }
		public override string ToString () => ContentTitle + ": " + ContentText;
	}

	public class NotificationManager : Java.Lang.Object
	{
		public void Notify (int id, Notification notification) { lock (Host.Notifications) Host.Notifications [id] = notification; }
		public void Notify (string tag, int id, Notification notification) => Notify (id, notification);
		public void Cancel (int id) { lock (Host.Notifications) Host.Notifications.Remove (id); }
		public void CancelAll () { lock (Host.Notifications) Host.Notifications.Clear (); }
	}

	public sealed partial class PendingIntent
	{
		internal PendingIntent (Context context, Intent [] intents, bool service) { Context = context; Intents = intents; IsService = service; }
		public Context Context { get; }
		/// The intents it starts, the last one on top (a task stack builder's parent stack comes first).
		public Intent [] Intents { get; }
		internal bool IsService;
		public Intent Intent => Intents.LastOrDefault ();
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, new [] { intent }, false);
		public static PendingIntent GetActivities (Context context, int requestCode, Intent [] intents, PendingIntentFlags flags) => new PendingIntent (context, intents, false);
		public static PendingIntent GetService (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, new [] { intent }, true);
		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, new [] { intent }, true);
		/// Does what the system does with it: starts the service, or the activity on top.
		public void Send ()
		{
			if (IsService) { foreach (var i in Intents) Context.StartService (i); return; }
			var top = Intents.LastOrDefault ();
			if (top != null) Host.Launch (Context, top, -1);
		}
		public void Cancel () { }
	}

	public class AlarmManager : Java.Lang.Object
	{
		public const int RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3;
		public const long IntervalFifteenMinutes = 900000, IntervalHalfHour = 1800000, IntervalHour = 3600000, IntervalDay = 86400000;
		readonly Dictionary<PendingIntent, System.Threading.Timer> alarms = new Dictionary<PendingIntent, System.Threading.Timer> ();
		/// An alarm fires its pending intent on the UI thread when its time comes (Java milliseconds since 1970).
		public void Set (AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, -1, operation);
		public void SetRepeating (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, intervalMillis, operation);
		public void SetInexactRepeating (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, intervalMillis, operation);
		public void Cancel (PendingIntent operation) { lock (alarms) if (alarms.Remove (operation, out var t)) t.Dispose (); }
		void Schedule (AlarmType type, long at, long interval, PendingIntent op)
		{
			Cancel (op);
			long now = type == AlarmType.Rtc || type == AlarmType.RtcWakeup ? DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () : System.Environment.TickCount64;
			var t = new System.Threading.Timer (_ => Host.Post (op.Send), null, Math.Max (0, at - now), interval > 0 ? interval : System.Threading.Timeout.Infinite);
			lock (alarms) alarms [op] = t;
		}
	}

	public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }

	public enum Importance { Foreground = 100, Visible = 200, Service = 300, Background = 400, Empty = 500 }

	public class ActivityManager : Java.Lang.Object
	{
		/// This app's process: in the foreground while one of its activities is resumed.
		public IList<RunningAppProcessInfo> RunningAppProcesses => new List<RunningAppProcessInfo> {
			new RunningAppProcessInfo { ProcessName = Application.PackageNameValue, Importance = Host.Top?.KeyTarget?.IsResumed == true || Host.Top?.IsResumed == true ? Importance.Foreground : Importance.Background }
		};

		public class RunningAppProcessInfo : Java.Lang.Object
		{
			public string ProcessName { get; set; }
			public Importance Importance { get; set; }
			public int Pid { get; set; } = System.Environment.ProcessId;
		}
	}
}
