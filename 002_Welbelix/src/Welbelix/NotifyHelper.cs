/*
 * Toast helpers on Context: NotifySuccess, NotifyInfo and NotifyError each show the message as a
 * short toast, with no difference between them.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Welbelix
{
	public static class NotifyHelper
	{
		public static void NotifySuccess (this Context context, string message)
		{
			var toast = Toast.MakeText (context, message, ToastLength.Short);

			toast.Show ();
		}

		public static void NotifyInfo (this Context context, string message)
		{
			var toast = Toast.MakeText (context, message, ToastLength.Short);

			toast.Show ();
		}

		public static void NotifyError (this Context context, string message, ViewGroup vg = null)
		{
			var toast = Toast.MakeText (context, message, ToastLength.Short);

			toast.Show ();
		}

		static void DialogClick (object sender, DialogClickEventArgs e)
		{

		}
	}
}
