using Android.App;
using Android.Views;

namespace Welbelix
{
    /// <summary>
    /// A tab of MainActivity. The back key goes to the tab host, which leaves the app.
    /// </summary>
    public class SubTabActivity : Activity
    {
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && e.Action == KeyEventActions.Down && Parent != null)
            {
                Parent.Finish();
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }
    }
}
