// Stand-in for Android.OS (Mono.Android): Bundle, the main Looper's message queue (the UI thread), Handler, Build, Process, IBinder.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
	public sealed partial class Bundle
	{
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object> ();
		public Bundle (Bundle b) { if (b != null) foreach (var kv in b.Values) Values [kv.Key] = kv.Value; }
		public ICollection<string> KeySet () => Values.Keys;
		public bool ContainsKey (string key) => Values.ContainsKey (key);
		public void Remove (string key) => Values.Remove (key);
		public bool IsEmpty => Values.Count == 0;
		public int Size () => Values.Count;
		public object Get (string key) => Values.TryGetValue (key, out var v) ? v : null;
		T Get<T> (string key, T def) => Values.TryGetValue (key, out var v) && v is T t ? t : def;
		public void PutString (string key, string value) => Values [key] = value;
		public void PutInt (string key, int value) => Values [key] = value;
		public void PutLong (string key, long value) => Values [key] = value;
		public void PutBoolean (string key, bool value) => Values [key] = value;
		public void PutDouble (string key, double value) => Values [key] = value;
		public void PutFloat (string key, float value) => Values [key] = value;
		public void PutStringArray (string key, string [] value) => Values [key] = value;
		public void PutIntArray (string key, int [] value) => Values [key] = value;
		public void PutParcelable (string key, IParcelable value) => Values [key] = value;
		public void PutBundle (string key, Bundle value) => Values [key] = value;
		public void PutAll (Bundle b) { foreach (var kv in b.Values) Values [kv.Key] = kv.Value; }
		public string GetString (string key) => Values.TryGetValue (key, out var v) ? v as string : null;
		public string GetString (string key, string def) => GetString (key) ?? def;
		public int GetInt (string key, int def = 0) => Get (key, def);
		public long GetLong (string key, long def = 0) => Get (key, def);
		public bool GetBoolean (string key, bool def = false) => Get (key, def);
		public double GetDouble (string key, double def = 0) => Get (key, def);
		public float GetFloat (string key, float def = 0) => Get (key, def);
		public string [] GetStringArray (string key) => Get<string []> (key, null);
		public int [] GetIntArray (string key) => Get<int []> (key, null);
		public Bundle GetBundle (string key) => Get<Bundle> (key, null);
		public Java.Lang.Object GetParcelable (string key) => Get (key) as Java.Lang.Object;
		public Java.Lang.Object GetSerializable (string key) => Get (key) as Java.Lang.Object;
	}

	/// The UI thread's message queue. The device calls Prepare() on its main thread, then RunPending() to run what is due.
	public sealed class Looper
	{
		static readonly Looper main = new Looper ();
		readonly List<(DateTime due, long seq, Action act)> queue = new List<(DateTime, long, Action)> ();
		readonly AutoResetEvent signal = new AutoResetEvent (false);
		long seq;
		internal int ThreadId = -1;

		public static Looper MainLooper => main;
		public static Looper MyLooper () => main.IsCurrentThread ? main : null;
		public Thread Thread => null;
		internal bool IsCurrentThread => System.Environment.CurrentManagedThreadId == ThreadId;

		/// Makes the calling thread the UI thread, with a SynchronizationContext that posts to this queue (so await returns here).
		public static void Prepare () { main.ThreadId = System.Environment.CurrentManagedThreadId; SynchronizationContext.SetSynchronizationContext (new UiContext ()); }
		public static void PrepareMainLooper () => Prepare ();

		internal void Enqueue (Action act, long delayMillis = 0)
		{
			lock (queue) queue.Add ((DateTime.UtcNow.AddMilliseconds (Math.Max (0, delayMillis)), seq++, act));
			signal.Set ();
		}
		internal void RemoveAll (Func<Action, bool> match) { lock (queue) queue.RemoveAll (q => match (q.act)); }

		/// Runs every message that is due, including those posted meanwhile; returns how many ran.
		public static int RunPending ()
		{
			int n = 0;
			while (true) {
				Action act = null;
				lock (main.queue) {
					int best = -1;
					var now = DateTime.UtcNow;
					for (int i = 0; i < main.queue.Count; i++)
						if (main.queue [i].due <= now && (best < 0 || main.queue [i].seq < main.queue [best].seq)) best = i;
					if (best < 0) return n;
					act = main.queue [best].act;
					main.queue.RemoveAt (best);
				}
				n++;
				try { act (); } catch (Exception e) { if (!Android.Runtime.AndroidEnvironment.RaiseThrowable (e)) throw; }
			}
		}

		/// True when a message is queued (due or delayed).
		public static bool HasPending { get { lock (main.queue) return main.queue.Count > 0; } }
		/// Milliseconds until the next delayed message, or -1 when the queue is empty.
		public static int NextDueMillis { get { lock (main.queue) { if (main.queue.Count == 0) return -1; var d = DateTime.MaxValue; foreach (var q in main.queue) if (q.due < d) d = q.due; return Math.Max (0, (int) (d - DateTime.UtcNow).TotalMilliseconds); } } }
		/// Blocks until something is posted or the time is up; true when something was posted.
		public static bool WaitForWork (int millis) => main.signal.WaitOne (millis);

		sealed class UiContext : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) => main.Enqueue (() => d (state));
			public override void Send (SendOrPostCallback d, object state)
			{
				if (main.IsCurrentThread) { d (state); return; }
				using (var done = new ManualResetEventSlim ()) { main.Enqueue (() => { try { d (state); } finally { done.Set (); } }); done.Wait (); }
			}
			public override SynchronizationContext CreateCopy () => this;
		}
	}

	public class Handler : Java.Lang.Object
	{
		public Handler () { }
		public Handler (Looper looper) { }
		public bool Post (Action action) { Looper.MainLooper.Enqueue (action); return true; }
		public bool Post (Java.Lang.IRunnable r) => Post (r.Run);
		public bool PostDelayed (Action action, long delayMillis) { Looper.MainLooper.Enqueue (action, delayMillis); return true; }
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => PostDelayed (r.Run, delayMillis);
		public void RemoveCallbacks (Java.Lang.IRunnable r) => Looper.MainLooper.RemoveAll (a => a.Target == r);
		public bool SendEmptyMessage (int what) => Post (() => HandleMessage (new Message { What = what }));
		public bool SendMessage (Message msg) => Post (() => HandleMessage (msg));
		public virtual void HandleMessage (Message msg) { }
	}

	public sealed class Message : Java.Lang.Object
	{
		public int What { get; set; }
		public int Arg1 { get; set; }
		public int Arg2 { get; set; }
		public Java.Lang.Object Obj { get; set; }
	}

	public static class Build
	{
		public static string Model => "Welbelix Device";
		public static string Manufacturer => "stand-in";
		public static string Brand => "stand-in";
		public static class VERSION { public static string Release => "4.4"; public static int SdkInt => 19; }
	}

	public enum BuildVersionCodes { Honeycomb = 11, IceCreamSandwich = 14, JellyBean = 16, Kitkat = 19 }

	public static class Process
	{
		public static int MyPid () => System.Environment.ProcessId;
		/// Killing the own process ends the program, as on the phone.
		public static void KillProcess (int pid) { if (pid == System.Environment.ProcessId) System.Environment.Exit (0); }
	}

	public static class SystemClock
	{
		public static long ElapsedRealtime () => System.Environment.TickCount64;
		public static long UptimeMillis () => System.Environment.TickCount64;
	}

	public interface IBinder : Android.Runtime.IJavaObject { }
	public class Binder : Java.Lang.Object, IBinder { }

}
