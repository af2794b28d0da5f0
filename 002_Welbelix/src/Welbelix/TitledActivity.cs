using System;

using Android.App;
using Android.Views;
using Android.Widget;

namespace Welbelix
{
    /// <summary>
    /// Base of the screens with a custom title bar: SetTitle writes the bar's titletext, and the bar's back
    /// button (backButton or leftbutton) and the back key close the screen when OnBack allows it.
    /// </summary>
    public class TitledActivity : Activity
    {
        public void SetTitle(string title)
        {
            Title = title;
            var text = FindViewById<TextView>(Resource.Id.titletext);
            if (text != null)
                text.Text = title;
        }

        /// <summary>
        /// True when the screen may close; a subclass returns false when it asks the user first.
        /// </summary>
        protected virtual bool OnBack()
        {
            return true;
        }

        protected override void OnResume()
        {
            base.OnResume();
            foreach (var id in new[] { Resource.Id.backButton, Resource.Id.leftbutton })
            {
                var back = FindViewById<View>(id);
                if (back != null)
                {
                    back.Click -= Back_Click;
                    back.Click += Back_Click;
                }
            }
        }

        private void Back_Click(object sender, EventArgs e)
        {
            if (OnBack())
                Finish();
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && e.Action == KeyEventActions.Down)
            {
                Back_Click(null, null);
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }
    }
}
