// Stand-in for Android.Database, Android.Net, Android.Provider, Android.Locations, Android.Hardware, Android.Telephony and
// Android.Media (Mono.Android): a list cursor, Uri, the contacts tables, a location manager without fixes, sensors that never
// report, the phone's identity, a recorder that writes a silent file and a player that reports it played.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Database
{
	public interface ICursor : IJavaObject
	{
		int Count { get; }
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		string GetString (int columnIndex);
		int GetInt (int columnIndex);
		void Close ();
	}

	/// A cursor over rows in memory.
	sealed class ListCursor : Java.Lang.Object, ICursor
	{
		readonly string [] columns;
		readonly List<object []> rows;
		int pos = -1;
		public ListCursor (string [] columns, IEnumerable<object []> rows) { this.columns = columns; this.rows = rows.ToList (); }
		public int Count => rows.Count;
		public bool MoveToNext () => ++pos < rows.Count;
		public int GetColumnIndex (string columnName) => Array.IndexOf (columns, columnName);
		public string GetString (int columnIndex) => rows [pos] [columnIndex]?.ToString ();
		public int GetInt (int columnIndex) => Convert.ToInt32 (rows [pos] [columnIndex]);
		public void Close () { }
	}

	public abstract class DataSetObserver : Java.Lang.Object
	{
		public virtual void OnChanged () { }
	}
}

namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object
	{
		sealed class StringUri : Uri { public StringUri (string s) : base (s) { } }
		readonly string value;
		Uri (string value) { this.value = value; }
		public static Uri Parse (string uriString) => new StringUri (uriString);
		/// The file path of a file: uri.
		internal string Path => System.Uri.TryCreate (value, UriKind.Absolute, out var u) && u.IsFile ? u.LocalPath : value;
		public override string ToString () => value;
	}
}

namespace Android.Provider
{
	public static class ContactsContract
	{
		public static class Contacts
		{
			public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse ("content://com.android.contacts/contacts");
			public static class InterfaceConsts { public const string Id = "_id", DisplayName = "display_name", HasPhoneNumber = "has_phone_number"; }
		}
		public static class CommonDataKinds
		{
			public static class Phone
			{
				public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse ("content://com.android.contacts/data/phones");
				public static class InterfaceConsts { public const string Data = "data1"; }
			}
		}
	}
}

namespace Android.Locations
{
	public partial class Location
	{
		public long Time { get; set; }
	}

	/// No positioning hardware here: the providers are on, but no fix ever comes.
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps", NetworkProvider = "network";
		public bool IsProviderEnabled (string provider) => true;
		public Location GetLastKnownLocation (string provider) => null;
		public void RequestLocationUpdates (string provider, long minTime, float minDistance, ILocationListener listener) { }
		public void RemoveUpdates (ILocationListener listener) { }
	}
}

namespace Android.Hardware
{
	public enum SensorType { Proximity = 8 }
	public enum SensorDelay { Normal = 3 }
	public enum SensorStatus { AccuracyHigh = 3 }

	public class Sensor : Java.Lang.Object { public float MaximumRange => 5; }

	public class SensorEvent : Java.Lang.Object
	{
		public IList<float> Values { get; } = new float [3];
	}

	public interface ISensorEventListener : IJavaObject
	{
		void OnAccuracyChanged (Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
		void OnSensorChanged (SensorEvent e);
	}

	/// Sensors exist but never report.
	public class SensorManager : Java.Lang.Object
	{
		public const int DataX = 0;
		public Sensor GetDefaultSensor (SensorType type) => new Sensor ();
		public bool RegisterListener (ISensorEventListener listener, Sensor sensor, SensorDelay rate) => true;
		public void UnregisterListener (ISensorEventListener listener) { }
	}
}

namespace Android.Telephony
{
	public enum PhoneType { Gsm = 1 }
	public enum SimState { Absent = 1 }
	public enum NetworkType { Unknown = 0 }

	/// The phone's identity: a device id of its own per home folder ($HOME; one folder is one phone), no SIM and no mobile network.
	public class TelephonyManager : Java.Lang.Object
	{
		public string DeviceId
		{
			get {
				var h = 17L;
				foreach (var c in System.Environment.GetEnvironmentVariable ("HOME") ?? "") h = (h * 31 + c) % 1000000000000000L;
				return h.ToString ("D15");
			}
		}
		public string DeviceSoftwareVersion => "00";
		public string Line1Number => null;
		public string NetworkCountryIso => "";
		public string NetworkOperator => "";
		public string NetworkOperatorName => "";
		public NetworkType NetworkType => NetworkType.Unknown;
		public PhoneType PhoneType => PhoneType.Gsm;
		public string SimCountryIso => null;
		public string SimOperator => null;
		public string SimOperatorName => null;
		public string SimSerialNumber => null;
		public SimState SimState => SimState.Absent;
		public string SubscriberId => null;
		public string VoiceMailNumber => null;
	}
}

namespace Android.Media
{
	public enum AudioSource { Mic = 1 }
	public enum OutputFormat { AmrNb = 3 }
	public enum AudioEncoder { AmrNb = 1 }
	public enum Mode { Normal = 0, InCall = 2 }
	public enum RingtoneType { Notification = 2 }

	/// Records silence: Start writes an AMR-NB header, Stop adds a silent frame for every 20 ms recorded.
	public class MediaRecorder : Java.Lang.Object
	{
		string file;
		DateTime started;
		public void SetAudioSource (AudioSource source) { }
		public void SetOutputFormat (OutputFormat format) { }
		public void SetAudioEncoder (AudioEncoder encoder) { }
		public void SetOutputFile (string path) => file = path;
		public void Prepare () { if (file == null) throw new Java.IO.IOException ("No valid output file"); }
		public void Start () { started = DateTime.UtcNow; File.WriteAllBytes (file, System.Text.Encoding.ASCII.GetBytes ("#!AMR\n")); }
		public void Stop ()
		{
			using (var s = File.Open (file, FileMode.Append))
				for (int i = (int) ((DateTime.UtcNow - started).TotalMilliseconds / 20); i >= 0; i--) s.WriteByte (0x7c); // NO_DATA frame
		}
		public void Release () { }
		/// The loudness since the last call: silence.
		public int MaxAmplitude => 0;
	}

	/// Plays nothing: a started file is recorded in Played and completes at once (Completion comes on the UI thread).
	public class MediaPlayer : Java.Lang.Object
	{
		string source;
		public static readonly List<string> Played = new List<string> ();
		public bool IsPlaying { get; private set; }
		public event EventHandler Completion;
		public void SetDataSource (string path) { if (!File.Exists (path)) throw new Java.IO.IOException ("setDataSource failed: " + path); source = path; }
		public void Prepare () { }
		public void Start ()
		{
			IsPlaying = true;
			lock (Played) Played.Add (source);
			Looper.MainLooper.Enqueue (() => { if (!IsPlaying) return; IsPlaying = false; Completion?.Invoke (this, EventArgs.Empty); });
		}
		public void Stop () => IsPlaying = false;
		public void Release () => IsPlaying = false;
	}

	public class AudioManager : Java.Lang.Object
	{
		public Mode Mode { get; set; }
		public bool SpeakerphoneOn { get; set; }
	}

	/// Plays nothing; Played counts the sounds.
	public class Ringtone : Java.Lang.Object
	{
		public static int Played { get; private set; }
		public void Play () => Played++;
	}

	public static class RingtoneManager
	{
		public static Android.Net.Uri GetDefaultUri (RingtoneType type) => Android.Net.Uri.Parse ("content://settings/system/notification_sound");
		public static Ringtone GetRingtone (Android.Content.Context context, Android.Net.Uri uri) => new Ringtone ();
	}
}
