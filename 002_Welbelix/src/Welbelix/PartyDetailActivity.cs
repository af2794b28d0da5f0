using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Welbelix.BL;
using Welbelix.SAL;

namespace Welbelix
{
    [Activity(Label = "PartyDetailActivity", Theme = "@style/custom_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PartyDetailActivity : TitledActivity
    {
        #region Views
        private Party party;
        private TextView name;
        private TextView desc;
        private TextView time;
        private TextView location;
        private TextView message_count;
        private TextView cancel_label;
        private ImageView typeimage;
        private ImageView timeimage;
        private ImageView locationimage;
        private ImageButton btnMenu;
        private int partyid;
        private LinearLayout descpanel;
        private LinearLayout cancelpanel;
        private LinearLayout locationtimepanel;
        private const int photo_size = 34;
        private const int photo_space = 14;
        private IList<PartyMember> members;
        private RelativeLayout detailPanel;
        private LinearLayout timepanel;
        private LinearLayout locationpanel;
        private LinearLayout memberpanel;
        private LinearLayout memberlist;
        private bool from_web;
        private LinearLayout ignoreButton;
        private LinearLayout joinButton;
        private LinearLayout invitepanel;
        private LinearLayout quitbutton;
        private RelativeLayout talkpanel;
        private RelativeLayout contentpanel;        
        #endregion

        #region Icon Flags
        public const int menuitem_edit_id = 1;
        public const int menuitem_quit_id = 2;
        public const int menuitem_cancel_id = 3;
        public const int menuitem_member_id = 4;

        #endregion 

        #region Life cycle
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.party_detail);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.title);
            SetTitle("聚会详情");

            name = FindViewById<TextView>(Resource.Id.party_name);
            name.Paint.FakeBoldText = true;
            desc = FindViewById<TextView>(Resource.Id.desc);
            time = FindViewById<TextView>(Resource.Id.time);
            location = FindViewById<TextView>(Resource.Id.location);
            typeimage = FindViewById<ImageView>(Resource.Id.type);
            timeimage = FindViewById<ImageView>(Resource.Id.timeimage);
            locationimage = FindViewById<ImageView>(Resource.Id.locationimage);

            descpanel = FindViewById<LinearLayout>(Resource.Id.descpanel);
            locationtimepanel = FindViewById<LinearLayout>(Resource.Id.locationtimepanel);
            cancelpanel = FindViewById<LinearLayout>(Resource.Id.cancelpanel);
            cancelpanel.Visibility = ViewStates.Invisible;

            detailPanel = contentpanel = FindViewById<RelativeLayout>(Resource.Id.content);


            var pid = Intent.GetStringExtra("party_id");
            if (!string.IsNullOrEmpty(pid))
            {
                int.TryParse(pid, out partyid);
            }
            // Menu button
            btnMenu = FindViewById<ImageButton>(Resource.Id.menu_action);
            btnMenu.Click += Menu_Click;
            btnMenu.SetImageResource(Resource.Drawable.icon_menu_more);

            // MemberList
            memberlist = FindViewById<LinearLayout>(Resource.Id.memberlist);
            timepanel = FindViewById<LinearLayout>(Resource.Id.timepanel);
            locationpanel = FindViewById<LinearLayout>(Resource.Id.locationpanel);
            memberpanel = FindViewById<LinearLayout>(Resource.Id.memberpanel);
            timepanel.Click += TimePanel_Click;
            locationpanel.Click += LoacationPanel_Click;
            memberlist.Click += (sender, e) => { MemberClick(); };
            memberpanel.Click += (sender, e) => { Invite_Click(); };

            cancel_label = FindViewById<TextView>(Resource.Id.cancel_label);
            cancel_label.Visibility = ViewStates.Gone;

            ignoreButton = FindViewById<LinearLayout>(Resource.Id.reject_btn);
            joinButton = FindViewById<LinearLayout>(Resource.Id.accept_btn);
            invitepanel = FindViewById<LinearLayout>(Resource.Id.invitepanel);


            ignoreButton.Click += (sender, e) => { QuitParty(); };
            joinButton.Click += (sender, e) => { AcceptParty(); };



            talkpanel = FindViewById<RelativeLayout>(Resource.Id.talkpanel);
            message_count = FindViewById<TextView>(Resource.Id.message_count);
            talkpanel.Visibility = ViewStates.Gone;
            talkpanel.Click += (sender, e) => { Talk_Click(); };

            quitbutton = FindViewById<LinearLayout>(Resource.Id.quitpanel);
            quitbutton.Click += (sender, e) => { QuitParty_Click(); };
        }
        private void OwnerImage_Click(object sender, EventArgs e)
        {
            if (party != null)
            {
                var intent = new Intent(this, typeof(FriendProfileActivity));
                intent.PutExtra("friend_id", party.PassportId);
                this.StartActivity(intent);
            }
        }

        private void LoacationPanel_Click(object sender, EventArgs e)
        {
            if (party != null)
            {
                var t = new Intent(this, typeof(PartyLocationActivity));
                t.PutExtra("party_id", party.ID.ToString());
                this.StartActivity(t);
            }
        }
        private void TimePanel_Click(object sender, EventArgs e)
        {
            if (party != null)
            {
                if (party.BeginTime != null)
                {
                    var tx = new Intent(this, typeof(PartyTimeActivity));
                    tx.PutExtra("party_id", party.ID.ToString());
                    this.StartActivity(tx);
                }
            }
        }

        private void MemberClick()
        {
            if (party != null)
            {
                var pm = new Intent(this, typeof(PartyMemberActivity));
                pm.PutExtra("party_id", party.ID.ToString());
                this.StartActivity(pm);
            }
        }

        private void Talk_Click()
        {
            if (party != null)
            {
                var intent = new Intent(this, typeof(PartyTalkActivity));
                intent.PutExtra("party_id", party.ID.ToString());
                this.StartActivity(intent);
            }
        }

        protected override void OnResume()
        {

            base.OnResume();
            LoadParty();

            if (party != null)
            {
                if (PartyMemberManager.IsMember(party))
                {
                    btnMenu.Visibility = ViewStates.Visible;
                }
                else
                {
                    btnMenu.Visibility = ViewStates.Invisible;
                }
            }
            // Live updates
            PartyManager.OnSynced += OnPartySynced;
            PartyMemberManager.OnSynced += OnMemberSynced;
            MessageManager.OnReceived += OnReceivedMessage;

            SyncMembers();
        }

        private void SyncMembers()
        {
            if (party != null)
            {
                SyncHelper.StartSyncMember(this, party, () =>
                 {
                     Title = "聚会详情(正在更新...)";
                 }, () =>
                 {
                     Title = "聚会详情";
                 });
            }
        }

        private void OnReceivedMessage(object sender, MessageManager.MessageEventArgs e)
        {
            if (e.Message != null
                 && e.Message.Tag == "im"
                 && party != null
                 && party.PartyId == e.Message.PartyId
                && !string.IsNullOrEmpty(e.Message.Content)
                )
            {
                if (party != null)
                {
                    var imMessage = MessageHelper.GetIMMessage(e.Message);
                    if (imMessage != null && !string.IsNullOrEmpty(party.PartyId) && e.Message.PartyId == party.PartyId)
                    {
                        DisplayUnreadMessageCount();
                    }
                }
            }
        }


        private void DisplayUnreadMessageCount()
        {

            RunOnUiThread(() =>
            {
                if (party != null)
                {
                    if (message_count != null)
                    {

                        var ret = MessageManager.GetUnreadMessageCount(party);
                        if (ret > 0)
                        {
                            if (ret > 99)
                            {
                                message_count.Text = "..";
                            }
                            else
                            {
                                message_count.Text = ret.ToString();
                            }
                            message_count.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            message_count.Text = string.Empty;
                            message_count.Visibility = ViewStates.Gone;
                        }
                    }
                }
            });
        }
        protected override void OnPause()
        {
            base.OnPause();
            // Unregister when leaving
            PartyManager.OnSynced -= OnPartySynced;
            PartyMemberManager.OnSynced -= OnMemberSynced;
            MessageManager.OnReceived -= OnReceivedMessage;

        }
        private void OnMemberSynced(object sender, PartyMemberManager.PartyMemberSyncEventArgs e)
        {
            if (party != null && party.PartyId == e.PartyId)
            {
                PopulateMemberData();
            }
        }
        private void OnPartySynced(object sender, PartyManager.PartySyncEventArgs e)
        {
            LoadParty();
        }
        #endregion

        #region Quit
        private async void QuitParty()
        {
            var invite = GetInvite();
            if (invite != null)
            {
                invite.IsRead = true;
                var ret = await InviteManager.RejectInvitation(invite);
                // Shown again, so the answered invitation's buttons go.
                LoadParty();
            }
            // A member whose invitation was answered before (on another phone, or before a
            // restart) has no open invite: the member quits the party itself.
            else if (party != null && await PartyManager.QuitParty(party))
                Finish();
        }

        private Invite GetInvite()
        {
            if (party != null)
            {
                var invites = InviteManager.GetMyNewInvities();
                if (invites != null && invites.Count > 0)
                {
                    return invites.Where(o => o.PartyId == party.PartyId).FirstOrDefault();
                }
            }
            return null;
        }

        private void QuitParty_Click()
        {
            new Android.App.AlertDialog.Builder(this).SetTitle("警告")
    .SetMessage("您是否要退出当前聚会？")
    .SetPositiveButton("确认", new EventHandler<DialogClickEventArgs>(ConfirmQuitParty))
    .SetNegativeButton("放弃", new EventHandler<DialogClickEventArgs>(CancelOperation)).Show();
        }

        private void ConfirmQuitParty(object sender, DialogClickEventArgs e)
        {
            QuitParty();
        }
        #endregion


        #region Accept
        private void Reject_Click(object sender, EventArgs e)
        {
            QuitParty();
        }

        private void Accept_Click(object sender, EventArgs e)
        {
            AcceptParty();
        }

        private async void AcceptParty()
        {
            var invite = GetInvite();
            if (invite != null)
            {
                invite.IsRead = true;
                var ret = await InviteManager.AcceptionInvitation(invite);
                // Shown again, so the answered invitation's buttons go.
                LoadParty();
            }
        }
        #endregion

        #region Invite
        private void Invite_Click()
        {
            if (party != null)
            {
                if (party.Canceled == false)
                {
                    var i = new Intent(this, typeof(PartyInviteGridActivity));
                    i.PutExtra("party_id", party.ID.ToString());
                    this.StartActivity(i);
                }
            }
        }
        #endregion

        #region CustomMethods
        private void LoadParty()
        {
            RunOnUiThread(async () =>
            {
                // A stored party is read again each time, so an answered invitation or a sync
                // shows the party as it now stands (its member count).
                if (party == null || partyid > 0)
                {
                    party = PartyManager.GetParty(partyid);
                    FlagIsRead();
                }

                if (party != null)
                {
                    name.Text = party.Name;
                    if (!string.IsNullOrEmpty(party.Description))
                    {
                        desc.Text = party.Description;
                        descpanel.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        descpanel.Visibility = ViewStates.Gone;
                    }

                    if (party.BeginTime != null)
                    {
                        time.Text = party.BeginTime.ToPartyTimeFormat();
                        time.Visibility = ViewStates.Visible;
                        timeimage.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        time.Visibility = ViewStates.Invisible;
                        timeimage.Visibility = ViewStates.Invisible;
                    }

                    if (!string.IsNullOrEmpty(party.Address))
                    {
                        location.Text = party.Address;
                        location.Visibility = ViewStates.Visible;
                        locationimage.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        location.Visibility = ViewStates.Invisible;
                        locationimage.Visibility = ViewStates.Invisible;
                    }

                    if (party.Canceled)
                    {
                        cancel_label.Visibility = ViewStates.Visible;
                        detailPanel.SetBackgroundResource(Resource.Drawable.bg_invite_canceled);
                        cancelpanel.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        cancel_label.Visibility = ViewStates.Gone;
                        detailPanel.SetBackgroundResource(Resource.Drawable.bg_invite);
                        cancelpanel.Visibility = ViewStates.Gone;
                    }

                    if (party != null && !string.IsNullOrEmpty(party.PartyType))
                    {
                        typeimage.SetImageResource(PartyTypeLocator.GetImage(party.PartyType));
                    }

                    PopulateMemberData();
                    if (PartyMemberManager.IsMember(party))
                    {
                        DisplayUnreadMessageCount();
                        if (talkpanel.Visibility != ViewStates.Visible)
                        {
                            talkpanel.Visibility = ViewStates.Visible;
                        }
                        quitbutton.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        talkpanel.Visibility = ViewStates.Invisible;
                        quitbutton.Visibility = ViewStates.Gone;
                    }

                }
                else
                {
                    from_web = true;
                    if (!ReadCacheParty())
                    {
                        Toast.MakeText(this, Resources.GetString(Resource.String.detail_not_exits), ToastLength.Long).Show();
                    }
                    Finish();
                }

                var invite = GetInvite();
                if (invite != null)
                {
                    if (invite.Accepted == true)
                    {
                        invitepanel.Visibility = ViewStates.Visible;
                        ignoreButton.Visibility = ViewStates.Visible;
                        joinButton.Visibility = ViewStates.Visible;
                    }
                    if (invite.Accepted == false)
                    {
                        invitepanel.Visibility = ViewStates.Visible;
                        ignoreButton.Visibility = ViewStates.Gone;
                        joinButton.Visibility = ViewStates.Visible;
                    }
                    if (invite.Accepted == null)
                    {
                        invitepanel.Visibility = ViewStates.Visible;
                        ignoreButton.Visibility = ViewStates.Visible;
                        joinButton.Visibility = ViewStates.Visible;
                    }
                }
                else
                {
                    invitepanel.Visibility = ViewStates.Gone;
                }
            });
        }
        /// <summary>
        /// A "party_id" that is no local id may be a server id (a web link): a party cached under that id is
        /// opened by its local id.
        /// </summary>
        private bool ReadCacheParty()
        {
            var pid = Intent.GetStringExtra("party_id");
            var cached = string.IsNullOrEmpty(pid) ? null : PartyManager.GetParty(pid);
            if (cached == null || cached.ID == partyid)
                return false;
            var intent = new Intent(this, typeof(PartyDetailActivity));
            intent.PutExtra("party_id", cached.ID.ToString());
            StartActivity(intent);
            return true;
        }

        private void FlagIsRead()
        {
            var invite = GetInvite();
            if (invite != null)
            {
                if (!invite.IsRead)
                {
                    invite.IsRead = true;
                    InviteManager.SaveInvite(invite);
                }
            }
        }
        private void PopulateMemberData()
        {
            RunOnUiThread(() =>
            {
                if (party != null)
                {
                    members = PartyMemberManager.GetMembers(party.PartyId);

                    int maxcount = GetMemberLimitCount() - 2;
                    if (members != null && members.Count > maxcount)
                    {
                        members = members.OrderBy(o => o.CreateTime).Take(maxcount).ToList();
                    }
                    memberlist.RemoveAllViews();
                    foreach (var m in members)
                    {
                        View memberview = LayoutInflater.Inflate(Resource.Layout.partymemberitemview, null);
                        var photoView = memberview.FindViewById<ImageView>(Resource.Id.party_member_image);
                        if (m.Profile != null)
                        {
                            ImageHelper.LoadImage(this, photoView, m.Profile.PhotoUrl);
                        }
                        memberlist.AddView(memberview);
                    }

                    AddPeopleCountIcon();
                    if (party != null && party.Canceled == false)
                    {
                        AddPeopleInviteIcon();
                    }
                }

            });
        }

        private void AddPeopleCountIcon()
        {
            if (party != null)
            {
                View p = LayoutInflater.Inflate(Resource.Layout.party_member_countview, null);
                var numberView = p.FindViewById<TextView>(Resource.Id.party_members_count);
                numberView.Text = party.MemberCount.ToString();
                memberlist.AddView(p);
            }
        }

        /// <summary>
        /// 加聚会成员邀请图标
        /// </summary>
        private void AddPeopleInviteIcon()
        {
            if (party != null)
            {
                View q = LayoutInflater.Inflate(Resource.Layout.party_member_countview2, null);
                q.Click += (sender, e) => { Invite_Click(); };
                memberlist.AddView(q);
            }
        }

        private int GetMemberLimitCount()
        {
            var width = Window.WindowManager.DefaultDisplay.Width;
            var maxWidth = width - DensityUtil.dip2px(this, 30);
            return maxWidth / DensityUtil.dip2px(this, 48);
        }

        private void Menu_Click(object sender, EventArgs e)
        {
            OpenOptionsMenu();
        }

        private void CanceledPartyNotification(string notify)
        {
            new Android.App.AlertDialog.Builder(this).SetTitle("提示")
     .SetMessage(notify)
     .SetNegativeButton("知道了", new EventHandler<DialogClickEventArgs>(CancelOperation)).Show();
        }

        private void CancelOperation(object sender, DialogClickEventArgs e)
        {
        }
        #endregion

        #region Menu
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            int group = 1;

            string keyval = Intent.GetStringExtra("party_id");
            int pid = 0;
            if (!string.IsNullOrEmpty(keyval))
            {
                int.TryParse(keyval, out pid);
            };

            var currentUserid = PassportManager.GetPassportId();
            if (pid > 0 && !string.IsNullOrEmpty(currentUserid))
            {
                var party = PartyManager.GetParty(pid);
                if (party != null)
                {
                    if (party.PassportId == currentUserid)
                    {
                        if (party.Canceled == false)
                        {
                            var i = menu.Add(0, PartyDetailActivity.menuitem_edit_id, group, "修改聚会");
                            i.SetIcon(Resource.Drawable.icon_party_modify);

                            var m = menu.Add(0, menuitem_member_id, group, "管理聚会成员");
                            m.SetIcon(Resource.Drawable.icon_menu_more);

                            var c = menu.Add(0, PartyDetailActivity.menuitem_cancel_id, group, "取消聚会");
                            c.SetIcon(Resource.Drawable.icon_party_cancel);
                        }
                        else if (PartyMemberManager.IsMember(party))
                        {
                            var q = menu.Add(0, PartyDetailActivity.menuitem_quit_id, group, "退出聚会");
                            q.SetIcon(Resource.Drawable.icon_party_quit);
                        }
                    }
                    else if (PartyMemberManager.IsMember(party))
                    {
                        var q = menu.Add(0, PartyDetailActivity.menuitem_quit_id, group, "退出聚会");
                        q.SetIcon(Resource.Drawable.icon_party_quit);
                    }
                }
            }

            return true;
        }

        public override bool OnMenuItemSelected(int featureId, IMenuItem item)
        {

            switch (item.ItemId)
            {
                case PartyDetailActivity.menuitem_quit_id:
                    QuitParty_Click();
                    break;
                case PartyDetailActivity.menuitem_edit_id:
                    EditParty_Click();
                    break;
                case PartyDetailActivity.menuitem_cancel_id:
                    CancelParty_Click();
                    break;
                case PartyDetailActivity.menuitem_member_id:
                    Member_Click();
                    break;
            }
            return base.OnMenuItemSelected(featureId, item);
        }

        private void Member_Click()
        {
            if (party != null)
            {
                var pm = new Intent(this, typeof(PartyMemberEditActivity));
                pm.PutExtra("party_id", party.ID.ToString());
                this.StartActivity(pm);
            }

        }

        private void CancelParty_Click()
        {
            new Android.App.AlertDialog.Builder(this).SetTitle("警告")
     .SetMessage("您是否要取消当前聚会？所有参加成员将会收到取消通知")
     .SetPositiveButton("确认取消", new EventHandler<DialogClickEventArgs>(CancelParty))
     .SetNegativeButton("放弃操作", new EventHandler<DialogClickEventArgs>(CancelOperation)).Show();
        }

        private async void CancelParty(object sender, DialogClickEventArgs e)
        {
            if (party != null)
            {
                var ret = await PartyManager.CancelParty(party);
                if (ret)
                {
                    CanceledPartyNotification("聚会已被取消！ ");
                }
                else
                {
                    CanceledPartyNotification("操作失败，请稍后重试！");
                }
            }
        }

        private void EditParty_Click()
        {
            if (party != null)
            {
                if (party.Canceled == false)
                {
                    var p = new Intent(this, typeof(PartyEditActivity));
                    p.PutExtra("party_id", party.ID.ToString());
                    this.StartActivity(p);
                }
                else
                {
                    CanceledPartyNotification("当前聚会已被取消，不能修改！");
                }
            }
        }
        #endregion
    }
}
