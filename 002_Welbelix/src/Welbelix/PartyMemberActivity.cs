/*
 * Shows the party's members in a list, read from local storage on every resume and again after a
 * member sync finishes. The party is loaded once in OnCreate from the string extra. The adapter is
 * created on the first populate and afterwards only receives new items. The fields are protected
 * and PopulateData is virtual, so a subclass can reuse the screen.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using Welbelix.Adapters;
using Welbelix.BL;

namespace Welbelix
{
    /// <summary>
    /// The members of the party in "party_id" (local ID); a row opens the member's profile.
    /// </summary>
    [Activity(Label = "PartyMemberActivity", Theme = "@style/custom_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PartyMemberActivity : TitledActivity
    {
        protected Party party;
        protected PartyMemberAdapter adapter;
        protected Button rightButton;
        ListView list;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // RequestFeature has to come before SetContentView and SetFeatureInt after it, or the
            // custom title is not applied.
            Window.RequestFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.PartyMemberScreen);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.window_title);
            SetTitle("聚会成员");

            list = FindViewById<ListView>(Resource.Id.MemberList);
            rightButton = FindViewById<Button>(Resource.Id.rightbutton);
            rightButton.Visibility = ViewStates.Gone;
            int partyid;
            // A missing or non-numeric extra parses to 0, which leaves party null, so the list
            // stays empty and no sync starts.
            int.TryParse(Intent.GetStringExtra("party_id"), out partyid);
            party = partyid > 0 ? PartyManager.GetParty(partyid) : null;
        }

        protected override void OnResume()
        {
            base.OnResume();
            PopulateData();
            // The stored list is shown at once, and the sync later calls PopulateData again to
            // show the refreshed members.
            if (party != null)
                SyncHelper.StartSyncMember(this, party, null, PopulateData);
        }

        protected virtual void PopulateData()
        {
            if (party == null)
                return;
            var members = PartyMemberManager.GetMembers(party.PartyId);
            // The first call attaches a new adapter; later calls swap its items and call
            // NotifyDataSetChanged themselves.
            if (adapter == null)
            {
                adapter = new PartyMemberAdapter(this, members);
                list.Adapter = adapter;
            }
            else
            {
                adapter.Items = members;
                adapter.NotifyDataSetChanged();
            }
        }
    }
}
