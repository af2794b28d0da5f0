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
	/// How a device drives it: on its main thread set ResourceClass and ResPath, StartApplication(app) (this makes the thread the UI
	/// thread: Looper.Prepare), StartLauncher(appAssembly); then after each command run Looper.RunPending() until it returns 0
	/// (Looper.WaitForWork / NextDueMillis tell when posted or delayed work is due). A screen: Top (its Title and Window.DecorView,
	/// a view tree: ViewGroup.Children, View.Id -> IdName, Visibility/IsShown, TextView.Text, CompoundButton.Checked; a list's
	/// children are its header views, the adapter's rows, its footer views), OpenDialog (TitleText, Lines(), Window.DecorView),
	/// OpenMenu, Toasts, Notifications, ExternalIntents. Input: FindView(id) then View.Tap()/LongTap()/Drag(dy), TextView.Text = ...
	/// (or DispatchKeyEvent for Enter), SeekBar.SetProgress(n, true), AdapterView.PerformItemClick(position) / PerformItemLongClick,
	/// Dialog.Press(text), SelectMenuItem(title), Back(), ContentResolver.AddContact(name, phone).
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
		public static readonly List<Intent> Broadcasts = new List<Intent> ();
		public static readonly List<Service> Services = new List<Service> ();
		/// The options menu the user opened with the menu key (null when closed).
		public static IMenu OpenMenu { get; private set; }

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
			Launch (App, new Intent (App, t).AddFlags (ActivityFlags.NewTask), -1);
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
				if (old != null && (mode == Android.Content.PM.LaunchMode.SingleTask || (intent.Flags & ActivityFlags.ClearTop) != 0 ||
					(mode == Android.Content.PM.LaunchMode.SingleTop && old == Top))) {
					foreach (var above in Activities.Skip (Activities.IndexOf (old) + 1).ToList ()) Remove (above);
					old.Intent = intent;
					old.DeliverNewIntent (intent);
					old.BringUp ();
					return;
				}
				var prev = Top;
				prev?.PerformPause ();
				var a = (Activity) Activator.CreateInstance (type);
				a.Intent = intent;
				a.ResultTo = requestCode >= 0 ? caller : null;
				a.RequestCode = requestCode;
				Activities.Add (a);
				a.PerformCreate (null);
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
				if (wasTop) Top?.BringUp ();
				a.PerformStop ();
				a.PerformDestroy ();
			});
		}

		static void Remove (Activity a)
		{
			a.IsFinishing = true;
			a.PerformPause ();
			Activities.Remove (a);
			a.PerformStop ();
			a.PerformDestroy ();
		}

		/// What the phone's own apps answer: the gallery picks its one picture, the cropper returns it as a bitmap.
		static Intent Answer (Intent i)
		{
			if (i.Action == Intent.ActionChooser) i = i.GetParcelableExtra (Intent.ExtraIntent) as Intent ?? i;
			var dir = Path.Combine (ResPath ?? ".", "drawable");
			var picture = Directory.Exists (dir) ? Directory.GetFiles (dir, "*.png").OrderBy (f => f).FirstOrDefault () : null;
			if ((i.Action == Intent.ActionGetContent || i.Action == Intent.ActionPick) && (i.Type ?? "image/").StartsWith ("image/") && picture != null)
				return new Intent ().SetData (Android.Net.Uri.Parse ("file://" + picture));
			if (i.Action == "com.android.camera.action.CROP" && i.Data != null)
				return new Intent ().PutExtra ("data", Android.Graphics.BitmapFactory.DecodeFile (i.Data.Path));
			return null;
		}

		internal static ComponentName StartService (Context from, Intent intent)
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
			a.OnKeyUp (Keycode.Back, new KeyEvent (KeyEventActions.Up, Keycode.Back));
		}

		/// The menu key: builds the top activity's options menu.
		public static IMenu ShowMenu ()
		{
			var a = Top?.KeyTarget;
			if (a == null) return null;
			var m = new Menu ();
			OpenMenu = a.OnCreateOptionsMenu (m) && a.OnPrepareOptionsMenu (m) && m.Size () > 0 ? m : null;
			return OpenMenu;
		}

		/// Picks an item of the options menu by its title; false when there is none.
		public static bool SelectMenuItem (string title)
		{
			var a = Top?.KeyTarget;
			var m = OpenMenu ?? ShowMenu ();
			OpenMenu = null;
			var item = m == null ? null : ((Menu) m).Items.FirstOrDefault (i => ((MenuItem) i).Title == title);
			if (item == null || a == null) return false;
			a.OnMenuItemSelected (0, item);
			return true;
		}

		/// A view with this id on the open dialog, else on the top activity's window.
		public static View FindView (int id) => OpenDialog?.FindViewById (id) ?? Top?.FindViewById (id);

		// ---- resources ----
		static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>> ();
		static Dictionary<string, string> strings;

		static Dictionary<int, string> Table (string kind)
		{
			lock (names) {
				if (names.TryGetValue (kind, out var t)) return t;
				t = new Dictionary<int, string> ();
				var nested = ResourceClass?.GetNestedType (kind);
				if (nested != null)
					foreach (var f in nested.GetFields (BindingFlags.Public | BindingFlags.Static))
						if (f.FieldType == typeof (int)) t [(int) f.GetValue (null)] = f.Name;
				return names [kind] = t;
			}
		}

		/// The name of a resource id ("Id", 5 -> "login_button"), or null.
		public static string ResourceName (string kind, int id) => Table (kind).TryGetValue (id, out var n) ? n : null;
		/// The id of a resource name, or 0. An android: id ("@android:id/tabhost") gets a fixed id of its own.
		public static int ResourceId (string kind, string name)
		{
			foreach (var kv in Table (kind)) if (kv.Value == name) return kv.Key;
			if (kind == "Id") foreach (var kv in Table (kind)) if (string.Equals (kv.Value, name, StringComparison.OrdinalIgnoreCase)) return kv.Key;
			return 0;
		}
		internal static int AndroidId (string name)
		{
			var t = Table ("android:Id");
			foreach (var kv in t) if (kv.Value == name) return kv.Key;
			var f = typeof (Android.Resource.Id).GetFields ().FirstOrDefault (x => string.Equals (x.Name, name.Replace ("_", ""), StringComparison.OrdinalIgnoreCase));
			int id = f != null ? (int) f.GetValue (null) : 0x01021000 + t.Count;
			t [id] = name;
			return id;
		}
		/// The name of a view id, from the app's Resource.Id or android's own ids.
		public static string IdName (int id) => ResourceName ("Id", id) ?? ResourceName ("android:Id", id);

		/// A string of Resources/values/*.xml by name.
		public static string StringValue (string name)
		{
			if (name == null) return null;
			if (strings == null) {
				var s = new Dictionary<string, string> ();
				var dir = ResPath == null ? null : Path.Combine (ResPath, "values");
				if (dir != null && Directory.Exists (dir))
					foreach (var f in Directory.GetFiles (dir, "*.xml"))
						foreach (var e in XDocument.Load (f).Root.Elements ("string"))
							s [(string) e.Attribute ("name")] = e.Value;
				strings = s;
			}
			return strings.TryGetValue (name, out var v) ? v : null;
		}

		/// The file of a layout resource id.
		internal static string LayoutFile (int id)
		{
			var name = ResourceName ("Layout", id) ?? throw new Android.Content.Res.Resources.NotFoundException ("layout " + id);
			var dir = Path.Combine (ResPath ?? ".", "layout");
			var f = Directory.Exists (dir) ? Directory.GetFiles (dir).FirstOrDefault (x => string.Equals (Path.GetFileNameWithoutExtension (x), name, StringComparison.OrdinalIgnoreCase)) : null;
			return f ?? throw new Android.Content.Res.Resources.NotFoundException ("layout " + name);
		}
	}
}
