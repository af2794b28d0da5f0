/*
 * Lets the user edit the nickname of their own profile. OnCreate loads the stored profile, or a
 * new one keyed by the passport id, and shows the account. Save writes the trimmed nickname, saves
 * the profile and uploads it, and closes the screen only when the upload reports success.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using Welbelix.BL;

namespace Welbelix
{
    /// <summary>
    /// Changes the nickname of my profile and uploads it.
    /// </summary>
    [Activity(Label = "ChangeNicknameActivity", Theme = "@style/custom_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ChangeNicknameActivity : TitledActivity
    {
        EditText nickname;
        Profile profile;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.RequestFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.ChangeNickScreen);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.window_title);
            SetTitle("修改昵称");

            // Without a stored profile, a blank one keyed by the passport id receives the
            // nickname.
            profile = ProfileManager.GetMyProfile() ?? new Profile { PassportId = PassportManager.GetPassportId() };
            var mobile = SettingManager.GetSettingValue("mobile_number");
            // Shows the mobile number, or the e-mail when no mobile is stored.
            FindViewById<TextView>(Resource.Id.ChangeNicknameAccountText).Text = string.IsNullOrEmpty(mobile) ? SettingManager.GetSettingValue("email") : mobile;
            nickname = FindViewById<EditText>(Resource.Id.ChangeNicknameText);
            nickname.Text = profile.Nickname;
            var save = FindViewById<Button>(Resource.Id.rightbutton);
            save.Text = "保存";
            save.Click += Save_Click;
        }

        private async void Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(nickname.Text))
            {
                NotifyHelper.NotifyError(this, "请输入昵称");
                return;
            }
            profile.Nickname = nickname.Text.Trim();
            // Saves before the upload; the upload result only decides whether the screen closes.
            ProfileManager.SaveProfile(profile);
            try
            {
                // False shows a retry message and an exception shows its own message; in both
                // cases the screen stays open.
                if (await ProfileManager.UploadMyProfile())
                {
                    NotifyHelper.NotifySuccess(this, "保存成功");
                    Finish();
                }
                else
                    NotifyHelper.NotifyError(this, "保存失败，请稍后再试");
            }
            catch (Exception ex)
            {
                NotifyHelper.NotifyError(this, ex.Message);
            }
        }
    }
}
