/*
 * Keeps one process-wide progress dialog. ShowLoading dismisses any existing dialog before showing
 * an indeterminate, cancelable one, and HideLoading dismisses it. Errors from dismissing are
 * ignored, and the field is always cleared.
 */
using Android.App;
using Android.Content;

namespace Welbelix
{
	public static class LoadingHelper
	{
		private static ProgressDialog dialog;		

		public static void ShowLoading (this Context context, string message)
		{			
			try{
				if( dialog != null )
					dialog.Dismiss ();
			}
			catch{
			}
			finally{
				dialog = null;
			}

			if( dialog == null ) {
				dialog = ProgressDialog.Show (context, string.Empty, message, true);
				dialog.SetCancelable (true);
			}
		}

		public static void HideLoading (this Context context)
		{
			try{				
				if( dialog != null )
					dialog.Dismiss ();
			}
			catch{				
			}
			finally{
				dialog = null;
			}
		}
	}
}
