// Stand-in hook of the Android system itself (no Android type): what the device sets at start (the app's Resource class, the res
// folder, the Application) and what a screen printer reads (the activity stack, open dialog and menu, toasts, notifications).
// It also does the system's part of starting and finishing activities and services, on the UI thread's queue.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
	/// How a device drives it: on its UI thread (Looper.Prepare) set ResourceClass and ResPath, StartApplication(app),
	/// StartLauncher(appAssembly); after each input run Looper.RunPending () until it returns 0. A screen: Top (Title,
	/// Window.DecorView: a view tree of ViewGroup.Children, View.Id -> ResourceName ("Id", id), IsShown, TextView.Text, ICheckable.Checked; a list's
	/// children are its header views, its adapter's rows, its footer views), OpenDialog (TitleText, Lines (), Window.DecorView),
	/// OpenMenu, Toasts, Notifications, ExternalIntents. Input: View.Tap ()/LongTap ()/Drag (dy)/DispatchKeyEvent, TextView.Text,
	/// SeekBar.SetProgress (n, true), AdapterView.PerformItemClick (position), Dialog.Press (text), SelectMenuItem (title), Back (),
	/// ContentResolver.AddContact (name, phone), SetPosition (latitude, longitude).
	public static class Host
	{
		/// The app's R class (Welbelix.Resource, with nested Layout, Id, String, Drawable) and its Resources folder.
		public static Type ResourceClass { get; set; }
		public static string ResPath { get; set; }
		public static Application App { get; private set; }

		public static readonly List<Activity> Activities = new List<Activity> ();
		public static readonly List<Dialog> Dialogs = new List<Dialog> ();
		public static readonly List<string> Toasts = new List<string> ();
		public static readonly SortedDictionary<int, Notification> Notifications = new SortedDictionary<int, Notification> ();
		/// Intents no activity of this app answers (share, SMS, gallery): an outside app would get them.
		public static readonly List<Intent> ExternalIntents = new List<Intent> ();
		public static readonly List<Service> Services = new List<Service> ();
		/// The options menu the user opened with the menu key (null when closed).
		public static IMenu OpenMenu { get; private set; }

		/// The phone's position (latitude, longitude) as an emulator's geo fix gives it, or null before the first;
		/// location providers hear of each new one through PositionChanged.
		public static double [] Position { get; private set; }
		public static event Action PositionChanged;
		public static void SetPosition (double latitude, double longitude)
		{
			Position = new [] { latitude, longitude };
			PositionChanged?.Invoke ();
		}

		public static Activity Top => Activities.LastOrDefault (a => !a.IsFinishing);
		public static Dialog OpenDialog => Dialogs.LastOrDefault ();

		/// Starts the application class: the device calls this with the instance it made.
		public static void StartApplication (Application app)
		{
			if (Looper.MainLooper.ThreadId < 0) Looper.Prepare ();
			App = app;
			app.OnCreate ();
		}

		/// Starts the activity marked MainLauncher in the given assembly.
		public static void StartLauncher (Assembly app)
		{
			var t = app.GetTypes ().First (x => x.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			Launch (App, new Intent (App, t), -1);
		}

		internal static void Post (Action a) => Looper.MainLooper.Enqueue (a);

		internal static void Launch (Context from, Intent intent, int requestCode)
		{
			var caller = from as Activity;
			var type = intent.Component?.Type;
			if (type == null) {
				ExternalIntents.Add (intent);
				if (requestCode >= 0 && caller != null) {
					var answer = Answer (intent);
					Post (() => caller.DeliverResult (requestCode, answer == null ? Result.Canceled : Result.Ok, answer));
				}
				return;
			}
			Post (() => {
				var mode = type.GetCustomAttribute<ActivityAttribute> ()?.LaunchMode;
				var old = Activities.LastOrDefault (x => x.GetType () == type && !x.IsFinishing);
				if (old != null && mode == Android.Content.PM.LaunchMode.SingleTask) {
					foreach (var above in Activities.Skip (Activities.IndexOf (old) + 1).ToList ()) Remove (above);
					old.Intent = intent;
					old.PerformResume ();
					return;
				}
				var prev = Top;
				prev?.PerformPause ();
				var a = (Activity) Activator.CreateInstance (type);
				a.Intent = intent;
				a.ResultTo = requestCode >= 0 ? caller : null;
				a.RequestCode = requestCode;
				Activities.Add (a);
				a.PerformCreate ();
				if (!a.IsFinishing) a.PerformResume ();
				if (prev != null && prev != Top) prev.PerformStop ();
			});
		}

		internal static void Finish (Activity a)
		{
			Post (() => {
				bool wasTop = Activities.LastOrDefault () == a;
				a.PerformPause ();
				Activities.Remove (a);
				if (wasTop && a.ResultTo != null && !a.ResultTo.IsDestroyed)
					a.ResultTo.DeliverResult (a.RequestCode, a.ResultCode, a.ResultData);
				if (wasTop) Top?.PerformResume ();
				a.PerformStop ();
				a.PerformDestroy ();
			});
		}

		internal static void StartTask (Intent [] intents)
		{
			Post (() => { foreach (var a in Activities.ToList ()) Remove (a); });
			foreach (var i in intents) Launch (App, i, -1);
		}

		static void Remove (Activity a)
		{
			a.IsFinishing = true;
			a.PerformPause ();
			Activities.Remove (a);
			a.PerformStop ();
			a.PerformDestroy ();
		}

		/// What the phone's own apps answer: the gallery has no picture (none is made up), so a pick comes back cancelled; the cropper
		/// returns a given picture as a bitmap.
		static Intent Answer (Intent i)
		{
			if (i.Action == Intent.ActionChooser) i = i.Extras.Get (Intent.ExtraIntent) as Intent;
			if (i.Action == "com.android.camera.action.CROP" && i.Data != null)
				return new Intent ().PutExtra ("data", Android.Graphics.Bitmap.FromFile (i.Data.Path));
			return null;
		}

		internal static ComponentName StartService (Intent intent)
		{
			var type = intent.Component?.Type;
			if (type == null) { ExternalIntents.Add (intent); return null; }
			Post (() => {
				var s = Services.FirstOrDefault (x => x.GetType () == type);
				if (s == null) { s = (Service) Activator.CreateInstance (type); Services.Add (s); s.OnCreate (); }
				s.OnStartCommand (intent, 0, ++s.StartId);
			});
			return intent.Component;
		}

		internal static bool StopService (Intent intent)
		{
			var s = Services.FirstOrDefault (x => x.GetType () == intent.Component?.Type);
			if (s == null) return false;
			Services.Remove (s);
			Post (s.OnDestroy);
			return true;
		}

		/// The back key: closes the open menu or dialog, else goes to the top activity (the current tab's when it hosts tabs).
		public static void Back ()
		{
			if (OpenMenu != null) { OpenMenu = null; return; }
			var d = OpenDialog;
			if (d != null) { if (d.Cancelable) d.Cancel (); return; }
			var a = Top?.KeyTarget;
			if (a == null) return;
			a.OnKeyDown (Keycode.Back, new KeyEvent (KeyEventActions.Down, Keycode.Back));
		}

		/// The menu key: builds the top activity's options menu.
		public static IMenu ShowMenu ()
		{
			var a = Top?.KeyTarget;
			if (a == null) return null;
			var m = new Menu ();
			OpenMenu = a.OnCreateOptionsMenu (m) && m.Size () > 0 ? m : null;
			return OpenMenu;
		}

		/// Picks an item of the options menu by its title; false when there is none.
		public static bool SelectMenuItem (string title)
		{
			var a = Top?.KeyTarget;
			var m = OpenMenu ?? ShowMenu ();
			OpenMenu = null;
			var item = m == null ? null : ((Menu) m).Items.FirstOrDefault (i => i.Title == title);
			if (item == null || a == null) return false;
			a.OnMenuItemSelected (0, item);
			return true;
		}

		// ---- resources ----
		static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>> ();
		static Dictionary<string, string> strings;

		/// A kind's names by id: the app's Resource.<kind>, or android's own ids ("android:Id").
		static Dictionary<int, string> Table (string kind)
		{
			lock (names) {
				if (names.TryGetValue (kind, out var t)) return t;
				var type = kind == "android:Id" ? typeof (Android.Resource.Id) : ResourceClass?.GetNestedType (kind);
				return names [kind] = (type?.GetFields (BindingFlags.Public | BindingFlags.Static) ?? new FieldInfo [0])
					.Where (f => f.FieldType == typeof (int)).GroupBy (f => (int) f.GetValue (null)).ToDictionary (g => g.Key, g => g.First ().Name);
			}
		}

		/// The name of a resource id ("Id", 5 -> "login_button"), or null.
		public static string ResourceName (string kind, int id) => Table (kind).TryGetValue (id, out var n) ? n : null;
		/// The id of a resource name (its case may differ), or 0.
		public static int ResourceId (string kind, string name)
		{
			var t = Table (kind);
			var id = t.FirstOrDefault (kv => kv.Value == name).Key;
			return id != 0 ? id : t.FirstOrDefault (kv => string.Equals (kv.Value, name, StringComparison.OrdinalIgnoreCase)).Key;
		}
		internal static int AndroidId (string name) => ResourceId ("android:Id", name);

		/// A string of Resources/values/*.xml by name.
		internal static string StringValue (string name)
		{
			strings ??= Directory.GetFiles (Path.Combine (ResPath, "values"), "*.xml").SelectMany (f => XDocument.Load (f).Root.Elements ("string"))
				.GroupBy (e => (string) e.Attribute ("name")).ToDictionary (g => g.Key, g => g.Last ().Value);
			return name != null && strings.TryGetValue (name, out var v) ? v : null;
		}

		/// The file of a layout resource id (Resources/layout/<name>.axml).
		internal static string LayoutFile (int id)
		{
			var name = ResourceName ("Layout", id);
			var f = name == null ? null : Directory.GetFiles (Path.Combine (ResPath, "layout")).FirstOrDefault (x => string.Equals (Path.GetFileNameWithoutExtension (x), name, StringComparison.OrdinalIgnoreCase));
			return f ?? throw new Android.Content.Res.Resources.NotFoundException ("layout " + (name ?? id.ToString ()));
		}
	}
}
