using Android.App;
using Android.Views;

namespace Welbelix
{
    /// <summary>
    /// A screen at the root of the app: the back key closes it and so leaves the app.
    /// </summary>
    public class OnBackActivity : Activity
    {
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && e.Action == KeyEventActions.Down)
            {
                Finish();
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }
    }
}
