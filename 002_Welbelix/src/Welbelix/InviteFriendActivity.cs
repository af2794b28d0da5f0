/*
 * Shows the user's friends as a checklist and sends party invitations to the checked ones.
 * OnCreate resolves the party from a numeric party_id extra; OnResume reloads the friend profiles
 * and the party's current members and hands them to an InviteFriendAdapter that the list view
 * keeps between resumes. SaveClick reads the adapter's SelectedPassportIds, calls
 * InviteManager.InviteFriend and closes the screen only when that reports success.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;

using Welbelix.BL;
using Welbelix.Adapters;
namespace Welbelix
{
    [Activity(Label = "InviteFriendActivity", Theme = "@style/custom_title",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]			
    public partial class InviteFriendActivity : TitledActivity
    {
        ListView friendListView;
        IList<Profile> friends;
        InviteFriendAdapter adapter;

        ImageButton save;
        Party party;

        RelativeLayout loadingPanel;
        TextView introTextView;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.RequestFeature(WindowFeatures.IndeterminateProgress);         
            SetContentView(Resource.Layout.InviteFriend);
            Window.SetFeatureInt(WindowFeatures.IndeterminateProgress, Resource.Layout.TitleBar);
            SetTitle("选择好友");
            
            friendListView = FindViewById<ListView>(Resource.Id.inviteFriendListView);
            
            loadingPanel = FindViewById<RelativeLayout>(Resource.Id.loadingPanel);
            loadingPanel.Visibility = ViewStates.Gone;
            introTextView = FindViewById<TextView>(Resource.Id.introTextView);
            
            save = FindViewById<ImageButton>(Resource.Id.buttonSave);
            save.Click+=SaveClick;
            save.SetImageResource(Resource.Drawable.yes);
            
            // A missing or unparsable party_id leaves 0, so party stays null and SaveClick refuses
            // to send.
            int partyId = 0;
            string partyIdStr = Intent.GetStringExtra("party_id");
            if(!string.IsNullOrEmpty(partyIdStr))
            {
                int.TryParse(partyIdStr,out partyId);
            }
            
            if(partyId != 0)
            {
                party = PartyManager.GetParty(partyId);
            }
        }
        
        protected override void OnResume()
        {
            base.OnResume();
            
            PopulateData();
            save.Visibility = ViewStates.Visible;
        }

        private void PopulateData()
        {
            RunOnUiThread(() => {

                    // Friends are re-read on every resume, each reduced to its profile.
                    this.friends = FriendManager.GetFriends()
                        .Select(o=>o.FriendProfile)
                        .ToList();
                    
                    IList<PartyMember> members = null;
                    // Members are looked up only for a party with a PartyId, and those who have
                    // quit are filtered out; without a party, members stays null.
                    if(this.party != null && !string.IsNullOrEmpty(this.party.PartyId))
                    {
                        members = PartyMemberManager.GetMembers(this.party.PartyId);
                        if(members != null && members.Count > 0)
                        {
                            members = members.Where(o=>!o.IsQuit).ToList();
                        }
                    }

                    // Members reach the adapter only when it is built; later resumes replace
                    // Friends alone.
                    if(this.adapter == null)
                    {
                        this.adapter = new InviteFriendAdapter(this,this.friends,members);
                        this.friendListView.Adapter = this.adapter;
                    }
                    else
                    {
                        this.adapter.Friends = this.friends;
                        this.adapter.NotifyDataSetChanged();
                    }
                }
            );
        }

        /// <summary>
        /// Invites the checked friends (adapter.SelectedPassportIds) and closes.
        /// </summary>
        private async void SaveClick(object sender, System.EventArgs e)
        {
            // Without a party, before the adapter exists, or with nobody checked, an error note is
            // shown and nothing is sent.
            if(party == null || adapter == null || adapter.SelectedPassportIds.Count == 0)
            {
                NotifyHelper.NotifyError(this, "请选择好友");
                return;
            }
            LoadingHelper.ShowLoading(this, "正在发送邀请...");
            try
            {
                var ok = await InviteManager.InviteFriend(party, adapter.SelectedPassportIds.ToArray());
                // The loading indicator is hidden on success, on a false result and on an
                // exception; the screen stays open unless the invite succeeded.
                LoadingHelper.HideLoading(this);
                if(ok)
                {
                    NotifyHelper.NotifySuccess(this, "邀请已发送");
                    Finish();
                }
                else
                    NotifyHelper.NotifyError(this, "邀请发送失败，请稍后再试");
            }
            catch(System.Exception ex)
            {
                LoadingHelper.HideLoading(this);
                NotifyHelper.NotifyError(this, ex.Message);
            }
        }
    }
}
