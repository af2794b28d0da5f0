using Android.App;

namespace Welbelix
{
    /// <summary>
    /// Base of the sign-up screens, which handle the back key themselves: the soft keyboard does not stay
    /// open over the next screen.
    /// </summary>
    public class BaseActivity : Activity
    {
        protected override void OnPause()
        {
            KeyboardHelper.HideKeyboard(this);
            base.OnPause();
        }
    }
}
