/*
 * Shows one user's profile, chosen by the "friend_id" intent extra, and lets the viewer send a
 * friend request or remove an existing friend. OnCreate binds the views and reads the id. Each
 * OnResume draws from the profile field, loading it first if it is null, then reloads it on a
 * background task and redraws. DisplayProfile fills the name, photo, age, sex and tags, and
 * decides from login state and friendship whether the add button shows and which icon the menu
 * button uses. The options menu offers deletion only for an existing friend; once the user
 * confirms, RemoveFriend runs in the background and closes the screen.
 */
using System;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;

using Welbelix.BL;
using System.Collections.Generic;

namespace Welbelix
{
	[Activity(Label = "FriendProfileActivity",Theme = "@style/custom_title",ScreenOrientation = ScreenOrientation.Portrait)]
	public class FriendProfileActivity : TitledActivity
	{
		/// <summary>
		/// The passport id of the profile on screen. When it is null or empty, DisplayProfile,
		/// RefreshProfile and AddFriend skip their work.
		/// </summary>
		string friend_id;

		private TextView sexTextView;
		private TextView nameTextView;
		private TextView age;

		private ImageView imageView;
		private LinearLayout btnAddFriend;
		private Profile profile;

		private ImageButton btnMenu;

		private LinearLayout tagpanel;
		private TextView tags;

		/// <summary>
		/// Item id of the delete entry, added in OnCreateOptionsMenu and matched in
		/// OnMenuItemSelected.
		/// </summary>
		public const int menuitem_cancel_id = 1;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Android requires window features to be requested before SetContentView, so this call
			// must stay first.
			RequestWindowFeature (WindowFeatures.CustomTitle);

			SetContentView(Resource.Layout.details_friend);
			Window.SetFeatureInt (WindowFeatures.CustomTitle, (Resource.Layout.navigation_titlebar));

            SetTitle("好 友");

			sexTextView = this.FindViewById<TextView>(Resource.Id.sexText);
			nameTextView = this.FindViewById<TextView>(Resource.Id.nameText);
			imageView = this.FindViewById<ImageView>(Resource.Id.imageView);

			age = this.FindViewById<TextView>(Resource.Id.age);

			tagpanel = this.FindViewById<LinearLayout>(Resource.Id.tagpanel);
			tags = this.FindViewById<TextView>(Resource.Id.tags);

			btnAddFriend = this.FindViewById<LinearLayout>(Resource.Id.addfriend);

			// Hidden until DisplayProfile knows the login state and whether this user is already a
			// friend.
			btnAddFriend.Visibility = ViewStates.Gone;

			btnAddFriend.Click += (sender,e)=>{
				AddFriend();
			};

			try{
				// GetStringExtra returns null when the extra is absent, which leaves friend_id
				// null.
				friend_id = Intent.GetStringExtra("friend_id"); 
			}catch(Exception e)
			{
				NotifyHelper.NotifyError(this, e.Message);
			}
				
			btnMenu = this.FindViewById<ImageButton>(Resource.Id.filterButton);

			// The title-bar button opens the options menu that OnCreateOptionsMenu builds.
			btnMenu.Click +=Menu_Click;

			btnMenu.SetImageResource(Resource.Drawable.menu);

			tagpanel.Click += TagPanel_Click;
		}

		void TagPanel_Click (object sender, EventArgs e)
		{
			// The profile stays null until a load succeeds, so taps made before then are ignored.
			if(profile != null)
			{
				// Go to friend tag page.
				var intent = new Intent (this, typeof (FriendTagActivity));
				intent.PutExtra ("friend_id", profile.PassportId);
				this.StartActivity (intent);
			}
		}

		void Menu_Click (object sender, EventArgs e)
		{
			OpenOptionsMenu();
		}

		protected override void OnResume ()
		{
			base.OnResume ();

			DisplayProfile ();
			// DisplayProfile is not awaited, so it runs alongside RefreshProfile. The first draws
			// whatever profile is cached or loaded; the second always reloads and draws again.
			RefreshProfile ();
		}

		private void RefreshProfile()
		{
			// The load runs on the thread pool, and view updates go back through RunOnUiThread. A
			// null result leaves the earlier display in place.
			Task.Run(async ()=>{
				try{
				if(!string.IsNullOrEmpty(friend_id)){
					profile =  await ProfileManager.LoadProfile(friend_id);

					if(profile != null)
					{
						RunOnUiThread(()=>{
							DisplayProfile();
						});
					}
				}
				}catch(Exception e)
				{
					NotifyHelper.NotifyError(this, e.Message);
				}
			});
		}

		async void AddFriend()
		{
			try{
				// When logged out, a silent TryLogin is tried first. Only if it fails does the
				// login screen open, and this activity then finishes.
				if(!PassportManager.IsLogin())
				{
					if (await PassportManager.TryLogin ()) {
					} else {
						Intent intent = new Intent(this, typeof(LoginActivity));
						this.StartActivity(intent);
						this.Finish();
						return;
					}

				}

				if(!string.IsNullOrWhiteSpace(friend_id))
				{

					// An existing friend gets an info message and no new request.
					if(!FriendManager.IsFriend(friend_id))
					{
                        // The remark is encoded with the platform default encoding and then
                        // decoded as UTF-8; the friend request (ApplyFriend) has no field for it.
                        var text = ((EditText)FindViewById(Resource.Id.remarkTextView)).Text;
                        var remark = Encoding.Default.GetBytes(text);
                        var message = UTF8Encoding.UTF8.GetString(remark);
                        // ApplyFriend runs on the thread pool. A false result shows no message.
                        var result = await Task<bool>.Run(()=>{
                            return FriendManager.ApplyFriend(friend_id);
                        });

						if(result)
						{
							NotifyHelper.NotifyError (this, "请求已发送！");
						}
					}else
					{
                        NotifyHelper.NotifyInfo(this, "您已经是好友!");

					}
				}

			}catch(Exception e)
			{
				NotifyHelper.NotifyError (this, e.Message);
			}
		}

		async Task DisplayProfile ()
		{
			try {

				// The profile is loaded here only when no earlier call has filled it.
				if (!String.IsNullOrEmpty (friend_id)) {
					if (profile == null) {
						profile =  await ProfileManager.LoadProfile (friend_id);
					}

					if (profile != null) {
						// Falls back to the PassportId when the nickname is blank; the window
						// title below follows the same rule.
						nameTextView.Text = string.IsNullOrWhiteSpace(profile.Nickname)? profile.PassportId: profile.Nickname;

						imageView.SetImageResource (Resource.Drawable.account_26);

						if (!String.IsNullOrEmpty(profile.PhotoUrl)) {

							// ImageHelper shows the cached photo or loads it, and the placeholder
							// stays until then.
							ImageHelper.LoadImage(this, imageView, profile.PhotoUrl, Resource.Drawable.account_26);
						} 

						if (profile.Birthday.HasValue) {
							// Only the year parts are subtracted, so the month and day of birth do
							// not change the shown age.
							age.Text = (DateTime.Now.Year - profile.Birthday.Value.Year).ToString ();
							age.Visibility = ViewStates.Visible;

						} else {
							age.Visibility = ViewStates.Gone;
						}

						if (!String.IsNullOrEmpty (profile.Sex)) {
							// Any non-empty value other than "male", compared case-insensitively,
							// gets the female icon and label.
							sexTextView.SetBackgroundResource (profile.Sex.ToLower () == "male" ? Resource.Drawable.img_male_icon : Resource.Drawable.img_female_icon);
							sexTextView.Text = profile.Sex.ToLower () == "male" ? "男" : "女";

						} else {
							sexTextView.Visibility = ViewStates.Gone;
						}

						// Tags arrive as one comma-separated string, and the commas are shown as
						// ideographic enumeration commas. A null result becomes "", which shows a
						// fixed no-tags text.
						string tagText = (FriendManager.GetFriendTags(profile.PassportId) ?? "").Replace(",", "、");

						tags.Text = tagText == "" ? "没有标签" : tagText;

						if (string.IsNullOrWhiteSpace (profile.Nickname))
							Title = profile.PassportId;
						else
							Title = profile.Nickname;

						// A logged-out viewer sees the add button, and the friendship check below
						// is skipped.
						if (!PassportManager.IsLogin()) {
								btnAddFriend.Visibility = ViewStates.Visible;

								return;
						}

						// For an existing friend, the add button is hidden and the menu button
						// takes the remove icon.
						if(FriendManager.IsFriend(friend_id)) {
							btnAddFriend.Visibility = ViewStates.Gone;
							btnMenu.SetImageResource(Resource.Drawable.remove_friend_2);
						}else {
							btnAddFriend.Visibility = ViewStates.Visible;

						}

					}
				}
			} catch (Exception e) {
				NotifyHelper.NotifyError (this, e.Message);
			}
		}

		private void AddFriend_Confirm(object sender, DialogClickEventArgs e)
		{
			AddFriend();
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{			
			base.OnCreateOptionsMenu(menu);

			int order = Menu.First;

			var passportId = PassportManager.GetPassportId();

			// The delete entry is added only when friend_id is set and that user is already a
			// friend; otherwise the menu has no items.
			if(!string.IsNullOrEmpty(friend_id) && FriendManager.IsFriend(friend_id))
			{
				var cancel =menu.Add(MenuGroup.None, menuitem_cancel_id, order, "删除好友");
				cancel.SetIcon(Resource.Drawable.remove_friend_2);
			}

			return true;
		}

		public override bool OnMenuItemSelected(int featureId, IMenuItem item)
		{
			switch (item.ItemId) {
			// Asks for confirmation first. The positive button runs RemoveFriend, and the negative
			// button calls the empty CancelOperation.
			case menuitem_cancel_id:
					new AlertDialog.Builder(this)
					.SetTitle("警告")
					.SetMessage("您是否要删除当前好友?")
					.SetPositiveButton("确认删除", RemoveFriend)
					.SetNegativeButton("放弃操作", CancelOperation).Show();
				break;
			}

			return base.OnMenuItemSelected(featureId,item);
		}

		private async void RemoveFriend(object sender, DialogClickEventArgs e)
		{
			try
			{
			// FriendManager.RemoveFriend runs on the thread pool. On success the screen shows a
			// message, redraws and finishes; on a false result nothing is shown.
			var success = await Task<bool>.Run(()=>{
						return FriendManager.RemoveFriend(friend_id);	
			});

			if(success)
			{
				NotifyHelper.NotifyError (this, "好友删除成功");
				DisplayProfile();

				this.Finish();
			}

			}catch(Exception e2)
			{
				NotifyHelper.NotifyError (this, e2.Message);
			}
		}

		/// <summary>
		/// An AlertDialog button dismisses its dialog on its own, so this handler has nothing to
		/// do.
		/// </summary>
		private void CancelOperation(object sender, DialogClickEventArgs e)
		{
			
		}
	}
}
