using System;
using Android.App;
using Android.Media;

namespace Welbelix
{
	/// <summary>
	/// Plays one voice file at a time; starting another stops the one before. Completion is raised
	/// on the UI thread when a clip ends.
	/// </summary>
	public class VoicePlayer : IDisposable
	{
		public event EventHandler Completion;

		readonly Activity context;
		MediaPlayer player;

		public VoicePlayer (Activity context)
		{
			this.context = context;
		}

		public bool IsPlaying {
			get { return player != null && player.IsPlaying; }
		}

		public void PlayVoice (string path)
		{
			Stop ();
			player = new MediaPlayer ();
			player.Completion += (sender, e) => {
				Stop ();
				context.RunOnUiThread (() => {
					if (Completion != null)
						Completion (this, EventArgs.Empty);
				});
			};
			player.SetDataSource (path);
			player.Prepare ();
			player.Start ();
		}

		public void Stop ()
		{
			if (player != null) {
				var p = player;
				player = null;
				if (p.IsPlaying)
					p.Stop ();
				p.Release ();
			}
		}

		public void Dispose ()
		{
			Stop ();
		}
	}
}
