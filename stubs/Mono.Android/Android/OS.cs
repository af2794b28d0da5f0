// Stand-in for Android.OS (Mono.Android): Bundle, the main Looper's message queue (the UI thread), Handler, Build, Process, IBinder.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
	public sealed partial class Bundle
	{
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object> ();
		public object Get (string key) => Values.TryGetValue (key, out var v) ? v : null;
		/// A value of another type reads as the default, as on Android.
		public string GetString (string key) => Get (key) as string;
		public int GetInt (string key, int def) => Get (key) is int i ? i : def;
	}

	/// The UI thread's message queue. The device calls Prepare () on its UI thread, then RunPending () to run what was posted.
	public sealed class Looper
	{
		static readonly Looper main = new Looper ();
		readonly System.Collections.Concurrent.ConcurrentQueue<Action> queue = new System.Collections.Concurrent.ConcurrentQueue<Action> ();
		internal int ThreadId = -1;

		public static Looper MainLooper => main;
		internal bool IsCurrentThread => System.Environment.CurrentManagedThreadId == ThreadId;

		/// Makes the calling thread the UI thread, with a SynchronizationContext that posts to this queue (so await returns here).
		public static void Prepare () { main.ThreadId = System.Environment.CurrentManagedThreadId; SynchronizationContext.SetSynchronizationContext (new UiContext ()); }

		internal void Enqueue (Action act) => queue.Enqueue (act);

		/// Runs the posted messages in order, including those posted meanwhile; returns how many ran. An exception goes to the
		/// runtime's handlers (AndroidEnvironment) and escapes only when none handles it, as the app would crash.
		public static int RunPending ()
		{
			int n = 0;
			for (; main.queue.TryDequeue (out var act); n++)
				try { act (); } catch (Exception e) when (Android.Runtime.AndroidEnvironment.RaiseThrowable (e)) { }
			return n;
		}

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
	}

	public static class Build
	{
		public static string Model => "Welbelix Device";
		public static class VERSION { public static string Release => "4.4"; }
	}

	public static class Process
	{
		public static int MyPid () => System.Environment.ProcessId;
		/// Killing the own process ends the program, as on the phone.
		public static void KillProcess (int pid) { if (pid == System.Environment.ProcessId) System.Environment.Exit (0); }
	}

	public interface IBinder : Android.Runtime.IJavaObject { }
	public class Binder : Java.Lang.Object, IBinder { }
}
