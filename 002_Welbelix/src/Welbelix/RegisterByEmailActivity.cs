/*
 * Registers a new account by e-mail and password and, on success, moves on to the profile screen.
 * The confirm button runs RegisterConfirm, which checks the input, ignores repeat taps through
 * in_register_processing while the server call is awaited, and shows a loading panel meanwhile.
 * Both the title-bar back button and the hardware Back key return to LoginActivity. The
 * mobile-registration link replaces this screen.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Welbelix
{
	[Activity (Label = "RegisterActivity", ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges=Android.Content.PM.ConfigChanges.Keyboard, Theme= "@style/custom_title" )]			
	public partial class RegisterByEmailActivity : Android.App.Activity
	{
        private EditText nameTextView;
        private EditText passwordTextView;
        private EditText repeatTextView;
		private EditText emailTextView;
		
		private RelativeLayout loadingPanel;
		private Button confirmButton;
        private TextView introTextView;
		
		private TextView registerByMobile;
		
		/// <summary>
		/// Set while a registration request is running, so further taps are ignored until it ends.
		/// </summary>
		private bool in_register_processing;
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			Window.RequestFeature(WindowFeatures.CustomTitle);
			SetContentView (Resource.Layout.RegisterByEmailTab);
			Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.window_title);
			
			var title = FindViewById<TextView>(Resource.Id.titletext);
			title.Text = "注册";
			
			this.loadingPanel = FindViewById<RelativeLayout>(Resource.Id.profileLoadingPanel);
            this.loadingPanel.Visibility = ViewStates.Invisible;

            this.introTextView = FindViewById<TextView>(Resource.Id.infoTextView);
			
			this.emailTextView = FindViewById<EditText>(Resource.Id.emailEditText);
            this.passwordTextView = FindViewById<EditText>(Resource.Id.passwordEditText);
            this.repeatTextView = FindViewById<EditText>(Resource.Id.repeatEditText);
            this.confirmButton = FindViewById<Button>(Resource.Id.confirmButton);
            this.confirmButton.Click += RegisterConfirm_Click;
			
			var image = FindViewById<ImageButton>(Resource.Id.imagebutton);
			image.Visibility = ViewStates.Invisible;
			
			registerByMobile = FindViewById<TextView>(Resource.Id.registerByMobile);
			this.registerByMobile.Click += OnRegisterByMobile;
		}
		
		void OnRegisterByMobile (object sender, EventArgs e)
		{
			StartActivity(typeof(RegisterByMobileActivity));
			this.Finish();
		}
		
		private void RegisterConfirm_Click(object sender, EventArgs e)
        {
			RegisterConfirm();
        }
		
		protected override void OnResume()
		{
			base.OnResume();
			
			
			var back = FindViewById<ImageButton>(Resource.Id.leftbutton);
			// Detaching first means repeated resumes leave a single handler on the back button.
			back.Click -= this.HandleBack;
			back.Click += this.HandleBack;
		}
		
		private void HandleBack(object sender, EventArgs e)
		{
			StartActivity(typeof(LoginActivity));
			this.Finish();
		}
		
		public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
			// Back is consumed here, so the login screen opens instead of whatever activity was
			// below.
			if(e.KeyCode == Keycode.Back && e.Action == KeyEventActions.Down)
			{
				HandleBack(null, null);
				return true;
			}
			
            return base.OnKeyDown(keyCode, e);
        }

		/// <summary>
		/// Registers the e-mail account (which also logs in), then the user completes the profile.
		/// </summary>
		private async void RegisterConfirm()
		{
			var email = emailTextView.Text;
			var password = passwordTextView.Text;
			if(string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
			{
				NotifyHelper.NotifyError(this, "请输入邮箱和密码");
				return;
			}
			if(password != repeatTextView.Text)
			{
				NotifyHelper.NotifyError(this, "密码与确认密码不一致");
				return;
			}
			// Checked after validation, so input errors are still reported while a request runs.
			if(in_register_processing)
				return;
			in_register_processing = true;
			loadingPanel.Visibility = ViewStates.Visible;
			try
			{
				// Only the e-mail is trimmed; the password is sent exactly as typed.
				var passportId = await BL.PassportManager.RegisterByEmail(email.Trim(), password);
				// A null or empty passport id counts as failure.
				if(string.IsNullOrEmpty(passportId))
				{
					NotifyHelper.NotifyError(this, "注册失败，请稍后再试");
				}
				else
				{
					StartActivity(typeof(RegisterInfoActivity));
					Finish();
				}
			}
			catch(Exception ex)
			{
				NotifyHelper.NotifyError(this, ex.Message);
			}
			finally
			{
				// Runs on success too, after Finish has been called.
				in_register_processing = false;
				loadingPanel.Visibility = ViewStates.Invisible;
			}
		}
	}
}
