/*
 * Changes the password of the account shown on screen. The click handler checks the new password
 * locally first. It then sends the account, the old password and the new password to
 * PassportManager behind a loading dialog. On success it closes the screen; otherwise it reports
 * the failure and stays open. The local check is shared with FindPasswordActivity.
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
    /// Changes the password of the logged-in account (its mobile number or e-mail).
    /// </summary>
    [Activity(Label = "ChangePasswordActivity", Theme = "@style/custom_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ChangePasswordActivity : TitledActivity
    {
        EditText oldPassword;
        EditText newPassword;
        EditText repeatPassword;
        string account;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.RequestFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.ChangePasswordScreen);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.custom_title);
            SetTitle("修改密码");

            var mobile = SettingManager.GetSettingValue("mobile_number");
            // The same account string is shown and sent to ChangePassword: the mobile number if
            // present, otherwise the e-mail.
            account = string.IsNullOrEmpty(mobile) ? SettingManager.GetSettingValue("email") : mobile;
            FindViewById<TextView>(Resource.Id.ChangePasswordPhone).Text = account;
            oldPassword = FindViewById<EditText>(Resource.Id.ChangePasswordOldPassword);
            newPassword = FindViewById<EditText>(Resource.Id.ChangePasswordNewPassword);
            repeatPassword = FindViewById<EditText>(Resource.Id.ChangePasswordRepeatPassword);
            FindViewById<Button>(Resource.Id.ChangePasswordButton).Click += Change_Click;
        }

        /// <summary>
        /// A new password needs at least 8 characters and the same text again; otherwise tells the user why.
        /// </summary>
        internal static bool CheckNewPassword(Activity activity, string password, string repeat)
        {
            // A password counts as too short below 8 characters, so a 7-character entry fails.
            if (string.IsNullOrEmpty(password) || password.Length < 8)
            {
                NotifyHelper.NotifyError(activity, "您输入的密码过短，至少需要8个字符");
                return false;
            }
            // An exact, case-sensitive match; a single differing character fails.
            if (password != repeat)
            {
                NotifyHelper.NotifyError(activity, "密码与确认密码不一致");
                return false;
            }
            return true;
        }

        private async void Change_Click(object sender, EventArgs e)
        {
            // Stops before the loading dialog appears, so a local failure never leaves a spinner
            // on screen.
            if (!CheckNewPassword(this, newPassword.Text, repeatPassword.Text))
            {
                return;
            }
            LoadingHelper.ShowLoading(this, "正在处理...");
            try
            {
                var ok = await PassportManager.ChangePassword(account, oldPassword.Text, newPassword.Text);
                // Hidden before the result is handled, so the message and Finish happen without
                // the dialog.
                LoadingHelper.HideLoading(this);
                if (ok)
                {
                    NotifyHelper.NotifySuccess(this, "密码修改成功");
                    Finish();
                }
                else
                    NotifyHelper.NotifyError(this, "密码修改失败，请检查原密码");
            }
            catch (Exception ex)
            {
                // Also hidden here, because an exception skips the hide in the try block.
                LoadingHelper.HideLoading(this);
                NotifyHelper.NotifyError(this, ex.Message);
            }
        }
    }
}
