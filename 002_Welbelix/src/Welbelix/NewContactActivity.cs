/*
 * Shows the user's pending friend requests and newly registered contacts in one NewContactAdapter
 * list and reloads it after each accept, ignore or add action. Contacts who have already sent a
 * request are filtered out, so nobody appears twice. On every resume, the user is asked to bind a
 * mobile number unless one is stored, the prompt was turned off for this passport, or it was
 * dismissed earlier in this activity instance. Going back marks the currently loaded requests and
 * contacts as read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content.PM;
using Welbelix.BL;
using Welbelix.Adapters;

namespace Welbelix
{
    [Activity(Label = "FriendRequestActivity", Theme = "@style/custom_title", ScreenOrientation = ScreenOrientation.Portrait)]
    public class NewContactActivity : TitledActivity
    {
        private NewContactAdapter requestAdapter;
        private ListView requestListView;

        public IList<FriendRequest> requests;
        public IList<RegisteredContact> contacts;

        /// <summary>
        /// Set by either dismiss choice; it lives only as long as this activity instance.
        /// </summary>
        private bool mobile_tips = false;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.RefreshListView);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.custom_title);
            SetTitle("新增联系人");

            requestListView = FindViewById<ListView>(Resource.Id.refreshlistview);
        }

        private void AddContact_Click(object sender, EventArgs e)
        {
            this.StartActivity(typeof(AddFriendActivity));
        }

        protected override void OnResume()
        {
            base.OnResume();

            PopulateData();

            CheckMobileBind();
        }

        private void CheckMobileBind()
        {
            String mobile_number = SettingManager.GetSettingValue("mobile_number");

            // 检查是否已经取消提示
            String tips = SettingManager.GetSettingValue("bind_mobile_tips", PassportManager.GetPassportId());
            // The prompt needs all three conditions: no stored number, no saved "1" for this
            // passport, and no dismissal in this instance.
            if (String.IsNullOrEmpty(mobile_number) && tips != "1" && !mobile_tips)
            {
                new AlertDialog.Builder(this).SetTitle("提醒")
                    .SetMessage("您还没有绑定手机号码，目前不能快速匹配认识的人，立即绑定手机？")
                    .SetPositiveButton("立即绑定", this.MobileBind_Click)
                    .SetNeutralButton("不再提醒", this.CancelClick)
                    .SetNegativeButton("以后再说", this.Ignore_Click)
                    .Show();
            }
        }

        private void Ignore_Click(object sender, DialogClickEventArgs e)
        {
            // Only suppresses the prompt for the rest of this activity's life.
            mobile_tips = true;
        }

        private void MobileBind_Click(object sender, DialogClickEventArgs e)
        {
            this.StartActivity(typeof(BindMobileActivity));
        }

        private void CancelClick(object sender, DialogClickEventArgs e)
        {
            mobile_tips = true;
            // Saving "1" under the passport id keeps the prompt off for this account in later
            // sessions as well.
            SettingManager.SaveSetting("bind_mobile_tips", "1", PassportManager.GetPassportId());
        }

        protected override bool OnBack()
        {
            // Marks the lists from the most recent load, including contacts after the request
            // filter has been applied.
            ContactManager.FlagRegisterContactsRead(contacts);
            FriendManager.FlagFriendRequestRead(requests);

            return base.OnBack();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        private void PopulateData()
        {
            RunOnUiThread(() =>
            {
                requests = FriendManager.GetPendingFriendRequest(true);
                contacts = ContactManager.GetPendingRegisteredContacts(true);

                // The filter runs only when both lists exist. For example, a request whose
                // FriendId is "A" removes the contact whose PassportId is "A".
                if (requests != null && contacts != null)
                {
                    IEnumerable<String> excludes = requests.Select(o => o.FriendId);
                    contacts = contacts.Where(o => !excludes.Contains(o.PassportId)).ToList();
                }

                if (requestAdapter == null)
                {
                    requestAdapter = new NewContactAdapter(this, requests, contacts);
                    requestListView.Adapter = requestAdapter;
                    // The handlers are attached only when the adapter is created, so reloads do
                    // not stack subscriptions.
                    requestAdapter.OnHandleRequest += this.BeginProcess;
                    requestAdapter.OnCompleteRequest += this.CompleteProcess;
                }
                else
                {
                    requestAdapter.FriendRequests = requests;
                    requestAdapter.Contacts = contacts;
                    requestAdapter.NotifyDataSetChanged();
                }
            });
        }

        private void BeginProcess(object sender, EventArgs e)
        {
            RunOnUiThread(() =>
            {
                LoadingHelper.ShowLoading(this, "正在处理请求...");
            });
        }

        private void CompleteProcess(object sender, EventArgs e)
        {
            // After a request finishes, both lists are reloaded, so handled items show their new
            // state.
            RunOnUiThread(() =>
            {
                LoadingHelper.HideLoading(this);
                PopulateData();
            });
        }
    }
}
