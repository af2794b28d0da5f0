// Stands in for the phone: it does the host's part and nothing more. It makes a folder the app's storage, registers the app's
// resources with the Android stand-in, creates the Application class and runs its OnCreate, starts the launcher activity, runs
// the UI thread (the main Looper) on a thread of its own, and takes a user's commands, each answered with the screen as text.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Welbelix.AndroidDevice
{
	/// One phone per process (the app's managers are static). Start it once, then Run commands; both return the screen.
	public sealed class Device : IDisposable
	{
		readonly BlockingCollection<Action> requests = new BlockingCollection<Action> ();
		readonly Screen screen = new Screen ();
		Thread ui;
		Assembly app;

		/// Starts the phone with dataFolder as its storage; returns the first screen.
		public string Start (string dataFolder)
		{
			var folder = Path.GetFullPath (dataFolder);
			Directory.CreateDirectory (folder);
			// the app's personal folder (images, voices, caches) is HOME/Documents on this system, and it must exist
			Environment.SetEnvironmentVariable ("HOME", folder);
			Directory.CreateDirectory (Path.Combine (folder, "Documents"));
			Welbelix.DL.Database.Path = Path.Combine (folder, "welbelix.db3");
			app = Assembly.Load ("Welbelix");
			Host.ResourceClass = app.GetType ("Welbelix.Resource", true);
			Host.ResPath = Path.Combine (RepoRoot (), "002_Welbelix", "Resources");
			AndroidEnvironment.UnhandledExceptionRaiser += (s, e) => Console.Error.WriteLine ("E/AndroidRuntime: " + e.Exception);
			ui = new Thread (Loop) { IsBackground = true, Name = "main" };
			ui.Start ();
			return OnUi (() => {
				var type = app.GetTypes ().First (t => t.IsSubclassOf (typeof (Application)) && t.GetCustomAttribute<ApplicationAttribute> () != null);
				Host.StartApplication ((Application) Activator.CreateInstance (type, IntPtr.Zero, JniHandleOwnership.DoNotTransfer));
				Host.StartLauncher (app);
				Settle (3000, 300);
				return screen.Render ();
			});
		}

		/// Runs one command (see README) as the user would, lets the UI thread go idle and returns the screen.
		public string Run (string command) => OnUi (() => {
			string error;
			try { error = Do (command.Trim ()); }
			catch (Exception e) { error = "crash: " + e; }
			try {
				if (command.Trim () == "wait") Settle (3000, 300); else Settle (1000, 100);
			} catch (Exception e) { error = "crash: " + e; }
			return (error == null ? "" : "! " + error + "\n") + screen.Render ();
		});

		/// Switches the phone off: finishes the activities, stops the services, clears the notifications and terminates the application.
		public void Dispose ()
		{
			if (ui == null) return;
			OnUi (() => {
				foreach (var a in Host.Activities.ToList ()) a.Finish ();
				foreach (var s in Host.Services.ToList ()) s.StopSelf ();
				foreach (var d in Host.Dialogs.ToList ()) d.Dismiss ();
				lock (Host.Notifications) Host.Notifications.Clear ();
				Looper.RunPending ();
				Host.App?.OnTerminate ();
				return null;
			});
			requests.CompleteAdding ();
			ui.Join ();
			ui = null;
		}

		string Do (string line)
		{
			var parts = line.Split (' ', 2);
			string cmd = parts [0], rest = parts.Length > 1 ? parts [1].Trim () : "";
			var args = rest.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			View v;
			switch (cmd) {
			case "":
			case "screen":
			case "wait":
				return null;
			case "tap":
				if (args.Length == 2 && int.TryParse (args [1], out int row)) {
					if ((v = Find (args [0], 0)) is AdapterView list)
						return row < 0 || row >= list.ChildCount ? "no row " + row + " in " + args [0] : Post (() => Press (list.GetChildAt (row), false));
					return (v = Find (args [0], row)) == null ? "no view " + args [0] + " " + row : Post (() => Press (v, false));
				}
				return (v = Find (rest, 0)) == null ? "no view " + rest : Post (() => Press (v, false));
			case "longtap":
				return (v = Find (rest, 0)) == null ? "no view " + rest : Post (() => Press (v, true));
			case "type":
				var text = args.Length == 0 ? "" : rest.Substring (args [0].Length).TrimStart ();
				if ((v = Find (args.FirstOrDefault (), 0)) is SeekBar bar && int.TryParse (text, out int n)) return Post (() => bar.SetProgress (n, true));
				if (v is not TextView tv) return "no text field " + args.FirstOrDefault ();
				bool enter = text.EndsWith ("\\n"); // a trailing \n is the keyboard's Enter key
				if (enter) text = text.Substring (0, text.Length - 2);
				return Post (() => {
					tv.RequestFocus ();
					tv.Text = text;
					if (enter) foreach (var a in new [] { KeyEventActions.Down, KeyEventActions.Up }) tv.DispatchKeyEvent (new KeyEvent (a, Keycode.Enter));
				});
			case "check":
				return (v = Find (rest, 0)) is ICheckable ? Post (() => v.Tap ()) : "no check box " + rest;
			case "menu":
				if (Host.SelectMenuItem (rest)) return null;
				return Host.ShowMenu () == null ? "no menu" : "no menu item " + rest;
			case "dialog":
				var d = Host.OpenDialog;
				if (d == null) return "no dialog";
				if (d.Press (rest)) return null;
				var b = d.Window.DecorView.Walk ().OfType<TextView> ().FirstOrDefault (t => t.IsShown && t.Text == rest);
				return b == null ? "no choice " + rest : Post (() => b.Tap ());
			case "back":
				return Post (Host.Back);
			case "pull":
				return (v = Find (rest, 0)) == null ? "no view " + rest : Post (() => v.Drag (300));
			case "notification":
				KeyValuePair<int, Notification> hit;
				lock (Host.Notifications) {
					hit = Host.Notifications.LastOrDefault (kv => rest == kv.Value.ContentTitle || rest == kv.Value.ContentText || rest == kv.Value.ToString ());
					if (hit.Value == null) return "no notification " + rest;
					if (hit.Value.Flags.HasFlag (NotificationFlags.AutoCancel)) Host.Notifications.Remove (hit.Key);
				}
				return Post (() => hit.Value.ContentIntent?.Send ());
			case "push":
				var receiver = app.GetTypes ().First (t => t.IsSubclassOf (typeof (Com.Baidu.Frontia.Api.FrontiaPushMessageReceiver)) && !t.IsAbstract);
				return Post (() => ((Com.Baidu.Frontia.Api.FrontiaPushMessageReceiver) Activator.CreateInstance (receiver)).OnMessage (Host.App, rest, null));
			case "contact":
				int at = rest.LastIndexOf (' ');
				if (at <= 0) return "usage: contact NAME MOBILE";
				Android.Content.ContentResolver.AddContact (rest.Substring (0, at).Trim (), rest.Substring (at + 1));
				return null;
			case "location":
				var inv = System.Globalization.CultureInfo.InvariantCulture;
				if (args.Length != 2 || !double.TryParse (args [0], System.Globalization.NumberStyles.Float, inv, out double lat)
					|| !double.TryParse (args [1], System.Globalization.NumberStyles.Float, inv, out double lng)) return "usage: location LAT LNG";
				Host.SetPosition (lat, lng);
				return null;
			default:
				return "unknown command " + cmd;
			}
		}

		/// The index-th shown view with this Resource.Id name: on the open dialog first, else on the top activity's window.
		static View Find (string name, int index)
		{
			int id = name == null ? 0 : Host.ResourceId ("Id", name);
			if (id == 0) return null;
			var roots = new [] { Host.OpenDialog?.Window.DecorView, Host.Top?.Window.DecorView };
			return roots.Where (r => r != null).Select (r => r.Walk ().Where (x => x.Id == id && x.IsShown).ElementAtOrDefault (index))
				.FirstOrDefault (x => x != null);
		}

		/// A finger on the view: a view that does not take it passes it to the view that holds it, a list row
		/// (tapped) to its list.
		static void Press (View v, bool hold)
		{
			for (var x = v; x != null; x = x.Parent as View) {
				if (hold ? (x == v ? x.LongTap () : x.PerformLongClick ()) : x.Tap () || x is ICheckable || x is EditText) return;
				if (x.Parent is AdapterView list) {
					if (!hold) list.PerformItemClick (list.Children.IndexOf (x));
					return;
				}
			}
		}

		/// A user's action goes through the UI thread's queue, so an exception in the app's handler meets its exception handler.
		static string Post (Action action)
		{
			new Handler ().Post (action);
			return null;
		}

		// HTTP calls in flight (from the runtime's HTTP diagnostics)
		static int httpInFlight;

		static Device ()
		{
			DiagnosticListener.AllListeners.Subscribe (new Observer<DiagnosticListener> (l => {
				if (l.Name == "HttpHandlerDiagnosticListener")
					l.Subscribe (new Observer<KeyValuePair<string, object>> (e => {
						if (e.Key == "System.Net.Http.Request") Interlocked.Increment (ref httpInFlight);
						else if (e.Key == "System.Net.Http.Response") Interlocked.Decrement (ref httpInFlight);
					}), (name, a, b) => true);
			}));
		}

		static int Working ()
		{
			ThreadPool.GetMaxThreads (out int max, out _);
			ThreadPool.GetAvailableThreads (out int available, out _);
			return max - available;
		}

		/// Runs the UI thread until the app has had no work in hand (the UI queue, queued or running thread-pool items beyond
		/// the caller's, HTTP calls in flight) for quietMillis, or maxMillis have passed.
		static void Settle (int maxMillis, int quietMillis)
		{
			var end = DateTime.UtcNow.AddMilliseconds (maxMillis);
			var quietSince = DateTime.UtcNow;
			int callers = Working ();
			while (DateTime.UtcNow < end) {
				bool busy = Looper.RunPending () > 0 || ThreadPool.PendingWorkItemCount > 0 || Working () > callers || httpInFlight > 0;
				if (busy) quietSince = DateTime.UtcNow;
				else if ((DateTime.UtcNow - quietSince).TotalMilliseconds >= quietMillis) return;
				Thread.Sleep (10);
			}
		}

		sealed class Observer<T> : IObserver<T>
		{
			readonly Action<T> next;
			public Observer (Action<T> next) { this.next = next; }
			public void OnNext (T value) => next (value);
			public void OnError (Exception error) { }
			public void OnCompleted () { }
		}

		void Loop ()
		{
			Looper.Prepare ();
			while (!requests.IsCompleted) {
				try {
					if (requests.TryTake (out var r, 20)) r ();
					Looper.RunPending ();
				} catch (Exception e) {
					Console.Error.WriteLine ("E/device: " + e);
				}
			}
		}

		string OnUi (Func<string> f)
		{
			var done = new TaskCompletionSource<string> ();
			requests.Add (() => { try { done.SetResult (f ()); } catch (Exception e) { done.SetException (e); } });
			return done.Task.GetAwaiter ().GetResult ();
		}

		/// The repository's root (it holds 002_Welbelix): above this program or the current folder, else where it was built.
		static string RepoRoot ()
		{
			foreach (var start in new [] { AppContext.BaseDirectory, Environment.CurrentDirectory })
				for (var d = new DirectoryInfo (start); d != null; d = d.Parent)
					if (Directory.Exists (Path.Combine (d.FullName, "002_Welbelix"))) return d.FullName;
			return typeof (Device).Assembly.GetCustomAttributes<AssemblyMetadataAttribute> ().First (a => a.Key == "RepoRoot").Value;
		}
	}
}
