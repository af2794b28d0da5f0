/*
 * Screen for finding and inviting friends. It can open the contact list, search people by keyword,
 * or send an invite by email or through ShareSDK's QQ, WeChat and Yixin platforms. Each invite
 * click reloads the profile and builds title, text and link from LinkHelper. RegisterEvent shows a
 * loading indicator, and the share callbacks or OnResume hide it again.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

using CN.Sharesdk.Framework;
using CN.Sharesdk.Tencent.QQ;
using CN.Sharesdk.Wechat.Friends;
using CN.Sharesdk.Yixin.Friends;

using Welbelix.BL;

namespace Welbelix
{	[Activity (Label = "AddFriendActivity", Theme = "@style/custom_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class AddFriendActivity : TitledActivity
	{
		/// <summary>
		/// Set from GetMyProfile at creation, loaded in OnResume if still null, replaced on every
		/// invite click, and passed to the search dialog.
		/// </summary>
		Profile profile;
		LinearLayout panel1;
		EditText searchKeyword;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			Window.RequestFeature (WindowFeatures.CustomTitle);
			SetContentView(Resource.Layout.add_friend_activity);
			Window.SetFeatureInt (WindowFeatures.CustomTitle, Resource.Layout.custom_title);
			SetTitle("添加好友");

			panel1 = FindViewById<LinearLayout> (Resource.Id.panel1);
			panel1.Click += AddContact_Click;
			FindViewById<TextView> (Resource.Id.addqq).Click += AddQQ_Click;
			FindViewById<TextView> (Resource.Id.addweixin).Click += AddWeixin_Click;
			FindViewById<TextView> (Resource.Id.addyixin).Click += AddYixin_Click;
			FindViewById<TextView> (Resource.Id.addemail).Click += AddEmail_Click;
			searchKeyword = FindViewById<EditText> (Resource.Id.searchKeyword);
			searchKeyword.KeyPress += HandleKeyDown;

			profile = ProfileManager.GetMyProfile ();
		}

		private void Search_Click(object sender, EventArgs e)
		{
			Search();
		}

		private void HandleKeyDown(object sender, View.KeyEventArgs e)
		{
			// Search only on the key-down of Enter with non-blank text. Every other key, and Enter
			// key-up, stays unhandled so the EditText still receives normal typing.
			if (e.KeyCode == Keycode.Enter && e.Event.Action == KeyEventActions.Down && !string.IsNullOrWhiteSpace(searchKeyword.Text)) {
				Search ();
				e.Handled = true;
			} else {
				e.Handled = false;
			}
		}

		private async void Search()
		{
			var list = await ProfileManager.SearchPeople (searchKeyword.Text);
			if (list != null && list.Count > 0) {
				// Remove any earlier dialog tagged "dialog" so only one search result dialog is
				// open. The back stack entry lets Back reverse the transaction.
				Fragment previousFragment = this.FragmentManager.FindFragmentByTag ("dialog");
				FragmentTransaction ft = this.FragmentManager.BeginTransaction ();

				if (previousFragment != null) {
					ft.Remove (previousFragment);
				}

				ft.AddToBackStack(null); 

				// Create and show the dialog.
				var newFragment = ContactSearchDialogFragment.newInstance(list, profile);
				newFragment.Show(ft, "dialog");
			} else {
				// A null or empty result list shows an error instead of a dialog.
				NotifyHelper.NotifyError (this, "搜索无结果", null);
			}
		}

		protected override async void OnResume ()
		{
			base.OnResume ();
			// Clears any loading indicator that RegisterEvent left showing when no share callback
			// hid it before the user came back.
			LoadingHelper.HideLoading (this);
			// Loads the profile only when GetMyProfile gave none at creation.
			if (profile == null) {
				profile = await GetProfile ();
			}
		}

		private async Task<Profile> GetProfile()
		{
			return await ProfileManager.LoadProfile (PassportManager.GetPassportId ());
		}

		private async void AddEmail_Click(object sender, EventArgs e)
		{
			// The profile is reloaded on each click. A null result makes the click do nothing.
			profile = await GetProfile ();

			if (profile != null) {
				try{
					//调用系统发邮件  
					Intent emailIntent = new Intent (Intent.ActionSend);
					emailIntent.PutExtra (Intent.ExtraSubject, LinkHelper.GetInviteTitle(profile));
					emailIntent.PutExtra (Intent.ExtraText, LinkHelper.GetInviteContent(profile) + LinkHelper.GetInviteUrl(profile));

					// Plain text lets any app that accepts ActionSend take the message. If none
					// exists, StartActivity throws and the catch reports the message.
					emailIntent.SetType ("text/plain");
					this.StartActivity(emailIntent);  
				}catch (Exception ex) {
					NotifyHelper.NotifyError (this, ex.Message, null);
				}
			}
		}

		private void RegisterEvent(Platform platform)
		{
			// Loading is shown before sharing. Handlers are removed before being added so each is
			// subscribed at most once on this platform instance.
			if (platform != null) {
				LoadingHelper.ShowLoading (this, "正在处理...");
				platform.Complete -= ShareCompleted;
				platform.Complete += ShareCompleted;
				platform.Cancel -= ShareCancel;
				platform.Cancel += ShareCancel;
				platform.Error -= ShareError;
				platform.Error += ShareError;
			}
		}

		private void ShareError(object sender, ErrorEventArgs e)
		{
			// UI work is posted with RunOnUiThread, since views may only be touched on the UI
			// thread.
			this.RunOnUiThread (() => {
				LoadingHelper.HideLoading(this);
				// Shows the platform exception's localized message when there is one, otherwise a
				// generic retry message.
				if (e != null && e.P2 != null && !string.IsNullOrEmpty(e.P2.LocalizedMessage)) {
					NotifyHelper.NotifyError (this, string.Format ("发生错误:{0}", e.P2.LocalizedMessage), null);
				} else {
					NotifyHelper.NotifyError (this, "操作未成功，请稍后再试", null);
				}
			});
		}

		private void ShareCancel(object sender, CancelEventArgs e)
		{
			this.RunOnUiThread (() => {
				LoadingHelper.HideLoading(this);
				NotifyHelper.NotifyInfo (this, "已取消操作");
			});
		}

		private void ShareCompleted(object sender, CompleteEventArgs e)
		{
			this.RunOnUiThread (() => {
				LoadingHelper.HideLoading(this);
			});
		}

		private async void AddYixin_Click(object sender, EventArgs e)
		{
			profile = await GetProfile ();

			if (profile != null) {
				try{
					Yixin yixin = new Yixin(this);
					var shareParams = new CN.Sharesdk.Yixin.Friends.Yixin.ShareParams ();
					shareParams.Title = LinkHelper.GetInviteTitle(profile);
					shareParams.Text = LinkHelper.GetInviteContent(profile);
					shareParams.ShareType = 4;
					shareParams.Url = LinkHelper.GetInviteUrl (profile);
					shareParams.ImageUrl = profile.PhotoUrl;
					RegisterEvent (yixin);
					yixin.Share (shareParams);
				}catch (Exception ex) {
					NotifyHelper.NotifyError (this, ex.Message, null);
				}
			}
		}
			
		private async void AddQQ_Click(object sender, EventArgs e)
		{
			profile = await GetProfile ();

			if (profile != null) {
				try{
					QQ qq = new QQ(this);
					var shareParams = new CN.Sharesdk.Tencent.QQ.QQ.ShareParams ();
					shareParams.Title = LinkHelper.GetInviteTitle(profile);
					// The QQ parameters carry the invite link in TitleUrl, while the WeChat and
					// Yixin parameters use Url.
					shareParams.TitleUrl = LinkHelper.GetInviteUrl (profile);
					shareParams.Text = LinkHelper.GetInviteContent(profile);
					shareParams.ImageUrl = profile.PhotoUrl;
					RegisterEvent (qq);
					qq.Share (shareParams);
				}catch (Exception ex) {
					NotifyHelper.NotifyError (this, ex.Message, null);
				}
			}
		}

		private async void AddWeixin_Click(object sender, EventArgs e)
		{
			profile = await GetProfile ();

			if (profile != null) {
				try{
					Wechat wechat = new Wechat(this);
					var shareParams = new CN.Sharesdk.Wechat.Friends.Wechat.ShareParams ();
					shareParams.Title = LinkHelper.GetInviteTitle(profile);
					shareParams.Text = LinkHelper.GetInviteContent(profile);
					shareParams.ShareType = 4;
					shareParams.ImageUrl = profile.PhotoUrl;
					shareParams.Url = LinkHelper.GetInviteUrl (profile);
					RegisterEvent (wechat);
					wechat.Share (shareParams);
				}catch (Exception ex) {
					NotifyHelper.NotifyError (this, ex.Message, null);
				}
			}
		}

		private void AddContact_Click(object sender, EventArgs e)
		{
			// Opens the contact list screen, whose rows AddContactAdapter builds.
			StartActivity (typeof(AddContactActivity));
		}
	}
}
