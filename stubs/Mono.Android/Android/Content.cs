// Stand-in for Android.Content, Android.Content.PM and Android.Content.Res (Mono.Android): Context, Intent with its extras,
// dialog-click arguments, the content resolver (the phone book the device fills), package manager and resources.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	public partial class Context
	{
		public const string ActivityService = "activity", AudioService = "audio", InputMethodService = "input_method", LocationService = "location",
			NotificationService = "notification", SensorService = "sensor", TelephonyService = "phone", ClipboardService = "clipboard";

		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();

		public Context ApplicationContext => Application.Current ?? this;
		public string PackageName => Application.PackageNameValue;
		public Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources ();
		public ContentResolver ContentResolver => ContentResolver.Instance;
		public Android.Content.PM.PackageManager PackageManager { get; } = new Android.Content.PM.PackageManager ();
		public string GetString (int resId) => Resources.GetString (resId);
		public virtual void StartActivity (Intent intent) => Host.Launch (this, intent, -1);
		public void StartActivity (Type type) => StartActivity (new Intent (this, type));
		public ComponentName StartService (Intent service) => Host.StartService (service);
		/// One manager of each kind for the whole phone.
		public Java.Lang.Object GetSystemService (string name)
		{
			lock (services) {
				if (!services.TryGetValue (name, out var s))
					services [name] = s = name switch {
						NotificationService => new NotificationManager (),
						ActivityService => new ActivityManager (),
						InputMethodService => new Android.Views.InputMethods.InputMethodManager (),
						LocationService => new Android.Locations.LocationManager (),
						TelephonyService => new Android.Telephony.TelephonyManager (),
						SensorService => new Android.Hardware.SensorManager (),
						AudioService => new Android.Media.AudioManager (),
						ClipboardService => new ClipboardManager (),
						_ => null
					};
				return s;
			}
		}
	}

	public class ComponentName : Java.Lang.Object
	{
		public ComponentName (Type type) { Type = type; }
		public Type Type { get; }
	}

	public class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionSend = "android.intent.action.SEND", ActionSendto = "android.intent.action.SENDTO",
			ActionGetContent = "android.intent.action.GET_CONTENT", ActionChooser = "android.intent.action.CHOOSER",
			ExtraText = "android.intent.extra.TEXT", ExtraSubject = "android.intent.extra.SUBJECT", ExtraIntent = "android.intent.extra.INTENT";

		Bundle extras;
		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context context, Type type) { Component = new ComponentName (type); }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public ComponentName Component { get; }
		public Bundle Extras => extras;

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		/// <summary>
		/// The title is dropped. The real method stores it as the chooser's EXTRA_TITLE extra.
		/// </summary>
		public static Intent CreateChooser (Intent target, string title) => new Intent (ActionChooser).Put (ExtraIntent, target);

		Intent Put (string name, object value) { (extras ??= new Bundle ()).Values [name] = value; return this; }
		public Intent PutExtra (string name, string value) => Put (name, value);
		public Intent PutExtra (string name, int value) => Put (name, value);
		public Intent PutExtra (string name, bool value) => Put (name, value);
		public Intent PutExtra (string name, IParcelable value) => Put (name, value);
		public string GetStringExtra (string name) => extras?.GetString (name);
		public int GetIntExtra (string name, int def) => extras == null ? def : extras.GetInt (name, def);

		public int DescribeContents () => 0;
		/// <summary>
		/// Writes nothing. The real Intent writes its action, data, type, component and extras to
		/// the parcel.
		/// </summary>
		public void WriteToParcel (Parcel dest, ParcelableWriteFlags flags) { }
		public override string ToString () => "Intent { " + string.Join (" ", new [] { Action, Component?.Type.FullName, Data?.ToString (), Type }.Where (x => x != null))
			+ (extras == null ? "" : " " + string.Join (", ", extras.Values.Select (kv => kv.Key + "=" + kv.Value))) + " }";
	}

	public interface IDialogInterface : IJavaObject { }

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}

	public class DialogMultiChoiceClickEventArgs : EventArgs
	{
		public DialogMultiChoiceClickEventArgs (int which, bool isChecked) { Which = which; IsChecked = isChecked; }
		public int Which { get; }
		public bool IsChecked { get; }
	}

	public static class DialogInterface
	{
		public const int ButtonPositive = -1, ButtonNegative = -2, ButtonNeutral = -3;
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class IntentFilterAttribute : Attribute
	{
		/// <summary>
		/// The actions are discarded and no property keeps them. In Mono.Android the attribute
		/// exposes them (Actions) for the generated manifest.
		/// </summary>
		public IntentFilterAttribute (string [] actions) { }
	}

	/// The phone's contacts provider: a book kept in the phone's home folder (contacts.txt), which the device fills (AddContact);
	/// Query answers the two ContactsContract tables the app reads.
	public class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new ContentResolver ();
		static string Book => System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.UserProfile), "contacts.txt");

		public static void AddContact (string name, string phone) { lock (Instance) System.IO.File.AppendAllLines (Book, new [] { name + "\t" + phone }); }

		public Android.Database.ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
		{
			string [] lines;
			lock (Instance) lines = System.IO.File.Exists (Book) ? System.IO.File.ReadAllLines (Book) : new string [0];
			var rows = lines.Select ((l, i) => (id: i + 1, name: l.Split ('\t') [0], phone: l.Split ('\t') [1]));
			if (uri == Android.Provider.ContactsContract.CommonDataKinds.Phone.ContentUri) {
				// Only a CONTACT_ID = n clause of the selection is read; any other clause is
				// ignored. Projection, selectionArgs and sortOrder are ignored too, while the real
				// contacts provider applies them all.
				var m = System.Text.RegularExpressions.Regex.Match (selection ?? "", @"CONTACT_ID\s*=\s*(\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				return new Android.Database.ListCursor (new [] { "contact_id", "data1" },
					rows.Where (r => !m.Success || r.id == int.Parse (m.Groups [1].Value)).Select (r => new object [] { r.id, r.phone }));
			}
			return new Android.Database.ListCursor (new [] { "_id", "display_name", "has_phone_number" }, rows.Select (r => new object [] { r.id, r.name, 1 }));
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Portrait = 1 }
	[Flags] public enum ConfigChanges { Keyboard = 16, KeyboardHidden = 32 }
	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2 }
	[Flags] public enum PackageInfoFlags { Activities = 1 }

	public class ResolveInfo : Java.Lang.Object { }

	public class PackageManager : Java.Lang.Object
	{
		/// No other app is installed on this phone.
		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags) => new List<ResolveInfo> ();
	}
}

namespace Android.Content.Res
{
	/// The app's resources: names come from the app's Resource class, strings from Resources/values, drawables from Resources/drawable.
	public class Resources : Java.Lang.Object
	{
		public class NotFoundException : Java.Lang.Exception { public NotFoundException (string message) : base (message) { } }
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();
		public string GetString (int id) => Host.StringValue (Host.ResourceName ("String", id)) ?? "";
		public Android.Graphics.Drawables.Drawable GetDrawable (int id) => Android.Graphics.Drawables.Drawable.FromResource (id);
	}
}
