// Stand-in for Android.App (Mono.Android): Activity with its lifecycle, tab hosting, Application, Service, dialogs, fragments,
// notifications, pending intents and the activity manager.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1 }

	public partial class Activity
	{
		Window window;
		bool created, started, resumed, destroyed;
		Dictionary<int, Dialog> managedDialogs;
		FragmentManager fragmentManager;
		internal Activity ResultTo;
		internal int RequestCode = -1;
		internal Result ResultCode = Result.Canceled;
		internal Intent ResultData;

		public virtual Intent Intent { get; set; }
		public bool IsFinishing { get; internal set; }
		public bool IsDestroyed => destroyed;
		/// True between OnResume and OnPause.
		public bool IsResumed => resumed;
		public Activity Parent { get; internal set; }
		public Window Window => window ??= new Window (this);
		public LayoutInflater LayoutInflater => new LayoutInflater (this);
		public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager (this);
		public View CurrentFocus => Window.DecorView.FindFocus ();
		/// The title: the [Activity] label until the activity sets one.
		public string Title { get; set; }
		/// The activity that gets the keys and the menu: this one, or the current tab's when it hosts tabs.
		internal virtual Activity KeyTarget => this;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		internal void PerformCreate ()
		{
			created = true;
			Title ??= GetType ().GetCustomAttributes (typeof (ActivityAttribute), false).OfType<ActivityAttribute> ().FirstOrDefault ()?.Label;
			// Always passes a null bundle, so saved state is never restored. Real Android hands a
			// re-created activity the bundle that its OnSaveInstanceState filled.
			OnCreate (null);
			if (!IsFinishing) { started = true; OnStart (); }
		}
		internal virtual void PerformResume () { if (resumed || IsFinishing || !created) return; if (!started) { started = true; OnStart (); } resumed = true; OnResume (); }
		internal virtual void PerformPause () { if (!resumed) return; resumed = false; OnPause (); }
		/// <summary>
		/// The Bundle given to OnSaveInstanceState is dropped after the call. This stub also calls
		/// it for a finishing activity, whereas real Android skips the call when the activity is
		/// finishing and keeps the bundle for re-creation.
		/// </summary>
		internal virtual void PerformStop () { if (!started) return; started = false; OnSaveInstanceState (new Bundle ()); OnStop (); }
		internal virtual void PerformDestroy () { if (destroyed || !created) return; destroyed = true; foreach (var d in Host.Dialogs.Where (d => d.Context == this).ToList ()) d.Dismiss (); OnDestroy (); }
		internal void DeliverResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);

		// ---- starting and finishing ----
		public override void StartActivity (Intent intent) => Host.Launch (this, intent, -1);
		public void StartActivityForResult (Intent intent, int requestCode) => Host.Launch (this, intent, requestCode);
		public void SetResult (Result resultCode) { ResultCode = resultCode; }
		public void SetResult (Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }
		/// Closes it (an embedded tab closes its host); the one below comes back.
		public void Finish ()
		{
			if (Parent != null) { Parent.Finish (); return; }
			if (IsFinishing) return;
			IsFinishing = true;
			Host.Finish (this);
		}
		public virtual void OnBackPressed () => Finish ();
		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back) { OnBackPressed (); return true; }
			return false;
		}

		/// Posted to the UI thread's queue, or run at once on the UI thread.
		public void RunOnUiThread (Action action)
		{
			if (Looper.MainLooper.IsCurrentThread) action (); else Looper.MainLooper.Enqueue (action);
		}

		// ---- window and views ----
		public bool RequestWindowFeature (WindowFeatures feature) => Window.RequestFeature (feature);
		public void SetContentView (int layoutResID) => Window.SetContentView (layoutResID);
		public void SetContentView (View view) => Window.SetContentView (view);
		public void AddContentView (View view, ViewGroup.LayoutParams p) { view.LayoutParameters = p; Window.ContentParent.AddView (view); }
		public View FindViewById (int id) => Window.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;

		// ---- menus ----
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnMenuItemSelected (int featureId, IMenuItem item) => false;
		public void OpenOptionsMenu () => Host.ShowMenu ();

		// ---- managed dialogs ----
		protected virtual Dialog OnCreateDialog (int id) => null;
		public void ShowDialog (int id)
		{
			managedDialogs ??= new Dictionary<int, Dialog> ();
			if (!managedDialogs.TryGetValue (id, out var d))
				managedDialogs [id] = d = OnCreateDialog (id) ?? throw new ArgumentException ("no dialog with id " + id);
			d.Show ();
		}
	}

	/// An activity that embeds others (the tabs' activities): it passes its lifecycle on to the current one.
	public class ActivityGroup : Activity
	{
		LocalActivityManager manager;
		internal LocalActivityManager LocalActivityManager => manager ??= new LocalActivityManager (this);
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
		/// The TabHost of the content view (android:id/tabhost).
		public TabHost TabHost
		{
			get {
				if (host != null) return host;
				host = FindViewById<TabHost> (Android.Resource.Id.Tabhost) ?? throw new InvalidOperationException ("Your content must have a TabHost whose id attribute is 'android.R.id.tabhost'");
				host.Setup (LocalActivityManager);
				return host;
			}
		}
	}

	/// Creates the embedded activities of an ActivityGroup; each keeps its own window, whose decor view the host shows.
	class LocalActivityManager
	{
		readonly Activity parent;
		readonly Dictionary<string, Activity> started = new Dictionary<string, Activity> ();
		public LocalActivityManager (Activity parent) { this.parent = parent; }
		public Activity CurrentActivity { get; private set; }
		public void ForEach (Action<Activity> a) { foreach (var x in started.Values.ToList ()) a (x); }

		public Window StartActivity (string id, Intent intent)
		{
			CurrentActivity?.PerformPause ();
			if (!started.TryGetValue (id, out var a)) {
				a = (Activity) Activator.CreateInstance (intent.Component.Type);
				a.Intent = intent;
				a.Parent = parent;
				started [id] = a;
				CurrentActivity = a;
				a.PerformCreate ();
			}
			CurrentActivity = a;
			if (parent.IsResumed) a.PerformResume ();
			return a.Window;
		}
	}

	public partial class Application
	{
		internal const string PackageNameValue = "com.welbelix.app";
		/// The running application (set by Host.StartApplication).
		public static Application Current => Host.App;
		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }
	}

	public enum StartCommandResult { Sticky = 1 }
	[Flags] public enum StartCommandFlags { Redelivery = 1 }

	public abstract partial class Service
	{
		internal int StartId;
		public virtual void OnCreate () { }
		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public abstract IBinder OnBind (Intent intent);
		public virtual void OnDestroy () { }
		public void StopSelf () => Host.StopService (new Intent (this, GetType ()));
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute { public bool Debuggable { get; set; } }

	// ---- dialogs ----
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		Window window;
		public Dialog (Context context) { Context = context; }

		public Context Context { get; }
		public Window Window => window ??= new Window (Context);
		public bool IsShowing => Host.Dialogs.Contains (this);
		/// Whether the back key cancels it.
		public bool Cancelable { get; private set; } = true;
		public string TitleText { get; private set; }
		public event EventHandler DismissEvent;

		public void Show () { if (!IsShowing) Host.Dialogs.Add (this); }
		public void Dismiss () { if (Host.Dialogs.Remove (this)) DismissEvent?.Invoke (this, EventArgs.Empty); }
		public void Hide () => Host.Dialogs.Remove (this);
		public void Cancel () => Dismiss ();
		public void SetCancelable (bool flag) => Cancelable = flag;
		public void SetTitle (string title) => TitleText = title;
		/// <summary>
		/// Always returns true and ignores the feature. Real Android passes the request on to the
		/// dialog's window and returns that window's answer.
		/// </summary>
		public bool RequestWindowFeature (int featureId) => true;
		public void SetContentView (View view) => Window.SetContentView (view);
		public View FindViewById (int id) => Window.FindViewById (id);

		/// The lines a screen shows for this dialog besides its view tree (message, items, buttons).
		public virtual IEnumerable<string> Lines () => Enumerable.Empty<string> ();
		/// What the user picks by its text (a button or an item); false when the dialog has no such choice.
		public virtual bool Press (string text) => false;
	}

	public class AlertDialog : Dialog
	{
		internal string message;
		internal string [] items;
		internal bool [] checkedItems;
		internal EventHandler<DialogClickEventArgs> itemHandler;
		internal EventHandler<DialogMultiChoiceClickEventArgs> multiHandler;
		internal readonly List<(int which, string text, EventHandler<DialogClickEventArgs> handler)> buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)> ();

		protected AlertDialog (Context context) : base (context) { }
		public void SetMessage (string message) => this.message = message;
		internal void AddButton (int which, string text, EventHandler<DialogClickEventArgs> handler) { buttons.RemoveAll (b => b.which == which); buttons.Add ((which, text, handler)); }

		public override IEnumerable<string> Lines ()
		{
			if (message != null) yield return message;
			for (int i = 0; i < (items?.Length ?? 0); i++)
				yield return (checkedItems == null ? "- " : checkedItems [i] ? "[x] " : "[ ] ") + items [i];
			if (buttons.Count > 0) yield return string.Join ("  ", buttons.OrderBy (b => -b.which).Select (b => "[" + b.text + "]"));
		}

		/// An item runs its handler (a multi-choice one toggles and stays open); a button runs its handler, then the dialog closes.
		public override bool Press (string text)
		{
			int i = items == null ? -1 : Array.IndexOf (items, text);
			if (i >= 0 && checkedItems != null) {
				checkedItems [i] = !checkedItems [i];
				multiHandler?.Invoke (this, new DialogMultiChoiceClickEventArgs (i, checkedItems [i]));
				return true;
			}
			if (i >= 0) {
				itemHandler?.Invoke (this, new DialogClickEventArgs (i));
				Dismiss ();
				return true;
			}
			foreach (var b in buttons.Where (b => b.text == text).Take (1)) {
				b.handler?.Invoke (this, new DialogClickEventArgs (b.which));
				Dismiss ();
				return true;
			}
			return false;
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog d;
			public Builder (Context context) { d = new AlertDialog (context); }
			public Builder SetTitle (string title) { d.SetTitle (title); return this; }
			public Builder SetMessage (string message) { d.message = message; return this; }
			/// <summary>
			/// The icon id is ignored. The real builder shows that icon beside the title.
			/// </summary>
			public Builder SetIcon (int id) => this;
			public Builder SetCancelable (bool cancelable) { d.SetCancelable (cancelable); return this; }
			public Builder SetView (View view) { d.SetContentView (view); return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> h) { d.AddButton (DialogInterface.ButtonPositive, text, h); return this; }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> h) { d.AddButton (DialogInterface.ButtonNegative, text, h); return this; }
			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> h) { d.AddButton (DialogInterface.ButtonNeutral, text, h); return this; }
			public Builder SetItems (string [] items, EventHandler<DialogClickEventArgs> h) { d.items = items; d.itemHandler = h; return this; }
			public Builder SetMultiChoiceItems (string [] items, bool [] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> h) { d.items = items; d.checkedItems = checkedItems ?? new bool [items.Length]; d.multiHandler = h; return this; }
			/// <summary>
			/// Every Create call returns the same dialog instance. The real builder makes a new
			/// AlertDialog each time.
			/// </summary>
			public AlertDialog Create () => d;
			public AlertDialog Show () { d.Show (); return d; }
		}
	}

	public class ProgressDialog : AlertDialog
	{
		ProgressDialog (Context context) : base (context) { }
		public static ProgressDialog Show (Context context, string title, string message) => Show (context, title, message, false);
		/// <summary>
		/// The indeterminate argument is ignored and no progress is tracked. Like the real method,
		/// it makes the dialog not cancelable.
		/// </summary>
		public static ProgressDialog Show (Context context, string title, string message, bool indeterminate)
		{
			var d = new ProgressDialog (context);
			d.SetTitle (title);
			d.SetMessage (message);
			d.SetCancelable (false);
			d.Show ();
			return d;
		}
	}

	/// Shows the date as yyyy-MM-dd: pressing such a date sets it, its buttons set or cancel.
	public class DatePickerDialog : AlertDialog
	{
		DateTime date;
		public DatePickerDialog (Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base (context)
		{
			UpdateDate (year, monthOfYear, dayOfMonth);
			AddButton (DialogInterface.ButtonPositive, "确定", (s, e) => callBack?.Invoke (this, new DateSetEventArgs (date.Year, date.Month - 1, date.Day)));
			AddButton (DialogInterface.ButtonNegative, "取消", null);
		}
		public void UpdateDate (int year, int monthOfYear, int dayOfMonth) { date = new DateTime (year, 1, 1).AddMonths (monthOfYear).AddDays (dayOfMonth - 1); message = date.ToString ("yyyy-MM-dd"); }
		public override bool Press (string text)
		{
			if (!DateTime.TryParseExact (text, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out var d)) return base.Press (text);
			UpdateDate (d.Year, d.Month - 1, d.Day);
			return true;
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
		/// <summary>
		/// With no attached activity this throws NullReferenceException. The real Fragment checks
		/// for this and throws IllegalStateException instead.
		/// </summary>
		public void StartActivity (Intent intent) => Activity.StartActivity (intent);
		internal virtual void Attach () { }
		internal virtual void Detach () { }
	}

	/// Shows the dialog it makes while it is added; closing the dialog removes it.
	public class DialogFragment : Fragment
	{
		Dialog dialog;
		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) => new Dialog (Activity);
		public void Show (FragmentTransaction transaction, string tag) { transaction.Add (this, tag); transaction.Commit (); }
		public void Dismiss () { if (Activity != null) Activity.FragmentManager.BeginTransaction ().Remove (this).Commit (); }
		internal override void Attach ()
		{
			dialog = OnCreateDialog (null);
			dialog.DismissEvent += (s, e) => Dismiss ();
			dialog.Show ();
		}
		internal override void Detach () { var d = dialog; dialog = null; d?.Dismiss (); }
	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly Activity activity;
		readonly List<Fragment> fragments = new List<Fragment> ();
		internal FragmentManager (Activity activity) { this.activity = activity; }
		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);
		public Fragment FindFragmentByTag (string tag) => fragments.LastOrDefault (f => f.Tag == tag);
		internal void Add (Fragment f, string tag) { f.Activity = activity; f.Tag = tag; fragments.Add (f); f.Attach (); }
		internal void Remove (Fragment f) { if (!fragments.Remove (f)) return; f.Detach (); f.Activity = null; }
	}

	/// Its changes happen together on the UI thread after Commit.
	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<Action> ops = new List<Action> ();
		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }
		public FragmentTransaction Add (Fragment f, string tag) { ops.Add (() => manager.Add (f, tag)); return this; }
		public FragmentTransaction Remove (Fragment f) { ops.Add (() => manager.Remove (f)); return this; }
		/// <summary>
		/// The name is ignored and nothing is put on a back stack. So the back key never undoes the
		/// transaction, as it would on Android.
		/// </summary>
		public FragmentTransaction AddToBackStack (string name) => this;
		/// <summary>
		/// Always returns 0. On Android, Commit returns the id of the back stack entry, or a
		/// negative number when the transaction was not added to the back stack.
		/// </summary>
		public int Commit () { Host.Post (() => ops.ForEach (a => a ())); return 0; }
	}

	// ---- notifications ----
	[Flags] public enum NotificationDefaults { Sound = 1 }
	[Flags] public enum NotificationFlags { AutoCancel = 16 }
	[Flags] public enum PendingIntentFlags { UpdateCurrent = 134217728 }

	public class Notification : Java.Lang.Object
	{
		public int Icon { get; set; }
		public string ContentTitle { get; set; }
		public string ContentText { get; set; }
		public PendingIntent ContentIntent { get; set; }
		public NotificationDefaults Defaults { get; set; }
		public NotificationFlags Flags { get; set; }
		public override string ToString () => ContentTitle + ": " + ContentText;
	}

	/// Keeps the notifications shown, by id (a new one replaces the one with its id).
	public class NotificationManager : Java.Lang.Object
	{
		public void Notify (int id, Notification notification) { lock (Host.Notifications) Host.Notifications [id] = notification; }
	}

	public sealed partial class PendingIntent
	{
		PendingIntent (Intent [] intents) { Intents = intents; }
		/// The intents it starts, the last one on top.
		public Intent [] Intents { get; }
		/// <summary>
		/// The request code and flags are ignored, and each call makes a new PendingIntent. On
		/// Android, UpdateCurrent instead updates the extras of a matching existing one.
		/// </summary>
		public static PendingIntent GetActivities (Context context, int requestCode, Intent [] intents, PendingIntentFlags flags) => new PendingIntent (intents);
		/// Starts its activities as a fresh task (as TaskStackBuilder makes it): the app's open activities close, the last intent's is on top.
		public void Send () => Host.StartTask (Intents);
	}

	public enum Importance { Foreground = 100, Background = 400 }

	public class ActivityManager : Java.Lang.Object
	{
		/// This app's process: in the foreground while one of its activities is resumed.
		public IList<RunningAppProcessInfo> RunningAppProcesses => new List<RunningAppProcessInfo> {
			new RunningAppProcessInfo { ProcessName = Application.PackageNameValue, Importance = Host.Top?.IsResumed == true ? Importance.Foreground : Importance.Background }
		};

		public class RunningAppProcessInfo : Java.Lang.Object
		{
			public string ProcessName { get; set; }
			public Importance Importance { get; set; }
		}
	}
}
