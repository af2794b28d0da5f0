/*
 * Shows and edits the signed-in user's profile: nickname, sex, birthday, photo and account
 * details. OnResume loads the profile from local storage and then from the server, drawing it
 * after each step. The click handlers either open other activities or change myProfile in place
 * and pass it to SaveProfile, which stores it locally and uploads it. The account section is
 * chosen from saved settings for a third-party login, an email or a mobile number. A new photo
 * comes back through OnActivityResult, either as a bitmap to upload or as an image uri passed on
 * to a crop request.
 */
using System;
using System.Runtime;
using System.Linq;
using System.IO;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using Welbelix.BL;

namespace Welbelix
{
    [Activity(Label = "PersonalActivity")]			
    public partial class PersonalActivity : SubTabActivity
    {
        /// <summary>
        /// Set by LoadMyProfile on each resume and edited in place by the handlers before
        /// SaveProfile.
        /// </summary>
        private Profile myProfile;

        TextView nick;
        TextView birthday;
        TextView password;
        TextView accountTextView;
        TextView mobileTextView;
        ImageView imageview;

        RadioButton maleButton;
        RadioButton femaleButton;

        LinearLayout change_photo;
        LinearLayout change_nick;
        LinearLayout change_password;
        LinearLayout logout;
        LinearLayout change_birthday;
        LinearLayout bind_mobile;
        /// <summary>
        /// Request code for the image chooser; OnActivityResult acts only on this code.
        /// </summary>
        public static readonly int PickImageId = 1000; 


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView (Resource.Layout.Personal);

            nick = FindViewById<TextView>(Resource.Id.txt_nick);
            accountTextView = FindViewById<TextView>(Resource.Id.txt_account);
            mobileTextView = FindViewById<TextView>(Resource.Id.txt_mobile);
            change_photo = FindViewById<LinearLayout>(Resource.Id.change_photo);
            imageview = FindViewById<ImageView>(Resource.Id.userimage);
            change_password = FindViewById<LinearLayout>(Resource.Id.change_password);
            change_nick = FindViewById<LinearLayout>(Resource.Id.change_nick);
            logout = FindViewById<LinearLayout>(Resource.Id.logout);
            maleButton = FindViewById<RadioButton>(Resource.Id.male);
            femaleButton = FindViewById<RadioButton>(Resource.Id.female);
            change_birthday = FindViewById<LinearLayout>(Resource.Id.change_birthday);
            birthday = FindViewById<TextView>(Resource.Id.txt_birthday);
            password = FindViewById<TextView>(Resource.Id.txt_password);
            bind_mobile = FindViewById<LinearLayout>(Resource.Id.bind_mobile);
            
            maleButton.Click+=Male_Click;
            femaleButton.Click+=Female_Click;
            change_photo.Click+=ChangePhoto_Click;           
            logout.Click+=Logout_Click;
            // Password, nickname and birthday listen on their text views, while photo, logout and
            // mobile binding listen on the surrounding rows.
            password.Click += ChangePassword_Click;
            nick.Click+=ChangeNick_Click;
            birthday.Click += ChangeBirthday_Click;
            bind_mobile.Click += BindMobile_Click;       
        }

        private void BindMobile_Click (object sender, EventArgs e)
        {
            Intent intent = new Intent (this, typeof(BindMobileActivity));
            this.StartActivity (intent);
        }
        
        private void ChangeBirthday_Click (object sender, EventArgs e)
        {
            // Android builds the dialog through OnCreateDialog the first time this id is shown and
            // reuses it afterwards, so its start date is taken at that first call.
            ShowDialog (DATE_DIALOG_ID);
        }

        private void OnDateSet (object sender, DatePickerDialog.DateSetEventArgs e)
        {
            if(myProfile != null)
            {
                // A birthday is saved only when none was set or the picked date differs; picking
                // the same day again saves nothing.
                if(!myProfile.Birthday.HasValue
                    || myProfile.Birthday != e.Date
                  )
                {
                    birthday.Text = e.Date.ToShortDateString ();
                    myProfile.Birthday = e.Date;
                    SaveProfile (myProfile);
                }
            }
        }

        protected override Dialog OnCreateDialog (int id)
        {
            switch (id) {
                case DATE_DIALOG_ID:
                    // DatePickerDialog takes a zero-based month, so March (3) is passed as 2; with
                    // no profile or birthday the picker starts at today.
                    DateTime dt = myProfile != null && myProfile.Birthday.HasValue ? myProfile.Birthday.Value.Date : DateTime.Now.Date;
                    return new DatePickerDialog (this, OnDateSet, dt.Year, dt.Month - 1, dt.Day);
            }
            return null;
        }

        private void ChangeNick_Click(object sender,EventArgs e)
        {
            Intent intent = new Intent(this,typeof(ChangeNicknameActivity));
            this.StartActivity(intent);
        }

        private void Female_Click(object sender,EventArgs e)
        {
            // The two sex buttons are kept mutually exclusive by hand: checking female clears male
            // and saves "female" if it changed, while an unchecked female re-checks male.
            if(femaleButton.Checked)
            {
                if(myProfile != null)
                {
                    if(myProfile.Sex != "female")
                    {
                        myProfile.Sex = "female";
                        SaveProfile(myProfile);
                    }
                }
                maleButton.Checked = false;
            }
            else
            { 
                maleButton.Checked = true;
            }
        }

        private void Male_Click(object sender,EventArgs e)
        {
            // Same as Female_Click with the two buttons and values swapped.
            if(maleButton.Checked)
            {
                if(myProfile != null)
                {
                    if(myProfile.Sex != "male")
                    {
                        myProfile.Sex = "male";
                        SaveProfile(myProfile);
                    }
                }
                femaleButton.Checked = false;
            }
            else
            {
                femaleButton.Checked = true;
            }
        }

        private void ChangePassword_Click(object sender,EventArgs e)
        {
            var intent = new Intent (this, typeof(ChangePasswordActivity));
            this.StartActivity (intent);
        }

        

        private void ChangePhoto_Click(object sender,EventArgs e)
        {
            // Assigns a fresh Intent to the activity's Intent property and uses it as the picker
            // request, wrapped in a chooser.
            Intent = new Intent();  
            /* 开启Pictures画面Type设定为image */  
            Intent.SetType(IMAGE_UNSPECIFIED);  
            /* 使用Intent.ACTION_GET_CONTENT这个Action */  
            Intent.SetAction(Intent.ActionGetContent);
            /* 取得相片后返回本画面 */  
            StartActivityForResult(Intent.CreateChooser(Intent, "Select Picture"), PickImageId);
        }

        protected override void OnResume()
        {
            base.OnResume();
    
            LoadMyProfile();
            
        }

        private void DisplayProfile()
        {
            // Account info is drawn even without a profile; the other fields only when one exists.
            RunOnUiThread(() => {
                DisplayAccountInfo();
                if(myProfile != null)
                {
                    nick.Text = myProfile.Nickname;
                    // A Sex value other than "male" or "female" leaves both buttons unchecked.
                    maleButton.Checked = myProfile.Sex == "male" ? true: false;
                    femaleButton.Checked = myProfile.Sex == "female" ? true: false;
                    
                    // An empty PhotoUrl leaves the image view as it is.
                    if(!string.IsNullOrEmpty(myProfile.PhotoUrl))
                    {
                        ImageHelper.LoadImage(this,imageview,myProfile.PhotoUrl,Resource.Drawable.friendLogo2);
                    }
                    birthday.Text = (myProfile.Birthday == null) ? string.Empty : myProfile.Birthday.Value.ToShortDateString();                
                }
                var thirdsource = SettingManager.GetSettingValue("third_source");

            });
        }

        private void DisplayAccountInfo()
        {
            var mobileNumber = SettingManager.GetSettingValue("mobile_number");
            var email = SettingManager.GetSettingValue("email");
            var thirdsource = SettingManager.GetSettingValue("third_source");
            
            mobileTextView.Text = mobileNumber;

            // Third-party login: password change is hidden, the label names the provider ("qzone"
            // or any other value), and mobile binding is offered.
            if(!string.IsNullOrEmpty(thirdsource))
            {
                change_password.Visibility = ViewStates.Gone;
                bind_mobile.Visibility = ViewStates.Visible;

                if(thirdsource == "qzone")
                {
                    accountTextView.Text = "QQ登陆";
                }
                else
                {
                    accountTextView.Text = "新浪微博登陆";
                }
            }
            else
            {
                // An email account offers both password change and mobile binding; otherwise the
                // account is the mobile number itself, so binding is hidden.
                if(!string.IsNullOrEmpty(email))
                {
                    change_password.Visibility = ViewStates.Visible;
                    bind_mobile.Visibility = ViewStates.Visible;
                    accountTextView.Text = email;
                }
                else
                {
                    change_password.Visibility = ViewStates.Visible;
                    bind_mobile.Visibility = ViewStates.Gone;
                    accountTextView.Text = mobileNumber;
                }
            }
        }

        private async void LoadMyProfile()
        {
            try{
                // The local copy is drawn first, then replaced by the server copy when a passport
                // id exists.
                myProfile = ProfileManager.GetMyProfile();
                DisplayProfile();
                var passportId = PassportManager.GetPassportId();
                if(!String.IsNullOrEmpty(passportId))
                {
                    try{
                        // If this throws, the error is shown and myProfile keeps the local copy.
                        myProfile = await ProfileManager.LoadProfile(passportId);
                        DisplayProfile();
                    }catch(Exception ex){
                        NotifyHelper.NotifyError(this,ex.Message);
                    }

                    // When neither source has a profile, an empty one carrying the passport id is
                    // made so later edits have an object to save.
                    if(myProfile == null)
                    {
                        myProfile = new Profile();
                        myProfile.PassportId = passportId;
                    }
                }

            }catch(Exception e){
                NotifyHelper.NotifyError(this,e.Message);
            }
        }

        /** 以下是有关图片裁剪处理 **/

        //一些常量，我们会在onActivityResult中使用到  
        public const int NONE = 0;  
        public const int PHOTOHRAPH = 1;// 拍照  
        public const int PHOTOZOOM = 2; // 缩放  
        public const int PHOTORESOULT = 3;// 结果  
        public const String IMAGE_UNSPECIFIED = "image/*";  
        const int DATE_DIALOG_ID = 0;
        
        /// <summary>
        /// Being async lets the upload be awaited inside the callback; any result other than Ok,
        /// such as a cancelled picker, is ignored.
        /// </summary>
        protected override async void OnActivityResult(int requestCode, Result resultCode, Intent data)  
        {             
            if (resultCode != Result.Ok) return;
            //调用Gallery返回的
            if(requestCode == PickImageId)
            {
                #region 处理拍照返回并保存到数据库
                Bundle extras = data.Extras;  
                // A picker that returns a bitmap in the "data" extra is uploaded directly;
                // otherwise the returned content uri goes to the crop request.
                if(extras != null && extras.Get("data") != null)
                {
                    //取得bitmap  
                    var photo = (Bitmap)extras.Get("data");
                    imageview.SetImageBitmap(photo);
                
                    // 10 is only the stream's starting capacity; it grows as the JPEG is written
                    // at quality 100.
                    MemoryStream stream = new MemoryStream(10);
                    photo.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
                    
                    // If UploadPhoto returns null the previous PhotoUrl is kept, and the profile
                    // is saved either way.
                    myProfile.PhotoUrl = await ProfileManager.UploadPhoto(stream.ToArray()) ?? myProfile.PhotoUrl;
                    SaveProfile(myProfile);
                }
                else if(data != null)
                {
                    var uri = data.Data;  
                    startPhotoZoom(uri);
                }
                #endregion
            }
            
        }
        
        /// <summary>
        /// Asks for a square 1:1 crop scaled to 128 by 128 pixels, with the image returned as data
        /// in the result extras.
        /// </summary>
        public void startPhotoZoom(Android.Net.Uri uri){
            // 裁剪图片意图  
            Intent intent=new Intent("com.android.camera.action.CROP");
            intent.SetDataAndType(uri, IMAGE_UNSPECIFIED);  
            intent.PutExtra("crop", "true");  
            // 裁剪框的比例，1：1  
            intent.PutExtra("aspectX", 1);  
            intent.PutExtra("aspectY", 1);  
            // 裁剪后输出图片的尺寸大小  
            intent.PutExtra("outputX", 128);  
            intent.PutExtra("outputY", 128);  
            
            intent.PutExtra("return-data", true);

            // OnActivityResult handles only PickImageId, so the crop result is not read.
            StartActivityForResult(intent, PHOTORESOULT);  
        }  
        
        private async void SaveProfile(Profile profile)
        {
            try{
                //需要检查一下个人信息有没有修改过,修改过以后才启动同步程序
                var isModified = false;
                // The stored profile for the same passport id is the baseline the edit is compared
                // against; having none counts as a change.
                var curProfile = ProfileManager.GetProfile(profile.PassportId);
                
                if(curProfile == null)
                {
                    isModified = true; //如果是本地SQLite中还没有个人信息，表示个人信息有改动
                }
            
                //其二对比一下头像是不是改动了
                if(!isModified)
                {
                    // Photo URLs are compared only when the edited profile has a photo; a removed
                    // photo does not count as a change.
                    if(profile.PhotoUrl != null)
                    {
                        if(curProfile.PhotoUrl == null)
                        {
                            isModified = true;
                        }
                        else
                        {
                            //对比两个头像的地址
                            isModified = profile.PhotoUrl != curProfile.PhotoUrl;
                        }
                    }
                }
                
                // Each later check runs only while nothing has been found changed and a stored
                // profile exists; Birthday is nullable, so a null on one side and a date on the
                // other counts as different.
                if(!isModified
                    && curProfile != null
                    &&
                    curProfile.Nickname != profile.Nickname)
                {
                    isModified = true;
                }
                
                if(!isModified
                    && curProfile != null
                    &&
                    curProfile.Birthday !=profile.Birthday)
                {
                    isModified = true;
                }
                
                if(!isModified
                    && curProfile != null
                    && curProfile.Sex!= profile.Sex
                    )
                {
                    isModified = true;
                }
                
                // Saves and uploads the profile whatever isModified is.
                ProfileManager.SaveProfile(profile);
                await ProfileManager.UploadMyProfile();
            }catch(Exception e){
                // Errors from the save or the upload become an error note instead of escaping the
                // async void method.
                NotifyHelper.NotifyError(this,e.Message);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// After a confirmation: stops the notifications, logs out and returns to LoginActivity, closing the home screen.
        /// </summary>
        private void Logout_Click(object sender, EventArgs e)
        {
            new AlertDialog.Builder(this).SetTitle("提示").SetMessage("确定要退出登录吗？")
                .SetPositiveButton("确定", async (s, a) => {
                    await com.welbelix.app.WelbelixApp.Current.UnregisterNotification();
                    PassportManager.Logout();
                    StartActivity(typeof(LoginActivity));
                    (Parent ?? this).Finish();
                })
                .SetNegativeButton("取消", (s, a) => { })
                .Show();
        }
    }
}
