using System;
using System.IO;
using Android.Media;

namespace Welbelix
{
	/// <summary>
	/// Records the microphone to an AMR file in the app's "voices" folder. While recording, the
	/// amplitude is sampled ten times a second and reported as a level 0..levels-1; Length is the
	/// last recording's duration in whole seconds.
	/// </summary>
	public class VoiceRecorder : IDisposable
	{
		public class VolumeEventArgs : EventArgs
		{
			public int Volume { get; private set; }

			public VolumeEventArgs (int volume)
			{
				Volume = volume;
			}
		}

		public event EventHandler<VolumeEventArgs> OnVolumeChanged;

		public int Length { get; private set; }

		readonly int levels;
		MediaRecorder recorder;
		System.Timers.Timer timer;
		string file;
		DateTime started;

		public VoiceRecorder (int levels)
		{
			this.levels = levels;
		}

		public void StartRecorder ()
		{
			StopRecorder ();
			var folder = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "voices");
			Directory.CreateDirectory (folder);
			file = Path.Combine (folder, DateTime.Now.Ticks + ".amr");
			Length = 0;

			recorder = new MediaRecorder ();
			recorder.SetAudioSource (AudioSource.Mic);
			recorder.SetOutputFormat (OutputFormat.AmrNb);
			recorder.SetAudioEncoder (AudioEncoder.AmrNb);
			recorder.SetOutputFile (file);
			recorder.Prepare ();
			recorder.Start ();
			started = DateTime.Now;

			timer = new System.Timers.Timer (100);
			timer.Elapsed += (sender, e) => {
				var r = recorder;
				if (r != null && OnVolumeChanged != null)
					OnVolumeChanged (this, new VolumeEventArgs (Math.Min (levels - 1, r.MaxAmplitude * levels / 32768)));
			};
			timer.Start ();
		}

		public void StopRecorder ()
		{
			if (timer != null) {
				timer.Stop ();
				timer.Dispose ();
				timer = null;
			}
			if (recorder != null) {
				var r = recorder;
				recorder = null;
				try {
					r.Stop ();
					Length = (int)Math.Round ((DateTime.Now - started).TotalSeconds);
				} catch (Exception) {
					// Stopping right after the start leaves no usable file.
					Length = 0;
				}
				r.Release ();
			}
		}

		public string GetRecorderFile ()
		{
			return file;
		}

		public void Dispose ()
		{
			StopRecorder ();
		}
	}
}
