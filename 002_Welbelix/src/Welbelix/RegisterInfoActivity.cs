/*
 * Collects the profile of a newly registered account: nickname, sex, birthday and photo. A photo
 * is picked through a chooser, cropped to a square by a crop activity, then shown and uploaded at
 * once, leaving its url in photo_url. SaveProfile_Click later copies that url and the other fields
 * into the stored profile and uploads it before opening MainActivity. Both back paths only show a
 * message, so the screen cannot be left early.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Welbelix
{
	[Activity (Label = "RegisterInfoActivity", Theme= "@style/custom_title",  ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait )]			
	public partial class RegisterInfoActivity : BaseActivity
	{
        private string photo_url;

		private RelativeLayout loadingPanel;
		private ImageButton changePhoto;
        private RadioButton maleButton;
        private RadioButton femaleButton;
        private ImageView imageview;
        private Button completeButton;
		private Button confirmButton;

        private TextView introTextView;
		private TextView birthdayTextView;
        private EditText nameTextView;
		
		/// <summary>
		/// PickImageId marks the chooser's result and PHOTORESOULT the crop's, so OnActivityResult
		/// can tell them apart.
		/// </summary>
		public static readonly int PickImageId = 1000;
		public const int NONE = 0;
		public const int PHOTOHRAPH = 1;  //拍照
		public const int PHOTOZOOM = 2;   //缩放
		public const int PHOTORESOULT = 3; //返回
		public const string IMAGE_UNSPECIFIED = "image/*";
		
		const int DATE_DIALOG_ID = 0;
		LinearLayout birthday_panel;
		/// <summary>
		/// Stays male until the female button is checked.
		/// </summary>
		string sex = "male";
		/// <summary>
		/// default(DateTime) means no birthday was picked; the profile's birthday is then left as
		/// it was.
		/// </summary>
		DateTime birthday = default(DateTime);
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			Window.RequestFeature(WindowFeatures.CustomTitle);
			SetContentView (Resource.Layout.RegisterInfoTab);
			Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.window_title);
			
			var title = FindViewById<TextView>(Resource.Id.titletext);
			title.Text = "完善个人信息";
			
            this.loadingPanel = FindViewById<RelativeLayout>(Resource.Id.profileLoadingPanel);
            this.loadingPanel.Visibility = ViewStates.Invisible;

            this.introTextView = FindViewById<TextView>(Resource.Id.infoTextView);
			
			this.nameTextView  = FindViewById<EditText>(Resource.Id.AccountName);
			
            this.maleButton = FindViewById<RadioButton>(Resource.Id.react_genderMale);
            this.maleButton.Click += Male_Click;
            this.femaleButton = FindViewById<RadioButton>(Resource.Id.react_genderFemale);
            this.femaleButton.Click += Female_Click;
			
			
            this.changePhoto = FindViewById<ImageButton>(Resource.Id.photochange);
            this.changePhoto.Click += ChangePhoto_Click;
            this.imageview = FindViewById<ImageView>(Resource.Id.imagePhoto);
            this.imageview.Click += ChangePhoto_Click;
            this.completeButton = FindViewById<Button>(Resource.Id.completeButton);
            this.completeButton.Click += SaveProfile_Click;
			
			birthday_panel = FindViewById<LinearLayout>(Resource.Id.birthday_layout);
			birthdayTextView = FindViewById<TextView>(Resource.Id.birthday);
			birthdayTextView.Click += (sender, e) => { 
				ShowDialog(DATE_DIALOG_ID); 
			};
			
			var image = FindViewById<ImageButton>(Resource.Id.imagebutton);
			image.Visibility = ViewStates.Invisible;
		}
		
		protected override void OnResume()
		{
			base.OnResume();
			
			
			var back = FindViewById<ImageButton>(Resource.Id.leftbutton);
			back.Click -= this.HandleBack;
			back.Click += this.HandleBack;
		}
		
		/// <summary>
		/// Does not finish, so the user cannot leave until the profile is saved.
		/// </summary>
		private void HandleBack(object sender, EventArgs e)
		{
			NotifyHelper.NotifyInfo(this, "请先完善个人资料");
		}
		
		public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
			if(e.KeyCode == Keycode.Back && e.Action == KeyEventActions.Down)
			{
				HandleBack(null, null);
				return true;
			}
			
            return base.OnKeyDown(keyCode, e);
        }
		
		 private void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
			birthday = e.Date;
            birthdayTextView.Text =  e.Date.ToShortDateString();
        }
       
        protected override Dialog OnCreateDialog(int id)
        {
            switch(id)
            {
                case DATE_DIALOG_ID:
					var datetime = birthday == default(DateTime) ? DateTime.Now.Date : birthday;
                    // DatePickerDialog takes a zero-based month, hence Month − 1. The dialog opens
                    // on the chosen birthday, or on today if none was chosen.
                    return new DatePickerDialog(this, OnDateSet, datetime.Year, datetime.Month - 1, datetime.Day);
            }
            return null;
        }
		/// <summary>
		/// Keeps the two radio buttons exclusive by hand: checking one clears the other and records
		/// its sex, and unchecking one re-checks the other.
		/// </summary>
		private void Male_Click(object sender, EventArgs e)
        {
			if(maleButton.Checked)
	        {
	            sex = "male";
				femaleButton.Checked = false;
	        }
	        else
	        {
	            femaleButton.Checked = true;
	        }
        }

        private void Female_Click(object sender, EventArgs e)
        {
            if(femaleButton.Checked)
	        {
	            sex = "female";
				maleButton.Checked = false;
	        }
	        else
	        {
	            maleButton.Checked = true;
	        }
        }
		
		private void ChangePhoto_Click(object sender, EventArgs e)
        {
            // Replaces the activity's Intent with a get-content request for any image type,
            // offered through a chooser.
            Intent = new Intent(); 
				
			Intent.SetType (IMAGE_UNSPECIFIED); 
			Intent.SetAction(Intent.ActionGetContent);
			 
			StartActivityForResult (Intent.CreateChooser (Intent, "Select Picture"), PickImageId);
        }
		
		/// <summary>
		/// Asks a crop activity for a 1:1 crop scaled to 128 × 128 and returned as a bitmap in the
		/// result extras. OnActivityResult reads it under the key "data".
		/// </summary>
		public void startPhotoZoom(Android.Net.Uri uri) 
		{ 
			Intent intent = new Intent("com.android.camera.action.CROP"); 
			intent.SetDataAndType(uri, IMAGE_UNSPECIFIED);
			intent.PutExtra("crop", "true"); 
			//aspectX aspectY 是宽高的比例
			intent.PutExtra("aspectX", 1);
			intent.PutExtra("aspectY", 1); 
			//outputX outputY 是裁剪图片宽高
			intent.PutExtra("outputX", 128); 
			intent.PutExtra("outputY", 128); 
			intent.PutExtra("return-data", true); 
			StartActivityForResult(intent, PHOTORESOULT); 
		}

		/// <summary>
		/// Saves the nickname, sex, birthday and photo of the new account, uploads them and opens the home screen.
		/// </summary>
		private async void SaveProfile_Click(object sender, EventArgs e)
		{
			if(string.IsNullOrEmpty(nameTextView.Text))
			{
				NotifyHelper.NotifyError(this, "请输入昵称");
				return;
			}
			// Uses the stored profile, or starts one for the current passport. Birthday and photo
			// are only overwritten when the user set them here.
			var profile = BL.ProfileManager.GetMyProfile() ?? new BL.Profile { PassportId = BL.PassportManager.GetPassportId() };
			profile.Nickname = nameTextView.Text.Trim();
			profile.Sex = sex;
			if(birthday != default(DateTime))
				profile.Birthday = birthday;
			if(!string.IsNullOrEmpty(photo_url))
				profile.PhotoUrl = photo_url;
			// Disabled while saving so a second tap cannot start another save; finally turns it
			// back on.
			completeButton.Enabled = false;
			loadingPanel.Visibility = ViewStates.Visible;
			try
			{
				// Saved locally first; only the upload's result decides whether the screen moves
				// on.
				BL.ProfileManager.SaveProfile(profile);
				if(await BL.ProfileManager.UploadMyProfile())
				{
					StartActivity(typeof(MainActivity));
					Finish();
				}
				else
					NotifyHelper.NotifyError(this, "保存失败，请稍后再试");
			}
			catch(Exception ex)
			{
				NotifyHelper.NotifyError(this, ex.Message);
			}
			finally
			{
				completeButton.Enabled = true;
				loadingPanel.Visibility = ViewStates.Invisible;
			}
		}

		/// <summary>
		/// A picked image is cropped (PHOTORESOULT); the cropped photo is shown and uploaded, keeping its url.
		/// </summary>
		protected override async void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			// Cancelled results and results without data are ignored.
			if(resultCode != Result.Ok || data == null)
				return;
			if(requestCode == PickImageId)
			{
				// The picked image goes on to be cropped; that result comes back later under
				// PHOTORESOULT.
				startPhotoZoom(data.Data);
			}
			else if(requestCode == PHOTORESOULT && data.Extras != null)
			{
				var photo = (Bitmap)data.Extras.Get("data");
				if(photo == null)
					return;
				imageview.SetImageBitmap(photo);
				// Compressed to JPEG at quality 100 in memory; those bytes are what gets uploaded.
				var stream = new System.IO.MemoryStream();
				photo.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
				loadingPanel.Visibility = ViewStates.Visible;
				try
				{
					// If the upload throws, photo_url keeps its earlier value.
					photo_url = await BL.ProfileManager.UploadPhoto(stream.ToArray());
				}
				catch(Exception ex)
				{
					NotifyHelper.NotifyError(this, ex.Message);
				}
				// Reached after both success and failure, since the catch does not rethrow.
				loadingPanel.Visibility = ViewStates.Invisible;
			}
		}
	}
}
