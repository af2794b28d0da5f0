
/*
 * Binds a phone number to the user's account across a three-panel screen. The user types a number
 * and SendCode asks PassportManager to send an SMS code; only on success does the code panel
 * appear. VerifyMoble checks the typed code and then binds the number without a password. A
 * separate path, SavePassword, checks a new password pair, verifies the code again and resets the
 * password. The fields mobile and randcode carry state between these steps, and a confirmation
 * dialog's button closes the activity.
 */
using Welbelix.BL;
using System.Threading.Tasks;
using Android.Graphics;
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Content.Res;

#region
using Android.Graphics.Drawables;
using Android.Text;
#endregion

namespace Welbelix
{
    [Activity(Label = "BindMobileActivity", Theme = "@style/custom_title", ScreenOrientation = ScreenOrientation.Portrait)]
    public class BindMobileActivity : TitledActivity
    {
        /// <summary>
        /// mobile holds the number last read from the input box; randcode is set only after
        /// VerifyMoble succeeds, so BindWithoutPassword and SavePassword depend on that
        /// verification having run first.
        /// </summary>
        string mobile, randcode;
        const int FIND1 = 1;
        const int FIND2 = 2;
        const int FIND3 = 3;

        /// <summary>
        /// Records which panel is showing; each Load*Screen method sets it together with the panel
        /// visibility.
        /// </summary>
        int CURRENT_SCREEN = FIND1;
        EditText mobileEdit, codeEdit;
        EditText passwordEdit, repeatEdit;
        LinearLayout panel1, panel2, panel3;
        Button sendCode, verifycode, savePassword;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

			
			  // Android requires RequestFeature before SetContentView, and SetFeatureInt after it,
			  // for the custom title layout to take effect; changing this order breaks the title.
			  Window.RequestFeature (WindowFeatures.CustomTitle);
             SetContentView(Resource.Layout.edit_mobile);
             Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.padded_title_cu);
             SetTitle("绑定手机号");

            panel1 = FindViewById<LinearLayout>(Resource.Id.diff_mobile_panel1);
            panel2 = FindViewById<LinearLayout>(Resource.Id.diffpassword_panel2);
            panel3 = FindViewById<LinearLayout>(Resource.Id.diff_mobile_panel3);

            mobileEdit = FindViewById<EditText>(Resource.Id.diff_edit_mobile);
            codeEdit = FindViewById<EditText>(Resource.Id.diff_edit_code);

            verifycode = FindViewById<Button>(Resource.Id.diff_btn_mobilecode);
            sendCode = FindViewById<Button>(Resource.Id.diff_mobile_send_submit);
            sendCode.Click += SendCode;

            verifycode.Click += VerifyMoble;
            codeEdit.TextChanged += CodeChanged;

            passwordEdit = FindViewById<EditText>(Resource.Id.diff_edit_newpass1);
            repeatEdit = FindViewById<EditText>(Resource.Id.diff_edit_newpass2);

            savePassword = FindViewById<Button>(Resource.Id.diff_passwrod_usemoble);
            savePassword.Click += SavePassword_Click;

            ImageButton help = FindViewById<ImageButton>(Resource.Id.btnHelp);
            help.Visibility = ViewStates.Invisible;

            // Starts on the phone-number panel with the code and password panels hidden.
            LoadFind1Screen();
            TextView find = FindViewById<TextView>(Resource.Id.find);
            find.Visibility = ViewStates.Gone;


        }
        void CodeChanged(Object sender, TextChangedEventArgs e)
        {
            // Keeps the verify button enabled only while the code box has text; clearing the box
            // disables it again.
            String str = codeEdit.Text;
            if (!string.IsNullOrEmpty(str))
            {
                verifycode.Enabled = true;
            }
            else
            {
                verifycode.Enabled = false;
            }

        }
        async void SendCode(Object sender, EventArgs e)
        {

            LoadingDialog dialog = new LoadingDialog(this, "正在发送短信，请稍后");
            dialog.Show();
            mobile = mobileEdit.Text;
            // An empty number dismisses the loading dialog before reporting the error, so the
            // dialog is not left on screen.
            if (string.IsNullOrEmpty(mobile))
            {
                dialog.Dismiss();
                NotifyHelper.NotifyError(this, "请输入手机号码");
                return;
            }

            // Only a successful send moves the user on to the code panel.
            bool success = await PassportManager.SendSmsCode(mobile);
            if (success)
            {
                dialog.Dismiss();
                LoadFind2Screen();
            }
            else
            {
                dialog.Dismiss();
                NotifyHelper.NotifyError(this, "短信发送失败,请稍后重试");
            }
        }
        async void VerifyMoble(Object sender, EventArgs e)
        {
            LoadingDialog dialog = new LoadingDialog(this, "正在验证...");
            dialog.Show();
            string codeString = codeEdit.Text;
            // The number is read from the box again here, so if the user edited it after the SMS
            // was sent, the edited value is the one verified and bound.
            mobile = mobileEdit.Text;

            bool success = await PassportManager.VerifyMobile(mobile, codeString);
            if (success)
            {
                dialog.Dismiss();
                randcode = codeString;
                // The bind runs only after verification succeeds, using the code that was just
                // accepted.
                await BindWithoutPassword();
            }
            else
            {
                dialog.Dismiss();
                NotifyHelper.NotifyError(this, "验证失败,请重新验证");
            }
        }
        private async Task BindWithoutPassword()
        {
            // Passes null as the third argument, so the bind sends only the number and the
            // verified code.
            var result = await PassportManager.BindMobile(mobile, randcode, null);
            if (result)
            {
                // The number is stored locally only when the server reports a successful bind.
                SettingManager.SaveSetting("mobile_number", mobile);
                // The OK button routes to DialogClick, which finishes the activity.
                new AlertDialog.Builder(this).SetTitle("操作成功").SetMessage("已经成功绑定手机号").SetPositiveButton("确定", DialogClick).Show();
            }
            else
            {
                NotifyHelper.NotifyError(this, "操作未成功，请稍后重试");
                return;
            }
        }
        /// <summary>
        /// Each of the three Load methods shows exactly one panel and hides the other two.
        /// </summary>
        private void LoadFind1Screen()
        {
            CURRENT_SCREEN = FIND1;
            panel1.Visibility = ViewStates.Visible;
            panel2.Visibility = ViewStates.Gone;
            panel3.Visibility = ViewStates.Gone;
        }
        private void LoadFind2Screen()
        {
            CURRENT_SCREEN = FIND2;
            panel1.Visibility = ViewStates.Gone;
            panel2.Visibility = ViewStates.Visible;
            panel3.Visibility = ViewStates.Gone;
        }
        private void LoadFind3Screen()
        {
            CURRENT_SCREEN = FIND3;
            panel1.Visibility = ViewStates.Gone;
            panel2.Visibility = ViewStates.Gone;
            panel3.Visibility = ViewStates.Visible;
        }

      
      
        /// <summary>
        /// Shows the exception's message as an error notification if SavePassword throws.
        /// </summary>
        private void SavePassword_Click(object sender, EventArgs e)
        {
            try
            {
                SavePassword();
            }
            catch (Exception ex)
            {
                NotifyHelper.NotifyError(this, ex.Message);
            }
        }
        async void SavePassword()
        {
            string password = passwordEdit.Text;
            string repeat = repeatEdit.Text;
            // The match check runs before the length check. For example, "abc12" typed in both
            // boxes passes the match check but then fails because its length is 5, below 6.
            if (password != repeat)
            {
                NotifyHelper.NotifyError(this, "输入的密码和验证的密码不一致");
                return;
            }
            if (password.Length < 6)
            {
                NotifyHelper.NotifyError(this, "密码的长度至少是6位");
                return;
            }
            // Verifies the stored number and code again before the reset, so a mismatched number
            // or wrong code ends here with an error.
            var result = await PassportManager.VerifyMobile(mobile, randcode);
            if (result)
            {
                // ResetPassword returns a string, and any non-empty result counts as success.
                bool success = !string.IsNullOrEmpty(await PassportManager.ResetPassword(mobile, randcode, password));
                if (success)
                {
                    SettingManager.SaveSetting("mobile_number", mobile);
                    // The user is logged out after the reset, so the next sign-in needs the new
                    // password, as the dialog message tells them.
                    PassportManager.Logout();
                    AlertDialog dialog = new AlertDialog.Builder(this).SetTitle("操作成功").SetMessage("密码修改成功,需要您重新登陆,请牢记你设定的登陆密码").SetPositiveButton("确定", DialogClick).Show();
                }
                else
                    NotifyHelper.NotifyError(this, "修改失败,请稍后重试");
            }
            else
            {
                NotifyHelper.NotifyError(this, "您输入的验证码不正确,或者手机号码与手机获取验证码的手机号码不一致,请重试");
                return;
            }
        }
        /// <summary>
        /// Any dialog button wired to this handler closes the activity.
        /// </summary>
        void DialogClick(object sender, DialogClickEventArgs e)
        {
            Finish();
        }
    }
}
