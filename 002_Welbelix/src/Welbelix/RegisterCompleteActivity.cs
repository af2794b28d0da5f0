/*
 * Shows the account from the "passport" extra after sign-up; its button opens RegisterInfoActivity
 * and closes this screen.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Welbelix
{
    /// <summary>
    /// Shown after the sign-up by mobile (already logged in); "passport" carries the mobile number. Goes on to
    /// complete the profile.
    /// </summary>
    [Activity(Label = "RegisterCompleteActivity", Theme = "@style/custom_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class RegisterCompleteActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Requested before SetContentView, as Android requires, so that the custom title
            // layout can be set after it.
            Window.RequestFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.RegisterCompleteScreen);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.window_title);
            FindViewById<TextView>(Resource.Id.titletext).Text = "注册成功";

            FindViewById<TextView>(Resource.Id.RegisterIntroTextView).Text =
                string.Format("注册成功，您的登陆账号是{0}", Intent.GetStringExtra("passport"));
            FindViewById<Button>(Resource.Id.RegisterCompleteButton).Click += (sender, e) => {
                StartActivity(typeof(RegisterInfoActivity));
                // Finishing after starting the next screen means back from the profile form
                // doesn't return here.
                Finish();
            };
        }
    }
}
