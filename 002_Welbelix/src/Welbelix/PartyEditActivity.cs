/*
 * Shows a party's editing summary (type, name with description, start time, location) and sends
 * each row to its own editing activity, passing the party's local numeric id as the "party_id"
 * string extra. OnCreate only binds views and reads that id. OnResume reloads the party from
 * PartyManager and redraws every row, so changes made on the child screens appear when the user
 * returns. A party whose PartyId is empty exists only locally: it gets a different location menu,
 * is created rather than updated on save, and may be discarded on back. The save button and the
 * back-key prompts both lead to SaveParty, which finishes the activity on success.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Views;
using Android.Content.PM;
using System.Collections.Generic;
using System;
using Welbelix.BL;

namespace Welbelix
{
    /// <summary>
    /// The screen is locked to portrait, and the custom title layout it uses is requested in
    /// OnCreate.
    /// </summary>
    [Activity(
        Label="PartyEditActivity",
        Theme = "@style/custom_title",
    ScreenOrientation = ScreenOrientation.Portrait)]
    public class PartyEditActivity : TitledActivity
    {
        private TextView name;
        private TextView description;
        private TextView time;
        private TextView location;
        private Button save;
        private ImageButton back;
        /// <summary>
        /// Local numeric id parsed from the "party_id" extra. It stays 0 when the extra is missing
        /// or not a number, and then no party is loaded.
        /// </summary>
        private int partyid;
        /// <summary>
        /// Reloaded in every OnResume and null until then. The click handlers that check it do
        /// nothing while it is null.
        /// </summary>
        private Party party;
        private LinearLayout namePanel;
        private LinearLayout timePanel;
        private LinearLayout locationPanel;
        private LinearLayout typePanel;

        private ImageView typeimage;
        private ImageView nameimage;
        private ImageView timeimage;
        private ImageView locationimage;

        public PartyEditActivity()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The custom title feature has to be requested before SetContentView and its layout
            // set after it, which is why these calls come in this order.
            Window.RequestFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.party_edit);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.title_party);
            SetTitle("发起聚会");

            name = FindViewById<TextView>(Resource.Id.party_name);
            description = FindViewById<TextView>(Resource.Id.party_description);
            time = FindViewById<TextView>(Resource.Id.party_time);
            location = FindViewById<TextView>(Resource.Id.party_location);

            namePanel = FindViewById<LinearLayout>(Resource.Id.partyname_linear);
            timePanel = FindViewById<LinearLayout>(Resource.Id.partytime_linear);
            locationPanel = FindViewById<LinearLayout>(Resource.Id.partylocation_linear);
            typePanel = FindViewById<LinearLayout>(Resource.Id.typeLinearLayout);

            typeimage = FindViewById<ImageView>(Resource.Id.typeimage);
            locationimage = FindViewById<ImageView>(Resource.Id.locationimage);
            timeimage = FindViewById<ImageView>(Resource.Id.timeimage);
            nameimage = FindViewById<ImageView>(Resource.Id.nameimage);

            back = FindViewById<ImageButton>(Resource.Id.backButton);
            back.SetImageResource(Resource.Drawable.returnhero);
            save = FindViewById<Button>(Resource.Id.save_button);

            namePanel.Click += SetNameClick;
            timePanel.Click += SetTimeClick;
            locationPanel.Click += SetLocationClick;
            typePanel.Click += SetType_Click;
            save.Click += SaveClick;

            // Only the id is read here. Loading waits for OnResume, so the same path also runs
            // after a child screen closes.
            string id = Intent.GetStringExtra("party_id");
            if (!string.IsNullOrEmpty(id))
            {
                Int32.TryParse(id, out partyid);
            }
        }

        private void SetType_Click(object sender, EventArgs e)
        {
            // This screen finishes right after starting the type picker, so it is not left on the
            // back stack. The picker gets the id so editing can be reopened.
            Intent intent = new Intent(this, typeof(PartyTypeActivity));
            intent.PutExtra("party_id", partyid.ToString());
            StartActivity(intent);
            Finish();
        }

        private void SaveClick(object sender, EventArgs e)
        {
            SaveParty();
        }

        private void SetLocationClick(object sender, EventArgs e)
        {
            if(party != null)
            {
                // An empty PartyId marks a party not yet created on the server; such a party may
                // hold several suggested locations instead of a single one.
                if (string.IsNullOrEmpty(party.PartyId))
                {
                    DisplayTempPartyLocationOptions();
                }
                else
                {
                    DisplayPartyLocationOptions();
                }
            }
        }

        private void DisplayTempPartyLocationOptions()
        {
            List<string> actions = new List<string>();
            actions.Add("设置聚会地点");
            actions.Add("添加建议地点");
            actions.Add("清除建议地点");
            new AlertDialog.Builder(this).SetTitle("设定聚会地点或者添加建议地点").SetItems(actions.ToArray(), (sender, e) =>
            {
                // e.Which is the index of the tapped item in actions, so the cases must follow the
                // order of the Add calls above: 0 sets the location, 1 adds a suggestion, 2 clears
                // the suggestions.
                switch (e.Which)
                {
                    case 0:
                        OpenLocationSet();
                        break;
                    case 1:
                        OpenLocationSet(true);
                        break;
                    case 2:
                        ClearLocationPlans();
                        break;
                }
            }).SetNegativeButton("取消", (sender, e) =>
            {
            }).Show();
        }

        private void DisplayPartyLocationOptions()
        {
            List<string> actions = new List<string>();
            actions.Add("设置聚会地点");
            actions.Add("删除聚会地点");
            new AlertDialog.Builder(this).SetTitle("设定聚会地点").SetItems(actions.ToArray(), (sender, e) =>
            {
                // Index 0 opens the location editor and index 1 clears the current location,
                // matching the two items added above.
                switch (e.Which)
                {
                    case 0:
                        OpenLocationSet();
                        break;
                    case 1:
                        ClearLocation();
                        break;
                }
            }).SetNegativeButton("取消", (sender, e) =>
            {
            }).Show();
        }

        /// <summary>
        /// With isplan true the editor receives an "is_plan" extra of 1, used when adding a
        /// suggested location. Without it the extra is absent.
        /// </summary>
        private void OpenLocationSet(bool isplan = false)
        {
            Intent intent = new Intent(this, typeof(PartyLocationEditActivity));
            intent.PutExtra("party_id", partyid.ToString());
            if (isplan)
            {
                intent.PutExtra("is_plan", 1);
            }
            StartActivity(intent);
        }

        private void ClearLocationPlans()
        {
            // The rows are redrawn at once, because clearing does not leave this screen and
            // OnResume will not run.
            PartyPlanManager.ClearTempLocationPlans(party);
            PupolateData();
        }

        private void ClearLocation()
        {
            // All three location fields are cleared on the loaded party object and the rows
            // redrawn. The change reaches the server only through a later save.
            party.Location = null;
            party.Latitude = null;
            party.Longitude = null;
            PupolateData();
        }

        private void SetTimeClick(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(PartyTimeEditActivity));
            intent.PutExtra("party_id", partyid.ToString());
            StartActivity(intent);
        }

        private void LoadParty()
        {
            // partyid is 0 when parsing failed or no id was passed, so party keeps its previous
            // value, which is null on the first resume.
            if (partyid > 0)
            {
                party = PartyManager.GetParty(partyid);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            LoadParty();
            PupolateData();
        }

        /// <summary>
        /// Redraws every row from the party and does nothing when party is null.
        /// </summary>
        private void PupolateData()
        {
            if (party != null)
            {
                typeimage.SetImageResource(PartyTypeLocator.GetImage(party.PartyType));

                // With a name, the name text replaces the placeholder image, and the description
                // or a fallback text is shown. Without a name, only the placeholder image and a
                // prompt text appear.
                if (!string.IsNullOrEmpty(party.Name))
                {
                    name.Visibility = ViewStates.Visible;
                    nameimage.Visibility = ViewStates.Gone;

                    name.Text = party.Name;
                    if (!string.IsNullOrEmpty(party.Description))
                    {
                        description.Text = party.Description;
                    }
                    else
                    {
                        description.Text = "还未添加活动描述";
                    }
                }
                else
                {
                    name.Visibility = ViewStates.Gone;
                    nameimage.Visibility = ViewStates.Visible;

                    description.Text = "活动主题描述";
                }

                // The clock image is chosen from the begin time. With no begin time, a fixed
                // unknown-clock image and an empty text are shown.
                if (party.BeginTime.HasValue)
                {                   
                    timeimage.SetImageResource(PartyTimeLocator.GetImageResource(party.BeginTime.Value));
                    time.Text = PartyTimeFormatHelper.ToPartyTimeFormat(party.BeginTime);
                }
                else
                {                   
                    timeimage.SetImageResource(Resource.Drawable.clock_unknown);
                    time.Text = string.Empty;
                }

                // An explicit location wins. Otherwise suggested locations are counted: by local
                // ID for a party not yet on the server, by the party object otherwise. For
                // example, 3 plans give the text "3" followed by the suffix, while an empty or
                // null list gives the unknown-location image.
                if (!string.IsNullOrEmpty(party.Location))
                {
                    locationimage.SetImageResource(Resource.Drawable.location);
                    location.Text = party.Location;
                }
                else
                {
                    IList<LocationPlan> plans = null;
                    if (string.IsNullOrEmpty(party.PartyId))
                    {
                        plans = PartyPlanManager.GetTempLocationPlans(party.ID);
                    }
                    else
                    {
                        plans = PartyPlanManager.GetLocationPlans(party);
                    }

                    if (plans != null && plans.Count > 0)
                    {
                        locationimage.SetImageResource(Resource.Drawable.location);
                        location.Text = string.Format("{0}个建议地点", plans.Count);
                    }
                    else
                    {
                        locationimage.SetImageResource(Resource.Drawable.location_unknown);
                        location.Text = "地点设置";
                    }
                }

                // The title follows whether the party exists on the server, so it can change
                // between resumes once the party has been created.
                if (!string.IsNullOrEmpty(party.PartyId))
                {
                    SetTitle("修改聚会");
                }
                else
                {
                    SetTitle("发起聚会");
                }
                Layout();
            }
        }

        /// <summary>
        /// Both width and height get the same pixel value, which DensityUtil.dip2px derives from
        /// size in dip for this device.
        /// </summary>
        private void SetImageSize(ImageView imageview, int size)
        {
            LinearLayout.LayoutParams layoutparams = new LinearLayout.LayoutParams(
                DensityUtil.dip2px(this, size),
                DensityUtil.dip2px(this, size)
            );
            imageview.LayoutParameters = layoutparams;
        }

        private void Layout()
        {
            if (string.IsNullOrEmpty(party.Name))
            {
            }
        }

        private void SetNameClick(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(PartyNameEditActivity));
            intent.PutExtra("party_id", partyid.ToString());
            StartActivity(intent);
        }

        /// <summary>
        /// Only a party in the editing state gets a prompt; any other case falls through to the
        /// base handling.
        /// </summary>
        protected override bool OnBack()
        {
            if (party != null && party.Editing)
            {
                return CanIgnore();
            }
            return base.OnBack();
        }

        /// <summary>
        /// Returns true only when an empty local party was removed and back may proceed. When a
        /// dialog is shown it returns false, and the dialog's buttons then decide whether to save,
        /// reload or delete before finishing.
        /// </summary>
        private bool CanIgnore()
        {
            if (party != null && party.Editing)
            {
                if (!string.IsNullOrEmpty(party.PartyId))
                {
                    new AlertDialog.Builder(this).SetTitle("提示").SetMessage("您已经修改了当前聚会，是否立即更新？").SetPositiveButton("立即更新", UpdateParty).SetNegativeButton("放弃更新", CancelUpdate).Show();
                }
                else
                {
                    // A local party that still holds data triggers a save prompt; an empty one is
                    // dropped silently.
                    if (!PartyManager.IsTemparatyEmtpyParty(party))                    
                    {
                        new AlertDialog.Builder(this).SetTitle("提示").SetMessage("是否保存当前聚会？").SetPositiveButton("立即保存", UpdateParty).SetNegativeButton("放弃保存", DeleteParty).Show();
                    }
                    else
                    {
                        PartyManager.RemoveTemporatyParty(party);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Declining to save a local party removes it and closes the screen.
        /// </summary>
        private void DeleteParty(object sender, DialogClickEventArgs e)
        {
            if (party != null)
            {
                PartyManager.RemoveTemporatyParty(party);
                this.Finish();
            }
        }

        /// <summary>
        /// Declining to update a server party awaits PartyManager.LoadParty for its PartyId before
        /// finishing. If that throws, the message is shown and the screen stays open.
        /// </summary>
        private async void CancelUpdate(object sender, DialogClickEventArgs e)
        {
            if (party != null && !string.IsNullOrEmpty(party.PartyId))
            {
                try
                {
                    Party p = await PartyManager.LoadParty(party.PartyId);
                    Finish();
                }
                catch (Exception ex)
                {
                    NotifyHelper.NotifyError(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// The positive button of both back prompts routes here, so saving from a prompt behaves
        /// exactly like the save button.
        /// </summary>
        private void UpdateParty(object sender, DialogClickEventArgs e)
        {
            SaveParty();
        }

        /// <summary>
        /// A party without a PartyId is created on the server, any other is updated there; then the
        /// stored copy is reloaded by PartyId, so the detail view shows what was saved.
        /// </summary>
        private async void SaveParty()
        {
            bool needref = false;
            // The screen was opened for an existing id, so after saving, the detail view for the
            // saved party is opened.
            string id = Intent.GetStringExtra("party_id");
            if (!string.IsNullOrEmpty(id))
            {
                needref = true;
            }
            // For a local party, CreateParty counts as success when it returns a non-empty string.
            // For a server party, UpdateParty's boolean result decides.
            if (string.IsNullOrEmpty(party.PartyId) ? !string.IsNullOrEmpty(await PartyManager.CreateParty(party)) : await PartyManager.UpdateParty(party))
            {
                NotifyHelper.NotifySuccess(this, "保存成功");
                // The party is re-read by PartyId after saving, so the ID handed to the detail
                // screen comes from the stored copy.
                party = PartyManager.GetParty(party.PartyId);
                if (needref)
                {
                    Intent myIntent = new Intent(this, typeof(PartyDetailActivity));
                    myIntent.PutExtra("party_id", party.ID.ToString());
                    StartActivity(myIntent);
                }
                Finish();
            }
            else
            {
                // Creating or updating failed. The screen stays open so the user can try again.
                NotifyHelper.NotifyError(this, "活动数据可能被服务端改变，请重试");
            }
        }
    }
}
