/*
 * Lets the user type a location name and store it either on a temporary location plan or on a
 * party, depending on which one the starting intent names. OnCreate resolves the target once.
 * OnResume fills the box with the stored location. SaveClick writes the text back and closes the
 * screen only when the save reports an id above zero.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Welbelix.BL;
namespace Welbelix
{
	[Activity (Label = "PartyLocationNameEditActivity", Theme="@style/custom_title", ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait )]			
	public class PartyLocationNameEditActivity : TitledActivity
	{
		Party party;
		EditText name;
		Button save;
		
		int planId;
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			Window.RequestFeature(WindowFeatures.CustomTitle);
			SetContentView (Resource.Layout.PartyLocationNameEdit);
			Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.window_title);
			SetTitle("设定地点");
			
			name = FindViewById<EditText>(Resource.Id.locationname);
			
			// A missing, empty or unparsable party_id leaves the id at 0, so no party is loaded.
			var party_id = 0;
			var str_party_id = Intent.GetStringExtra("party_id");
			if(!string.IsNullOrEmpty(str_party_id))
			{
				Int32.TryParse(str_party_id, out party_id);
			}
			
			if(party_id != 0)
			{
				party = PartyManager.GetParty(party_id);
			}
			
			// A positive plan_id wins over the party in both OnResume and SaveClick, even when a
			// party was loaded.
			planId = Intent.GetIntExtra("plan_id", 0);
			
			save = FindViewById<Button>(Resource.Id.rightbutton);
			save.Click += SaveClick;
			save.Text = "保存";
		}
		
		private void SaveClick(object sender, EventArgs e)
		{
			// An empty name, or a missing party without a plan, ignores Save.
			if(!string.IsNullOrEmpty(name.Text) && (party != null || planId > 0))
			{
				try
				{
					int id = 0;
					if(planId > 0)
					{
						// If no plan is found, id stays 0 and the screen stays open with no
						// message.
						var plan = PartyPlanManager.GetTempLocationPlan(planId);
						if(plan != null)
						{
							plan.Location = name.Text;
							PartyPlanManager.SaveLocationPlan(plan);
							id = planId;
						}
					}
					else
					{
						party.Location = name.Text;
						// For a party, the id returned by the save decides whether the screen
						// closes.
						id = PartyManager.SaveTemporatyParty(party);
					}
					
					if(id > 0)
					{
						this.Finish();
					}
				}
				catch(Exception ex)
				{
					NotifyHelper.NotifyError(this, ex.Message, null);
				}
			}
		}
		
		protected override void OnResume ()
		{
			base.OnResume ();
			save.Visibility = ViewStates.Visible;
			// Runs on every resume, so the box is refilled from storage each time the screen
			// returns to the front.
			if(party != null || planId > 0)
			{
				if(planId > 0)
				{
					var plan = PartyPlanManager.GetTempLocationPlan(planId);
					if(plan != null)
					{
						name.Text = plan.Location;
					}
				}
				else
				{
					name.Text = party.Location;
				}
			}
		}
	}
}
