using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Welbelix
{
	/// <summary>
	/// A modal wait dialog: a spinner and the message; the caller dismisses it.
	/// </summary>
	public class LoadingDialog : Dialog
	{
		public LoadingDialog (Context context, string message) : base (context)
		{
			RequestWindowFeature ((int)WindowFeatures.NoTitle);
			var panel = new LinearLayout (context);
			panel.AddView (new ProgressBar (context));
			panel.AddView (new TextView (context) { Text = message });
			SetContentView (panel);
			SetCancelable (false);
		}
	}
}
