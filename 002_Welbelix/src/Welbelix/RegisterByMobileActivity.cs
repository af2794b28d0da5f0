/*
 * Registers an account by mobile number through three steps inside one activity, shown by
 * switching which one of three panels is visible. The first step sends an SMS code and verifies
 * it, the second sets a password and creates the account, and the third hands off to
 * RegisterCompleteActivity. CURRENT_SCREEN records the current step, and the confirm button's
 * handler, SavePassport, branches on it. The verified number is kept in the mobile field, then
 * used to register in step 2 and passed on in step 3. Server calls run through Task.Run and are
 * awaited from async void handlers. The Back key and the title-bar back button both return to
 * LoginActivity.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Text;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Text.Method;
using Android.Database;
using Android.Provider;
using Android.Runtime;

using Welbelix.BL;

namespace Welbelix
{
    [Activity (Label = "RegisterActivity",Theme="@style/custom_title",ScreenOrientation = ScreenOrientation.Portrait)]
    public class RegisterByMobileActivity : BaseActivity
    {
        /// <summary>
        /// Set only after VerifyMobile succeeds. Step 2 checks it before registering and sends the
        /// user back to step 1 when it is empty.
        /// </summary>
        private string mobile;
        private string password;

        private string passport_id;
        private string photo_url;
        private string city_id;
        string sex = "male";

        /// <summary>
        /// Step values stored in CURRENT_SCREEN and branched on by SavePassport.
        /// </summary>
        const int REGISTER1 = 1;
        const int REGISTER2 = 2;
        const int REGISTER3 = 3;

        /// <summary>
        /// Starts at step 1 and changes only through the LoadRegister*Screen methods, which also
        /// switch the panels, so the two stay in step.
        /// </summary>
        int CURRENT_SCREEN = REGISTER1;

        private EditText passwordTextView;
        private EditText repeatTextView;

        private EditText mobileTextView;
        private EditText codeTextView;
        private LinearLayout panel1;
        private LinearLayout panel2;
        private LinearLayout panel3;
        private ImageButton changePhoto;
        private ImageButton changeCity;
        private RadioButton maleButton;
        private RadioButton femaleButton;
        private ImageView imageview;
        private Button completeButton;

        private Button sendCodeButton;
        private Button verifyMobileButton;

        private Button confirmButton;

        private TextView cityTextView;

        private TextView registerByEmail;

        bool in_register_processing = false;

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Must come before SetContentView, which Android requires for window features.
            RequestWindowFeature (WindowFeatures.CustomTitle);

            SetContentView (Resource.Layout.register_by_mobile);
            Window.SetFeatureInt (WindowFeatures.CustomTitle, Resource.Layout.navigation_titlebar);

            var title = this.FindViewById<TextView> (Resource.Id.titletext);
            title.Text = "注册";
                
            panel1 = this.FindViewById<LinearLayout> (Resource.Id.panel1);
            panel2 = this.FindViewById<LinearLayout> (Resource.Id.panel2);
            panel3 = this.FindViewById<LinearLayout> (Resource.Id.verify_mobile_panel);

            mobileTextView = this.FindViewById<EditText> (Resource.Id.mobileTextView);
            codeTextView = this.FindViewById<EditText>(Resource.Id.codeTextView);

            sendCodeButton = this.FindViewById<Button>(Resource.Id.sendCodeButton);
            verifyMobileButton = this.FindViewById<Button>(Resource.Id.verifyMobileButton);
            confirmButton = this.FindViewById<Button>(Resource.Id.confirmButton);

            // Stays disabled until CodeChanged sees text in the code field.
            verifyMobileButton.Enabled = false;

            sendCodeButton.Click += SendCode_Click;
            verifyMobileButton.Click += VerifyMobile_Click;
            codeTextView.TextChanged += CodeChanged;

            passwordTextView = this.FindViewById<EditText>(Resource.Id.passwordTextView);
            repeatTextView = this.FindViewById<EditText>(Resource.Id.repeatTextView);

            // The same confirm button drives every step; SavePassport decides what it does from
            // CURRENT_SCREEN.
            confirmButton.Click += SavePassport_Click;

            var searchButton = this.FindViewById<ImageButton>(Resource.Id.filterButton);
            searchButton.Visibility = ViewStates.Invisible;

            registerByEmail = this.FindViewById<TextView>(Resource.Id.registerByEmail);
            registerByEmail.Click += OnRegisterByEmail;

            LoadRegister1Screen();
        }

        private void OnRegisterByEmail(object sender, EventArgs e)
        {
            // Finishes this activity so that Back from the email registration does not return
            // here.
            StartActivity(typeof(RegisterByEmailActivity));
            this.Finish();
        }

        /// <summary>
        /// Any single character in the code field enables the verify button, and clearing the field
        /// disables it again.
        /// </summary>
        private void CodeChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            var code = this.codeTextView.Text;
            if(!string.IsNullOrEmpty(code))
            {
                verifyMobileButton.Enabled = true;
            }else
            {
                verifyMobileButton.Enabled = false;
            }
        }

        async void SendCode_Click (object sender, EventArgs e)
        {
            // This local shadows the mobile field, which is only set once verification succeeds.
            var mobile = mobileTextView.Text;

            if(string.IsNullOrEmpty(mobile))
            {
                NotifyHelper.NotifyError(this, "请输入手机号");
                return;
            }
            // The format is checked before any request is sent, so an invalid number never reaches
            // PassportManager.
            if( !IsValidMobileFormat(mobile))
            {
                NotifyHelper.NotifyError(this, "手机号格式有误");
                return;

            }

            // SendSmsCode runs on the thread pool, and the await resumes on the UI thread before
            // the notices are shown.
            var result = await Task<bool>.Run(()=>{
                return PassportManager.SendSmsCode(mobile);
            });

            if(result)
            {
                NotifyHelper.NotifyError(this, "验证码已发送，请稍后");
            }else
            {
                NotifyHelper.NotifyError(this, "验证码发送失败，请稍后再试");
            }
        }

        async void VerifyMobile_Click (object sender, EventArgs e)
        {
            var mobile = mobileTextView.Text;
            var code = codeTextView.Text;

            if(string.IsNullOrEmpty(mobile))
            {
                NotifyHelper.NotifyError(this, "请输入手机号");
                return;
            }
            if( !IsValidMobileFormat(mobile))
            {
                NotifyHelper.NotifyError(this, "手机号格式有误");
                return;

            }
            // Only an empty code is rejected here; whether the code is correct is left to
            // PassportManager.VerifyMobile.
            if(string.IsNullOrEmpty(code))
            {
                NotifyHelper.NotifyError(this, "验证码为空");
                return;

            }

            var result = await Task<bool>.Run(()=>{
                return PassportManager.VerifyMobile(mobile, code);
            });

            if(result)
            {
                NotifyHelper.NotifyError(this, "验证通过，设置密码以创建账户");

                // Stores the number that actually passed verification, which step 2 then registers
                // with.
                this.mobile = mobile;

                LoadRegister2Screen();

            }else
            {
                NotifyHelper.NotifyError(this, "验证失败，请检查验证码是否正确");
            }

        }

        private void SavePassport_Click(object sender, EventArgs e)
        {
            SavePassport();
        }

        /// <summary>
        /// Each of these three methods sets CURRENT_SCREEN and makes exactly one panel visible.
        /// </summary>
        private void LoadRegister1Screen()
        {
            CURRENT_SCREEN = REGISTER1;
            panel1.Visibility = ViewStates.Visible;
            panel2.Visibility = ViewStates.Gone;
            panel3.Visibility = ViewStates.Gone;

        }

        private void LoadRegister2Screen()
        {
            CURRENT_SCREEN = REGISTER2;
            panel1.Visibility = ViewStates.Gone;
            panel2.Visibility = ViewStates.Visible;
            panel3.Visibility = ViewStates.Gone;
        }

        private void LoadRegister3Screen()
        {
            CURRENT_SCREEN = REGISTER3;
            panel1.Visibility = ViewStates.Gone;
            panel2.Visibility = ViewStates.Gone;
            panel3.Visibility = ViewStates.Visible;
        }


        protected override void OnResume ()
        {
            base.OnResume ();

            var btnBack = this.FindViewById<ImageButton>(Resource.Id.backButton);
            // OnResume runs on every return to this screen, so the handler is removed before it is
            // added. Without that, it would be attached once per resume.
            btnBack.Click -= HandleBack;
            btnBack.Click += HandleBack;

        }
        private void HandleBack(object sender, EventArgs e)
        {
            StartActivity(typeof(LoginActivity));
            this.Finish();

        }
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back goes to the login screen instead of the previous activity; returning true
            // consumes the key.
            if (e.KeyCode == Keycode.Back && e.Action==KeyEventActions.Down)
            {
                HandleBack(null,null);
                return true;
            }

            return base.OnKeyDown(keyCode, e);
        }

        async void SavePassport()
        {
            // On step 1 the confirm button behaves like back.
            if(CURRENT_SCREEN == REGISTER1)
            {
                HandleBack(null, null);
                return;
            }else if(CURRENT_SCREEN == REGISTER2)
            {
                var password = this.passwordTextView.Text;
                var passwordRepeat = this.repeatTextView.Text;

                if(string.IsNullOrEmpty(password))
                {
                    NotifyHelper.NotifyError(this, "请输入密码");
                    return;
                }

                // Checks run in this order: empty, then too short, then mismatch. For example,
                // "abcd1234" (8 characters) passes the length check, while "abcd123" (7
                // characters) is rejected.
                if(password.Length < 8)
                {
                    NotifyHelper.NotifyError(this, "您输入的密码过短，至少需要8个字符");
                    return;

                }
                if(!password.Equals(passwordRepeat))
                {
                    NotifyHelper.NotifyError(this, "密码与确认密码不一致");
                    return;
                }

                // Guards the case where step 2 is reached without a verified number by sending the
                // user back to step 1.
                if(string.IsNullOrEmpty(mobile))
                {
                    NotifyHelper.NotifyError(this, "密码创建失败，请重试");
                    this.LoadRegister1Screen();
                    return;
                }

                this.password = password;

                // Disabled while the request runs so it cannot be submitted twice, then re-enabled
                // whatever the result.
                this.confirmButton.Enabled = false;

                var result = await Task<string>.Run(()=>{
                    return PassportManager.RegisterByMobile(mobile, this.password);
                });

                this.confirmButton.Enabled = true;

                // An empty or null result from RegisterByMobile counts as failure, and the user
                // goes back to step 1 to verify again.
                if(!string.IsNullOrEmpty(result))
                {
                    LoadRegister3Screen();
                }else
                {
                    NotifyHelper.NotifyError(this, "密码创建失败，请重试");
                    this.LoadRegister1Screen();
                }

            }else if(CURRENT_SCREEN == REGISTER3)
            {
                // Step 3 opens RegisterCompleteActivity with the verified number as the "passport"
                // extra and closes this screen.
                var intent = new Intent(this, typeof(RegisterCompleteActivity));
                intent.PutExtra("passport", this.mobile);
                this.StartActivity(intent);
                this.Finish();
            }
        }

        /// <summary>
        /// A mainland mobile number: 11 digits starting with 1.
        /// </summary>
        static bool IsValidMobileFormat(string mobile)
        {
            // Anchored at both ends, so "12345678901" matches, while "1234567890" (10 digits) and
            // "22345678901" (starts with 2) do not.
            return System.Text.RegularExpressions.Regex.IsMatch(mobile, "^1[0-9]{10}$");
        }
    }
}
