// Stands in for the phone's display: the screen as text. The top activity (and its current tab), its title, each shown view that
// has a Resource.Id name with its type and text or state, a map's markers, list rows through their adapter, the open dialog and menu, and the
// toasts, notifications, sounds played and intents for other apps (share, SMS, gallery) that came since the last screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Views;
using Android.Widget;

namespace Welbelix.AndroidDevice
{
	sealed class Screen
	{
		readonly HashSet<Notification> seen = new HashSet<Notification> (ReferenceEqualityComparer.Instance);
		int intents = Host.ExternalIntents.Count, played = Android.Media.MediaPlayer.Played.Count;
		int shares = CN.Sharesdk.Framework.ShareSDK.Shares.Count;

		public string Render ()
		{
			var sb = new StringBuilder ();
			var top = Host.Top;
			if (top == null) sb.AppendLine ("(no activity)");
			else {
				var tab = (top as ActivityGroup)?.CurrentActivity;
				sb.Append ("== ").Append (top.GetType ().Name);
				if (tab != null) sb.Append (" [tab ").Append (tab.GetType ().Name).Append (']');
				var title = Title (tab) ?? Title (top);
				if (!string.IsNullOrEmpty (title)) sb.Append (" \"").Append (title).Append ('"');
				sb.AppendLine (" ==");
				Views (top.Window.DecorView, 1, sb);
			}
			var d = Host.OpenDialog;
			if (d != null) {
				sb.Append ("-- dialog");
				if (!string.IsNullOrEmpty (d.TitleText)) sb.Append (" \"").Append (d.TitleText).Append ('"');
				sb.AppendLine ();
				foreach (var l in d.Lines ()) sb.Append ("  ").AppendLine (l);
				Views (d.Window.DecorView, 1, sb);
			}
			if (Host.OpenMenu is Menu m) sb.AppendLine ("-- menu: " + string.Join ("  ", m.Items.Where (i => i.IsVisible).Select (i => "[" + i.Title + "]")));
			lock (Host.Toasts) { foreach (var t in Host.Toasts) sb.AppendLine ("toast: " + t); Host.Toasts.Clear (); }
			lock (Host.Notifications)
				foreach (var n in Host.Notifications.Values)
					if (seen.Add (n)) sb.AppendLine ("notification: " + n);
			lock (Android.Media.MediaPlayer.Played)
				for (; played < Android.Media.MediaPlayer.Played.Count; played++) sb.AppendLine ("played: " + System.IO.Path.GetFileName (Android.Media.MediaPlayer.Played [played]));
			for (; intents < Host.ExternalIntents.Count; intents++) sb.AppendLine ("intent: " + Host.ExternalIntents [intents]);
			lock (CN.Sharesdk.Framework.ShareSDK.Shares)
				for (; shares < CN.Sharesdk.Framework.ShareSDK.Shares.Count; shares++) sb.AppendLine ("share: " + CN.Sharesdk.Framework.ShareSDK.Shares [shares]);
			return sb.ToString ().TrimEnd ();
		}

		static string Title (Activity a) => a == null ? null : a.Title ?? a.GetType ().GetCustomAttribute<ActivityAttribute> ()?.Label;

		/// Shown views with an id, one a line, indented under the named view that holds them; an adapter view lists its rows.
		static void Views (View v, int depth, StringBuilder sb)
		{
			if (v.Visibility != ViewStates.Visible) return;
			var name = v.Id == -1 ? null : Host.ResourceName ("Id", v.Id);
			if (name != null) {
				sb.Append (' ', depth * 2).Append (name).Append (' ').Append (v.GetType ().Name);
				var state = State (v);
				if (state != null) sb.Append (' ').Append (state);
				sb.AppendLine ();
				depth++;
			}
			if (v is Com.Amap.Api.Maps.MapView map)
				foreach (var m in map.Map.MapScreenMarkers) sb.Append (' ', depth * 2).Append ("marker: ").AppendLine (m.ToString ());
			if (v is AdapterView list) {
				int headers = (list as ListView)?.HeaderViewsCount ?? 0, rows = list.Count - headers - ((list as ListView)?.FooterViewsCount ?? 0);
				for (int i = 0; i < list.ChildCount; i++) {
					var row = list.GetChildAt (i);
					if (i < headers || i >= headers + rows) Views (row, depth, sb);
					else if (row.Visibility == ViewStates.Visible) sb.Append (' ', depth * 2).Append ('[').Append (i).Append ("] ").AppendLine (Texts (row));
				}
			} else if (v is ViewGroup g)
				foreach (var c in g.Children.ToList ()) Views (c, depth, sb);
		}

		/// A view's text or state: a check box's mark and text, a text's quoted text, an image's tag.
		static string State (View v)
		{
			var mark = v is ICheckable c ? (c.Checked ? "[x]" : "[ ]") : null;
			if (v is TextView t) return (mark == null ? "" : mark + " ") + "\"" + t.Text + "\"" + (v.Enabled ? "" : " (disabled)") + (v.Selected ? " (selected)" : "") + (v.Activated ? " (activated)" : "");
			if (v is ImageView) return v.Tag?.ToString ();
			if (v is ProgressBar p) return p.Progress + "/" + p.Max;
			return mark;
		}

		/// A row's shown texts in order, each with its id name when it has one.
		static string Texts (View row) => string.Join (" | ", row.Walk ().Where (x => x is TextView t && x.IsShown && (t.Text != "" || x is ICheckable)).Select (x => {
			var name = x.Id == -1 ? null : Host.ResourceName ("Id", x.Id);
			return (name == null ? "" : name + "=") + State (x);
		}));
	}
}
