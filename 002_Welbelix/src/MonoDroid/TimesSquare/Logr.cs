/*
 * Writes debug messages through System.Diagnostics.Debug.WriteLine.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Util;

namespace MonoDroid.TimesSquare
{
    public class Logr
    {
        public static void D(string message)
        {
            System.Diagnostics.Debug.WriteLine(message);
        }

        /// <summary>
        /// The args are passed on as format arguments, so any braces in the message are read as
        /// format placeholders.
        /// </summary>
        public static void D(string message, params object[] args)
        {
            System.Diagnostics.Debug.WriteLine(message, args);
        }
    }
}
