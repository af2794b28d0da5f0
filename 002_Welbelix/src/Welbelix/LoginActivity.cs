/*
 * Signs a user in, either with an account and password or through a third-party platform (Sina
 * Weibo or QZone) via ShareSDK, and on success replaces itself with the main screen. Password
 * login goes through Login, reached from the button or the Enter key, and awaits
 * PassportManager.Login. Third-party login shows the platform's authorization, and then
 * OnThirdLogin_Completed tries PassportManager.LoginByThird. If that does not succeed, it
 * registers the account and opens profile completion. Leaving for another screen always calls
 * Finish, and a loading indicator covers each attempt until its outcome is handled.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Content.PM;
using Welbelix.BL;
using Welbelix;
using CN.Sharesdk.Framework;
using CN.Sharesdk.Tencent.Qzone;
using CN.Sharesdk.Sina.Weibo;


namespace Welbelix
{
	[Activity (Label = "LoginActivity", Theme = "@style/Theme.Login", ScreenOrientation = ScreenOrientation.Portrait
         , ConfigurationChanges = ConfigChanges.KeyboardHidden , LaunchMode = LaunchMode.SingleTask)]			
	public partial class LoginActivity : OnBackActivity
	{
		private EditText account;
		private EditText password;
		private Button login;
		private TextView register;
		private TextView findpass;
		private Button qqLogin;
		private Button weiboLogin;
		private LinearLayout accountPanel;
		private LinearLayout passwordPanel;


		/// <summary>
		/// Wires the view handlers and pre-fills the account box with the saved mobile number, or
		/// with the saved email when the number is null or empty. The input panels start invisible
		/// here and are shown in OnStart.
		/// </summary>
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			// Create your application here
			SetContentView (Resource.Layout.Login);

			accountPanel=FindViewById<LinearLayout>(Resource.Id.accoutPanel);
			passwordPanel=FindViewById<LinearLayout> (Resource.Id.passwordPanel);
			account = FindViewById<EditText> (Resource.Id.txtUserName);

			login = FindViewById<Button> (Resource.Id.btnLogin);
			login.Click += Login_Click;

			register=FindViewById<TextView>(Resource.Id.btnRegister);
			register.Click+=Register_Click;

			password=FindViewById<EditText> (Resource.Id.txtPassword);
			password.KeyPress+=Password_KeyPress;
			findpass=FindViewById<TextView> (Resource.Id.txtFindPassword);
			findpass.Click+=FindPassword;

			var mobilenum=SettingManager.GetSettingValue("mobile_number");
			var email=SettingManager.GetSettingValue("email");
			account.Text=string.IsNullOrEmpty(mobilenum)?email:mobilenum;



			qqLogin=FindViewById<Button>(Resource.Id.btnQQ);
			weiboLogin=FindViewById<Button> (Resource.Id.btnWeibo);

			qqLogin.Click+=QQLogin_Click;
			weiboLogin.Click+=WeiboLogin_Click;

			accountPanel.Visibility=ViewStates.Invisible;
			passwordPanel.Visibility=ViewStates.Invisible;
		}

		protected override void OnResume ()
		{
			base.OnResume ();
		}

		void WeiboLogin_Click (object sender, EventArgs e)
		{
			LoginByThird(new SinaWeibo(this));
		}

		#region 第三方登录
		/// <summary>
		/// 第三方登录
		/// </summary>
		private  void LoginByThird (Platform platform )
		{
			// Shows the loading indicator before handing over to the platform. The Cancel and
			// Error handlers hide it again, and they go through RunOnUiThread so the view work
			// runs on the UI thread.
			try{
				LoadingHelper.ShowLoading(this,"正在登陆...");
				if (platform != null) {
					platform.ShowUser (null);
					platform.Complete+=OnThirdLogin_Completed;	//设置登录完成回调

					//取消按钮提示
					platform.Cancel+= (object sender, CN.Sharesdk.Framework.CancelEventArgs e)=> {    

						RunOnUiThread (() => {	
							Log.Debug("weparty",e.ToString());
						LoadingHelper.HideLoading(this);
						});

					} ;

					//报错按钮提示
					platform.Error+= (object sender, CN.Sharesdk.Framework.ErrorEventArgs e)=> {    
						RunOnUiThread (() => {	
							Log.Debug("weparty",e.ToString());
						LoadingHelper.HideLoading(this);
							// Removes the account ShareSDK keeps for this platform after a failed
							// attempt.
							e.P0.RemoveAccount();
						});
					} ;

				}
			}
			catch (Exception ex){
				LoadingHelper.HideLoading(this);
				NotifyHelper.NotifyError (this, ex.Message, null);
			}
			finally{
			}


		}

		#endregion

		/// <summary>
		/// QQ登陆
		/// </summary>
		void QQLogin_Click (object sender, EventArgs e)
		{
			LoginByThird(new QZone(this));
		}



		void FindPassword(object sender, EventArgs e)
		{
			StartActivity (typeof(FindPasswordActivity));
			Finish ();
		}



		void Login_Click (object sender, EventArgs e)
		{
			Login();
		}


		void Register_Click (object sender, EventArgs arg)
		{
			Intent intent=new Intent(this,typeof(RegisterByMobileActivity));
			StartActivity (intent);
			Finish ();
		}

		void Password_KeyPress (object sender, View.KeyEventArgs e)
		{
			// Acts only on the Down action, so one Enter press, which raises both Down and Up,
			// starts a single login. Other keys are left unhandled so typing still works.
			if (e.KeyCode == Keycode.Enter && e.Event.Action == KeyEventActions.Down) {
				e.Handled=true;
				Login ();
			}
			else
				e.Handled=false;
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			accountPanel.Visibility=ViewStates.Visible;
			passwordPanel.Visibility=ViewStates.Visible;
		}

		async void Login ()
		{
			// Empty fields are rejected before the keyboard or loading indicator is touched. The
			// account is trimmed when sent, but the password is passed as typed.
			if (string.IsNullOrEmpty (account.Text) || string.IsNullOrEmpty (password.Text)) {
				NotifyHelper.NotifyError (this, "请输入账号和密码");
				return;
			}
			KeyboardHelper.HideKeyboard (this);
			LoadingHelper.ShowLoading (this, "正在登陆...");
			try {
				var ok = await PassportManager.Login (account.Text.Trim (), password.Text);
				LoadingHelper.HideLoading (this);
				if (ok)
					OpenMain ();
				else
					NotifyHelper.NotifyError (this, "账号或密码错误");
			} catch (Exception ex) {
				LoadingHelper.HideLoading (this);
				NotifyHelper.NotifyError (this, ex.Message);
			}
		}

		/// <summary>
		/// A known third-party account logs in; a new one is registered and then completes its profile.
		/// </summary>
		async void OnThirdLogin_Completed (object sender, CompleteEventArgs e)
		{
			// The lowercased platform name names the source for both passport calls, together with
			// the user id ShareSDK stored for that platform.
			var source = e.P0.Name.ToLower ();
			var uid = e.P0.Db.UserId;
			try {
				var ok = false;
				try {
					ok = await PassportManager.LoginByThird (source, uid);
				} catch (Exception) {
					// an account not known yet is registered below
				}
				// The && short-circuits, so RegisterByThird is called only when login did not
				// succeed, including when it threw. Registration counts as done when it returns a
				// non-empty string, and it takes priority over ok in the branch below.
				var registered = !ok && !string.IsNullOrEmpty (await PassportManager.RegisterByThird (source, uid));
				// Navigation and notifications are posted through RunOnUiThread because they touch
				// views from a ShareSDK event callback.
				RunOnUiThread (() => {
					LoadingHelper.HideLoading (this);
					if (registered) {
						StartActivity (typeof(RegisterInfoActivity));
						Finish ();
					} else if (ok)
						OpenMain ();
					else
						NotifyHelper.NotifyError (this, "登陆失败，请稍后再试");
				});
			} catch (Exception ex) {
				RunOnUiThread (() => {
					LoadingHelper.HideLoading (this);
					NotifyHelper.NotifyError (this, ex.Message);
				});
			}
		}

		void OpenMain ()
		{
			StartActivity (typeof(MainActivity));
			Finish ();
		}
	}
}
