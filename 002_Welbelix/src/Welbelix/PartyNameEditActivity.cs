/*
 * Edits a party's name and description and writes them with PartyManager.SaveTemporatyParty before
 * closing. OnCreate loads the party from the "party_id" extra and fills both fields. Save_Click
 * checks the name, copies the text back and finishes.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using Welbelix.BL;

namespace Welbelix
{
    /// <summary>
    /// Edits the name and description of the party in "party_id" (local ID), kept as a draft until the party is saved.
    /// </summary>
    [Activity(Label = "PartyNameEditActivity", Theme = "@style/custom_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PartyNameEditActivity : TitledActivity
    {
        Party party;
        EditText name;
        EditText description;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Window features must be requested before SetContentView, since Android refuses them
            // once content is set.
            Window.RequestFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.PartyNameEditScreen);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.window_title);
            SetTitle("聚会主题");

            name = FindViewById<EditText>(Resource.Id.PartyNameEditView);
            description = FindViewById<EditText>(Resource.Id.PartyDescEditView);
            int partyid;
            // A missing or non-numeric extra leaves partyid at 0, so no party is loaded and saving
            // only closes the screen after the name check.
            int.TryParse(Intent.GetStringExtra("party_id"), out partyid);
            party = partyid > 0 ? PartyManager.GetParty(partyid) : null;
            if (party != null)
            {
                name.Text = party.Name;
                description.Text = party.Description;
            }

            var save = FindViewById<Button>(Resource.Id.rightbutton);
            save.Text = "保存";
            save.Click += Save_Click;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Only null or empty text is refused; the name is stored trimmed and the description
            // exactly as typed.
            if (string.IsNullOrEmpty(name.Text))
            {
                NotifyHelper.NotifyError(this, "请输入聚会主题");
                return;
            }
            if (party != null)
            {
                party.Name = name.Text.Trim();
                party.Description = description.Text;
                PartyManager.SaveTemporatyParty(party);
            }
            Finish();
        }
    }
}
