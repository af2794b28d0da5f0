/*
 * Shows or hides the soft keyboard through the system InputMethodManager, using either a given
 * window token or the activity's focused view.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;

namespace Welbelix
{
	public static class KeyboardHelper
	{
		public static void HideKeyboard(IBinder windowToken , Activity context)
		{
			var imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
			imm.HideSoftInputFromWindow(windowToken, 0);
		}

		public static void HideKeyboard (Activity context)
		{
			// Nothing happens when there is no activity or no focused view, because the window
			// token comes from that view.
			if(context != null && context.CurrentFocus != null)
			{
				var imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
				imm.HideSoftInputFromWindow(context.CurrentFocus.WindowToken, 0);
			}
		}

		public static void ShowKeyboard (IBinder windowToken, Activity context)
		{
			var imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
			imm.ToggleSoftInputFromWindow (windowToken , ShowSoftInputFlags.Implicit, 0);
		}
	}
}
