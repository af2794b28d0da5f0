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
		public const string ActivityService = "activity", AlarmService = "alarm", AudioService = "audio", InputMethodService = "input_method",
			LayoutInflaterService = "layout_inflater", LocationService = "location", NotificationService = "notification",
			SensorService = "sensor", TelephonyService = "phone", WindowService = "window", VibratorService = "vibrator",
			ConnectivityService = "connectivity", ClipboardService = "clipboard";

		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();

		public virtual Context ApplicationContext => Application.Current ?? this;
		public virtual string PackageName => Application.PackageNameValue;
		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
		public virtual ContentResolver ContentResolver => ContentResolver.Instance;
		public virtual Android.Content.PM.PackageManager PackageManager => new Android.Content.PM.PackageManager ();
		public virtual string GetString (int resId) => Resources.GetString (resId);
		public string GetString (int resId, params Java.Lang.Object [] args) => string.Format (GetString (resId), args);
		public virtual void StartActivity (Intent intent) => Host.Launch (this, intent, -1);
		public void StartActivity (Type type) => StartActivity (new Intent (this, type));
		public virtual ComponentName StartService (Intent service) => Host.StartService (this, service);
		public virtual bool StopService (Intent service) => Host.StopService (service);
		public virtual void SendBroadcast (Intent intent) => Host.Broadcasts.Add (intent);
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			lock (services) {
				if (!services.TryGetValue (name, out var s))
					services [name] = s = name switch {
						NotificationService => new NotificationManager (),
						ActivityService => new ActivityManager (),
						AlarmService => new AlarmManager (),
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
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Get (name);
		public Android.Content.Res.TypedArray ObtainStyledAttributes (Android.Util.IAttributeSet set, int [] attrs) => new Android.Content.Res.TypedArray (set);
	}

	public partial class ContextWrapper
	{
		public ContextWrapper (Context context) { }
	}

	public enum FileCreationMode { Private = 0, WorldReadable = 1, WorldWriteable = 2, Append = 32768 }

	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x4000000, SingleTop = 0x20000000, NoHistory = 0x40000000, ClearTask = 0x8000, ReorderToFront = 0x20000 }

	public class ComponentName : Java.Lang.Object
	{
		public ComponentName (Context context, Type type) { Type = type; }
		public Type Type { get; }
		public string ClassName => Type?.FullName;
	}

	public class Intent : Java.Lang.Object, Android.OS.IParcelable
	{
		public const string ActionView = "android.intent.action.VIEW", ActionSend = "android.intent.action.SEND",
			ActionSendto = "android.intent.action.SENDTO", ActionGetContent = "android.intent.action.GET_CONTENT",
			ActionPick = "android.intent.action.PICK", ActionChooser = "android.intent.action.CHOOSER", ActionMain = "android.intent.action.MAIN",
			ActionDial = "android.intent.action.DIAL", ActionCall = "android.intent.action.CALL",
			ExtraText = "android.intent.extra.TEXT", ExtraSubject = "android.intent.extra.SUBJECT", ExtraIntent = "android.intent.extra.INTENT",
			ExtraTitle = "android.intent.extra.TITLE", ExtraStream = "android.intent.extra.STREAM",
			CategoryLauncher = "android.intent.category.LAUNCHER", CategoryDefault = "android.intent.category.DEFAULT";

		Bundle extras;
		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context context, Type type) { Component = new ComponentName (context, type); }
		public Intent (Intent o) { Action = o.Action; Data = o.Data; Type = o.Type; Component = o.Component; Flags = o.Flags; if (o.extras != null) extras = new Bundle (o.extras); }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public ComponentName Component { get; set; }
		public ActivityFlags Flags { get; set; }
		public List<string> Categories { get; } = new List<string> ();
		public Bundle Extras => extras == null ? null : new Bundle (extras);
		Bundle X => extras ??= new Bundle ();

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent SetClass (Context context, Type type) { Component = new ComponentName (context, type); return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent AddCategory (string category) { Categories.Add (category); return this; }
		public static Intent CreateChooser (Intent target, string title) { var i = new Intent (ActionChooser); i.X.Values [ExtraIntent] = target; i.X.Values [ExtraTitle] = title; return i; }

		Intent Put (string name, object value) { X.Values [name] = value; return this; }
		public Intent PutExtra (string name, string value) => Put (name, value);
		public Intent PutExtra (string name, int value) => Put (name, value);
		public Intent PutExtra (string name, long value) => Put (name, value);
		public Intent PutExtra (string name, bool value) => Put (name, value);
		public Intent PutExtra (string name, double value) => Put (name, value);
		public Intent PutExtra (string name, float value) => Put (name, value);
		public Intent PutExtra (string name, string [] value) => Put (name, value);
		public Intent PutExtra (string name, int [] value) => Put (name, value);
		public Intent PutExtra (string name, Bundle value) => Put (name, value);
		public Intent PutExtra (string name, Android.OS.IParcelable value) => Put (name, value);
		public Intent PutExtras (Bundle extras) { X.PutAll (extras); return this; }
		public bool HasExtra (string name) => extras != null && extras.ContainsKey (name);
		public string GetStringExtra (string name) => extras?.GetString (name);
		public int GetIntExtra (string name, int def) => extras == null ? def : extras.GetInt (name, def);
		public long GetLongExtra (string name, long def) => extras == null ? def : extras.GetLong (name, def);
		public bool GetBooleanExtra (string name, bool def) => extras == null ? def : extras.GetBoolean (name, def);
		public double GetDoubleExtra (string name, double def) => extras == null ? def : extras.GetDouble (name, def);
		public string [] GetStringArrayExtra (string name) => extras?.GetStringArray (name);
		public Bundle GetBundleExtra (string name) => extras?.GetBundle (name);
		public Java.Lang.Object GetParcelableExtra (string name) => extras?.GetParcelable (name);

		public int DescribeContents () => 0;
		public void WriteToParcel (Parcel dest, ParcelableWriteFlags flags) { }
		public override string ToString () => "Intent { " + (Component != null ? Component.ClassName : Action) + (extras == null ? "" : " " + string.Join (", ", extras.Values.Select (kv => kv.Key + "=" + kv.Value))) + " }";
	}

	public interface IDialogInterface : IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}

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

	public abstract partial class BroadcastReceiver
	{
		public virtual void OnReceive (Context context, Intent intent) { }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
		public string [] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataMimeType { get; set; }
		public int Priority { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
		public string Name { get; set; }
		public string Permission { get; set; }
	}

	public interface ISharedPreferences : IJavaObject
	{
		string GetString (string key, string defValue);
		int GetInt (string key, int defValue);
		bool GetBoolean (string key, bool defValue);
		long GetLong (string key, long defValue);
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor Remove (string key);
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		void Apply ();
	}

	/// In-memory preferences (the app keeps its settings in SQLite).
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
	{
		static readonly Dictionary<string, SharedPreferences> all = new Dictionary<string, SharedPreferences> ();
		readonly Bundle b = new Bundle ();
		internal static SharedPreferences Get (string name) { lock (all) return all.TryGetValue (name, out var p) ? p : all [name] = new SharedPreferences (); }
		public string GetString (string key, string defValue) => b.GetString (key, defValue);
		public int GetInt (string key, int defValue) => b.GetInt (key, defValue);
		public bool GetBoolean (string key, bool defValue) => b.GetBoolean (key, defValue);
		public long GetLong (string key, long defValue) => b.GetLong (key, defValue);
		public bool Contains (string key) => b.ContainsKey (key);
		public ISharedPreferencesEditor Edit () => this;
		public ISharedPreferencesEditor PutString (string key, string value) { b.PutString (key, value); return this; }
		public ISharedPreferencesEditor PutInt (string key, int value) { b.PutInt (key, value); return this; }
		public ISharedPreferencesEditor PutBoolean (string key, bool value) { b.PutBoolean (key, value); return this; }
		public ISharedPreferencesEditor PutLong (string key, long value) { b.PutLong (key, value); return this; }
		public ISharedPreferencesEditor Remove (string key) { b.Remove (key); return this; }
		public ISharedPreferencesEditor Clear () { b.Values.Clear (); return this; }
		public bool Commit () => true;
		public void Apply () { }
	}

	/// The phone's contacts provider: the device adds contacts (AddContact); Query answers the two ContactsContract tables.
	public class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new ContentResolver ();
		static readonly List<(int id, string name, string phone)> contacts = new List<(int, string, string)> ();

		public static void AddContact (string name, string phone) { lock (contacts) contacts.Add ((contacts.Count + 1, name, phone)); }

		public Android.Database.ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
		{
			List<(int id, string name, string phone)> rows;
			lock (contacts) rows = contacts.ToList ();
			var p = Android.Provider.ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Data;
			if (uri?.ToString () == Android.Provider.ContactsContract.CommonDataKinds.Phone.ContentUri.ToString ()) {
				var m = System.Text.RegularExpressions.Regex.Match (selection ?? "", @"CONTACT_ID\s*=\s*(\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				if (m.Success) rows = rows.Where (r => r.id == int.Parse (m.Groups [1].Value)).ToList ();
				return new Android.Database.ListCursor (new [] { "contact_id", "display_name", p }, rows.Select (r => new object [] { r.id, r.name, r.phone }));
			}
			return new Android.Database.ListCursor (new [] { "_id", "display_name", "has_phone_number" }, rows.Select (r => new object [] { r.id, r.name, string.IsNullOrEmpty (r.phone) ? 0 : 1 }));
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4, Nosensor = 5 }
	[Flags] public enum ConfigChanges { Orientation = 128, Keyboard = 16, KeyboardHidden = 32, ScreenSize = 1024, Locale = 4 }
	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
	[Flags] public enum PackageInfoFlags { Activities = 1, MatchDefaultOnly = 65536 }

	public class ResolveInfo : Java.Lang.Object { }

	public class PackageManager : Java.Lang.Object
	{
		/// No other app is installed on this phone.
		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags) => new List<ResolveInfo> ();
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags) => new PackageInfo { PackageName = packageName };
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; } = "1.0";
		public int VersionCode { get; set; } = 1;
	}
}

namespace Android.Content.Res
{
	public class Configuration : Java.Lang.Object { }
	public class ColorStateList : Java.Lang.Object { }

	public class TypedArray : Java.Lang.Object
	{
		readonly Android.Util.IAttributeSet set;
		internal TypedArray (Android.Util.IAttributeSet set) { this.set = set; }
		public int GetInt (int index, int defValue) => defValue;
		public bool GetBoolean (int index, bool defValue) => defValue;
		public float GetDimension (int index, float defValue) => defValue;
		public int GetColor (int index, int defValue) => defValue;
		public string GetString (int index) => null;
		public void Recycle () { }
	}

	/// The app's resources: names come from the app's Resource class, strings from Resources/values, layouts from Resources/layout.
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources System = new Resources ();
		public class NotFoundException : Java.Lang.Exception { public NotFoundException (string message) : base (message) { } }
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();
		public Configuration Configuration { get; } = new Configuration ();
		public string GetString (int id) => Host.StringValue (Host.ResourceName ("String", id)) ?? "";
		public string GetString (int id, params Java.Lang.Object [] args) => string.Format (GetString (id), args);
		public string [] GetStringArray (int id) => new string [0];
		public Android.Graphics.Drawables.Drawable GetDrawable (int id) => Android.Graphics.Drawables.Drawable.FromResource (id);
		public Android.Graphics.Color GetColor (int id) => Android.Graphics.Color.Black;
		public float GetDimension (int id) => 0;
		public int GetDimensionPixelSize (int id) => 0;
	}
}
