/*
 * Resets a password with three panels, one per step, and shows only the current one. Sending a
 * code stores the mobile number and moves to step 1. Verifying the code against that number moves
 * to step 2. Saving checks the new password and then resets it with the same number and code. Each
 * server call runs through Run, which wraps it in a loading dialog and reports exceptions.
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
    /// Resets a forgotten password in three steps: a text code to the mobile, the code, the new password. Back
    /// and the end return to LoginActivity.
    /// </summary>
    [Activity(Label = "FindPasswordActivity", Theme = "@style/custom_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class FindPasswordActivity : TitledActivity
    {
        /// <summary>
        /// Ordered by step, so ShowStep's index picks the panel.
        /// </summary>
        LinearLayout[] panels;
        EditText phone;
        EditText code;
        EditText password;
        EditText repeat;
        /// <summary>
        /// The number the code went to, set only after a successful send. Later steps use it even
        /// if the phone box is edited afterwards.
        /// </summary>
        string mobile;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.RequestFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.FindPasswordScreen);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.custom_title);
            SetTitle("找回密码");

            panels = new[] { FindViewById<LinearLayout>(Resource.Id.FindPassword1Panel), FindViewById<LinearLayout>(Resource.Id.FindPassword2Panel),
                FindViewById<LinearLayout>(Resource.Id.FindPassword3Panel) };
            phone = FindViewById<EditText>(Resource.Id.FindPasswordPhone1);
            code = FindViewById<EditText>(Resource.Id.FindPasswordCode);
            password = FindViewById<EditText>(Resource.Id.FindPasswordText1);
            repeat = FindViewById<EditText>(Resource.Id.FindPasswordText2);
            FindViewById<Button>(Resource.Id.FindPasswordSendButton).Click += Send_Click;
            FindViewById<Button>(Resource.Id.FindPasswordVerifyButton).Click += Verify_Click;
            FindViewById<Button>(Resource.Id.FindPasswordSaveButton).Click += Save_Click;
            ShowStep(0);
        }

        private void ShowStep(int step)
        {
            for (int i = 0; i < panels.Length; i++)
                panels[i].Visibility = i == step ? ViewStates.Visible : ViewStates.Gone;
        }

        private async void Send_Click(object sender, EventArgs e)
        {
            await Run(async () => {
                if (await PassportManager.SendSmsCode(phone.Text.Trim()))
                {
                    // Stored only on success, so verify and reset never use a number that received
                    // no code.
                    mobile = phone.Text.Trim();
                    NotifyHelper.NotifyInfo(this, "验证码已发送，请稍后");
                    ShowStep(1);
                }
                else
                    NotifyHelper.NotifyError(this, "验证码发送失败，请稍后再试");
            });
        }

        private async void Verify_Click(object sender, EventArgs e)
        {
            await Run(async () => {
                if (await PassportManager.VerifyMobile(mobile, code.Text.Trim()))
                {
                    // Shows on the last panel the number whose password will be reset.
                    FindViewById<TextView>(Resource.Id.FindPasswordPhone2).Text = mobile;
                    ShowStep(2);
                }
                else
                    NotifyHelper.NotifyError(this, "验证失败，请检查验证码是否正确");
            });
        }

        private async void Save_Click(object sender, EventArgs e)
        {
            if (!ChangePasswordActivity.CheckNewPassword(this, password.Text, repeat.Text))
            {
                return;
            }
            await Run(async () => {
                // Success is a non-empty result string. The code is read again from its box, so it
                // should still match the verified one.
                if (!string.IsNullOrEmpty(await PassportManager.ResetPassword(mobile, code.Text.Trim(), password.Text)))
                {
                    NotifyHelper.NotifySuccess(this, "密码已重设，请重新登陆");
                    // OnBack has already started LoginActivity; its true result lets this screen
                    // close.
                    if (OnBack())
                        Finish();
                }
                else
                    NotifyHelper.NotifyError(this, "密码重设失败，请稍后再试");
            });
        }

        /// <summary>
        /// Shows a loading dialog around one server call and turns an exception into an error
        /// message. The dialog is hidden after the catch, so it closes on both paths.
        /// </summary>
        private async System.Threading.Tasks.Task Run(Func<System.Threading.Tasks.Task> action)
        {
            LoadingHelper.ShowLoading(this, "正在处理...");
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                NotifyHelper.NotifyError(this, ex.Message);
            }
            LoadingHelper.HideLoading(this);
        }

        protected override bool OnBack()
        {
            // Goes to the login screen instead of the previous one; the true result tells the
            // caller that back was handled here.
            StartActivity(typeof(LoginActivity));
            return true;
        }
    }
}
