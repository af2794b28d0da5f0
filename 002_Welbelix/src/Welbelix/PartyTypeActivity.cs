/*
 * Offers nine buttons, one per party type, and stores the chosen type on the party named by
 * "party_id" before opening PartyEditActivity for it. Button i is labelled by Party.GetTypeName
 * and bound to "type" plus i+1. OnBack drops a new party that PartyManager still finds empty.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using Welbelix.BL;

namespace Welbelix
{
    /// <summary>
    /// Chooses the type ("type1".."type9") of the party in "party_id" (local ID), then opens PartyEditActivity.
    /// </summary>
    [Activity(Label = "PartyTypeActivity", Theme = "@style/custom_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PartyTypeActivity : TitledActivity
    {
        /// <summary>
        /// The order sets the type: index 0 is "type1" and index 8 is "type9".
        /// </summary>
        static readonly int[] buttons = { Resource.Id.PartyType1, Resource.Id.PartyType2, Resource.Id.PartyType3, Resource.Id.PartyType4,
            Resource.Id.PartyType5, Resource.Id.PartyType6, Resource.Id.PartyType7, Resource.Id.PartyType8, Resource.Id.PartyType9 };
        Party party;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.PartyTypeScreen);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.custom_title);
            SetTitle("聚会类型");

            int partyid;
            int.TryParse(Intent.GetStringExtra("party_id"), out partyid);
            party = partyid > 0 ? PartyManager.GetParty(partyid) : null;
            for (int i = 0; i < buttons.Length; i++)
            {
                // Declared inside the loop, so each click lambda captures its own value; the third
                // button selects "type3".
                var type = "type" + (i + 1);
                var button = FindViewById<Button>(buttons[i]);
                button.Text = Party.GetTypeName(type);
                button.Click += (sender, e) => SelectType(type);
            }
        }

        private void SelectType(string type)
        {
            if (party != null)
            {
                party.PartyType = type;
                PartyManager.SaveTemporatyParty(party);
                var intent = new Intent(this, typeof(PartyEditActivity));
                // The ID goes as a string, the same form this screen itself reads with TryParse.
                intent.PutExtra("party_id", party.ID.ToString());
                StartActivity(intent);
            }
            // Closes with or without a loaded party; with one, PartyEditActivity takes this
            // screen's place.
            Finish();
        }

        /// <summary>
        /// A new party left before anything was chosen is dropped.
        /// </summary>
        protected override bool OnBack()
        {
            if (PartyManager.IsTemparatyEmtpyParty(party))
                PartyManager.RemoveTemporatyParty(party);
            return base.OnBack();
        }
    }
}
