// Stand-in for Android.Database, Android.Net, Android.Provider, Android.Locations, Android.Hardware, Android.Telephony and
// Android.Media (Mono.Android): a list cursor, Uri, the contacts tables, a location manager without fixes, sensors that never
// report, the phone's identity, a recorder that writes a silent file and a player that reports it played.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Database
{
	public interface ICursor : IJavaObject
	{
		int Count { get; }
		bool MoveToNext ();
		bool MoveToFirst ();
		int GetColumnIndex (string columnName);
		string GetString (int columnIndex);
		int GetInt (int columnIndex);
		long GetLong (int columnIndex);
		void Close ();
	}

	/// A cursor over rows in memory.
	public sealed class ListCursor : Java.Lang.Object, ICursor
	{
		readonly string [] columns;
		readonly List<object []> rows;
		int pos = -1;
		public ListCursor (string [] columns, IEnumerable<object []> rows) { this.columns = columns; this.rows = rows.ToList (); }
		public int Count => rows.Count;
		public bool MoveToNext () => ++pos < rows.Count;
		public bool MoveToFirst () { pos = 0; return rows.Count > 0; }
		public int GetColumnIndex (string columnName) => Array.FindIndex (columns, c => string.Equals (c, columnName, StringComparison.OrdinalIgnoreCase));
		public string GetString (int columnIndex) => rows [pos] [columnIndex]?.ToString ();
		public int GetInt (int columnIndex) => Convert.ToInt32 (rows [pos] [columnIndex]);
		public long GetLong (int columnIndex) => Convert.ToInt64 (rows [pos] [columnIndex]);
		public void Close () { }
	}

	public abstract class DataSetObserver : Java.Lang.Object
	{
		public virtual void OnChanged () { }
		public virtual void OnInvalidated () { }
	}
}

namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object, IParcelable
	{
		sealed class StringUri : Uri { public StringUri (string s) : base (s) { } }
		readonly string value;
		Uri (string value) { this.value = value; }
		public static Uri Parse (string uriString) => new StringUri (uriString);
		public string Scheme => value.Contains (':') ? value.Substring (0, value.IndexOf (':')) : null;
		public string Path => System.Uri.TryCreate (value, UriKind.Absolute, out var u) ? (u.IsFile ? u.LocalPath : u.AbsolutePath) : value;
		public string LastPathSegment => value.Split ('/').LastOrDefault ();
		public int DescribeContents () => 0;
		public void WriteToParcel (Parcel dest, ParcelableWriteFlags flags) { }
		public override string ToString () => value;
		public override bool Equals (object o) => o is Uri u && u.value == value;
		public override int GetHashCode () => value.GetHashCode ();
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
				public const string Number = "data1";
				public static class InterfaceConsts { public const string Data = "data1", ContactId = "contact_id", DisplayName = "display_name"; }
			}
		}
	}

	public static class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE", ExtraOutput = "output";
		public static class Images { public static class Media { public static readonly Android.Net.Uri ExternalContentUri = Android.Net.Uri.Parse ("content://media/external/images/media"); } }
	}

	public static class Settings
	{
		public static class Secure { public const string AndroidId = "android_id"; public static string GetString (ContentResolver r, string name) => Android.Telephony.TelephonyManager.PhoneId; }
	}
}

namespace Android.Locations
{
	public partial class Location
	{
		public float Accuracy { get; set; }
		public long Time { get; set; }
		public bool HasAccuracy => Accuracy > 0;
	}

	/// No positioning hardware here: providers are enabled but no fix ever comes.
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps", NetworkProvider = "network", PassiveProvider = "passive";
		readonly List<ILocationListener> listeners = new List<ILocationListener> ();
		public bool IsProviderEnabled (string provider) => true;
		public Location GetLastKnownLocation (string provider) => null;
		public void RequestLocationUpdates (string provider, long minTime, float minDistance, ILocationListener listener) { if (!listeners.Contains (listener)) listeners.Add (listener); }
		public void RemoveUpdates (ILocationListener listener) => listeners.Remove (listener);
		public string GetBestProvider (Criteria criteria, bool enabledOnly) => NetworkProvider;
		public IList<string> GetProviders (bool enabledOnly) => new List<string> { GpsProvider, NetworkProvider };
	}

	public class Address : Java.Lang.Object { public string Locality { get; set; } public string FeatureName { get; set; } public string GetAddressLine (int index) => null; }
}

namespace Android.Hardware
{
	public enum SensorType { Accelerometer = 1, MagneticField = 2, Orientation = 3, Proximity = 8, Light = 5 }
	public enum SensorDelay { Fastest = 0, Game = 1, Ui = 2, Normal = 3 }
	public enum SensorStatus { Unreliable = 0, AccuracyLow = 1, AccuracyMedium = 2, AccuracyHigh = 3 }

	public class Sensor : Java.Lang.Object
	{
		internal Sensor (SensorType type) { Type = type; }
		public SensorType Type { get; }
		public float MaximumRange => 5;
		public string Name => Type.ToString ();
	}

	public class SensorEvent : Java.Lang.Object
	{
		public IList<float> Values { get; set; } = new float [3];
		public Sensor Sensor { get; set; }
		public SensorStatus Accuracy { get; set; }
		public long Timestamp { get; set; }
	}

	public interface ISensorEventListener : IJavaObject
	{
		void OnAccuracyChanged (Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
		void OnSensorChanged (SensorEvent e);
	}

	/// Sensors exist but never report.
	public class SensorManager : Java.Lang.Object
	{
		public const int DataX = 0, DataY = 1, DataZ = 2;
		public Sensor GetDefaultSensor (SensorType type) => new Sensor (type);
		public bool RegisterListener (ISensorEventListener listener, Sensor sensor, SensorDelay rate) => true;
		public void UnregisterListener (ISensorEventListener listener) { }
		public void UnregisterListener (ISensorEventListener listener, Sensor sensor) { }
	}
}

namespace Android.Telephony
{
	public enum PhoneType { None = 0, Gsm = 1, Cdma = 2 }
	public enum SimState { Unknown = 0, Absent = 1, Ready = 5 }
	public enum NetworkType { Unknown = 0, Gprs = 1, Edge = 2, Umts = 3, Lte = 13 }

	/// The phone's identity: a device id of its own per storage folder (one folder is one phone), no SIM number.
	public class TelephonyManager : Java.Lang.Object
	{
		internal static string PhoneId
		{
			get {
				var h = 17L;
				foreach (var c in System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal)) h = (h * 31 + c) % 1000000000000000L;
				return Math.Abs (h).ToString ("D15");
			}
		}
		public string DeviceId => PhoneId;
		public string DeviceSoftwareVersion => "00";
		public string Line1Number => null;
		public string NetworkCountryIso => "cn";
		public string NetworkOperator => "46000";
		public string NetworkOperatorName => "stand-in";
		public NetworkType NetworkType => NetworkType.Umts;
		public PhoneType PhoneType => PhoneType.Gsm;
		public string SimCountryIso => "cn";
		public string SimOperator => "46000";
		public string SimOperatorName => "stand-in";
		public string SimSerialNumber => null;
		public SimState SimState => SimState.Absent;
		public string SubscriberId => null;
		public string VoiceMailNumber => null;
	}

	public class SmsManager : Java.Lang.Object
	{
		public static SmsManager Default { get; } = new SmsManager ();
		public void SendTextMessage (string destinationAddress, string scAddress, string text, PendingIntent sentIntent, PendingIntent deliveryIntent) => Host.ExternalIntents.Add (new Intent (Intent.ActionSendto).PutExtra ("address", destinationAddress).PutExtra ("sms_body", text));
	}
}

namespace Android.Media
{
	public enum AudioSource { Default = 0, Mic = 1 }
	public enum OutputFormat { Default = 0, ThreeGpp = 1, Mpeg4 = 2, RawAmr = 3, AmrNb = 3, AmrWb = 4, Aac = 6 }
	public enum AudioEncoder { Default = 0, AmrNb = 1, AmrWb = 2, Aac = 3 }
	public enum Mode { Invalid = -2, Current = -1, Normal = 0, Ringtone = 1, InCall = 2, InCommunication = 3 }
	public enum Stream { VoiceCall = 0, System = 1, Ring = 2, Music = 3, Alarm = 4, Notification = 5 }
	public enum RingtoneType { Ringtone = 1, Notification = 2, Alarm = 4, All = 7 }

	/// Records silence: Stop writes a valid silent AMR-NB file of the recorded length.
	public class MediaRecorder : Java.Lang.Object
	{
		string file;
		DateTime started;
		public void SetAudioSource (AudioSource source) { }
		public void SetOutputFormat (OutputFormat format) { }
		public void SetAudioEncoder (AudioEncoder encoder) { }
		public void SetAudioSamplingRate (int rate) { }
		public void SetMaxDuration (int ms) { }
		public void SetOutputFile (string path) => file = path;
		public void Prepare () { if (file == null) throw new Java.IO.IOException ("No valid output file"); }
		public void Start () { started = DateTime.UtcNow; File.WriteAllBytes (file, System.Text.Encoding.ASCII.GetBytes ("#!AMR\n")); }
		public void Stop ()
		{
			int frames = (int) Math.Max (1, (DateTime.UtcNow - started).TotalMilliseconds / 20);
			using (var s = File.Open (file, FileMode.Append)) for (int i = 0; i < frames; i++) s.WriteByte (0x7c); // NO_DATA frames: silence
		}
		public void Reset () { }
		public void Release () { }
		/// The loudness since the last call: always silence.
		public int MaxAmplitude => 0;
	}

	/// Plays nothing; a started file completes at once (Completion is posted to the UI thread).
	public class MediaPlayer : Java.Lang.Object
	{
		string source;
		public bool IsPlaying { get; private set; }
		public bool Looping { get; set; }
		public int Duration => 0;
		public int CurrentPosition => 0;
		public static readonly List<string> Played = new List<string> ();
		public event EventHandler Completion;
		public event EventHandler Prepared;
		public event EventHandler<ErrorEventArgs> Error;
		public void SetDataSource (string path) { if (!File.Exists (path) && !path.Contains ("://")) throw new Java.IO.IOException ("setDataSource failed: " + path); source = path; }
		public void SetDataSource (Context context, Android.Net.Uri uri) => source = uri.ToString ();
		public void SetAudioStreamType (Stream streamtype) { }
		public void Prepare () { if (source == null) throw new InvalidOperationException ("no data source"); }
		public void PrepareAsync () => Looper.MainLooper.Enqueue (() => Prepared?.Invoke (this, EventArgs.Empty));
		public void Start ()
		{
			IsPlaying = true;
			lock (Played) Played.Add (source);
			Looper.MainLooper.Enqueue (() => { if (!IsPlaying) return; IsPlaying = false; Completion?.Invoke (this, EventArgs.Empty); });
		}
		public void Pause () => IsPlaying = false;
		public void Stop () => IsPlaying = false;
		public void Reset () { IsPlaying = false; source = null; }
		public void Release () => IsPlaying = false;
		public void SeekTo (int msec) { }
		public class ErrorEventArgs : EventArgs { public bool Handled { get; set; } public int What { get; set; } public int Extra { get; set; } }
	}

	public class AudioManager : Java.Lang.Object
	{
		public Mode Mode { get; set; }
		public bool SpeakerphoneOn { get; set; }
		public int GetStreamVolume (Stream streamType) => 5;
		public int GetStreamMaxVolume (Stream streamType) => 10;
	}

	public class Ringtone : Java.Lang.Object
	{
		public static int Played { get; private set; }
		public void Play () => Played++;
		public void Stop () { }
		public bool IsPlaying => false;
	}

	public static class RingtoneManager
	{
		public static Android.Net.Uri GetDefaultUri (RingtoneType type) => Android.Net.Uri.Parse ("content://settings/system/notification_sound");
		public static Ringtone GetRingtone (Context context, Android.Net.Uri uri) => new Ringtone ();
	}
}
