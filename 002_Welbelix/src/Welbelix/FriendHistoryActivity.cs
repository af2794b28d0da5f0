/*
 * Shows the friends' profiles, newest first by LastTimeTicks, reloading on every resume. Tapping a
 * row reads a numeric profile id from the row view's Tag, fetches that profile, and opens
 * FriendProfileActivity with the profile's PassportId. Errors raised while loading are shown as a
 * notification instead of ending the activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Net;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Content.PM;
using Welbelix.Adapters;
using Welbelix.BL;

namespace Welbelix
{
    [Activity(Label = "FriendHistoryActivity", Theme = "@style/custom_title", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FriendHistoryActivity : TitledActivity
    {
        private ProfileAdapter adapter;
        private ListView listview;

        public IList<Profile> profiles;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.ProfileListView);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.custom_title);
            SetTitle("新增好友");

            listview = FindViewById<ListView>(Resource.Id.profilelistview);
            listview.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                // A missing Tag or one that is not a number leaves id at 0, and only positive ids
                // open a profile. For example, a Tag of "42" looks up profile 42.
                int id = 0;
                if (e.View != null && e.View.Tag != null)
                {
                    Int32.TryParse(e.View.Tag.ToString(), out id);
                }

                if (id > 0)
                {
                    Profile profile = ProfileManager.GetProfile(id);
                    if (profile != null)
                    {
                        Intent intent = new Intent(this, typeof(FriendProfileActivity));
                        // The extra carries the profile's PassportId, not the numeric Tag id.
                        intent.PutExtra("friend_id", profile.PassportId);
                        this.StartActivity(intent);
                    }
                }
            };
        }

        protected override void OnResume()
        {
            base.OnResume();

            PopulateData();
        }

        private void PopulateData()
        {
            RunOnUiThread(() =>
            {
                try
                {
                    IList<Friend> data = FriendManager.GetFriends();

                    if (data != null && data.Count > 0) {
                        // Friends are sorted by LastTimeTicks descending and mapped to their
                        // profiles. For example, ticks 300, 100 and 200 give the order 300, 200,
                        // 100.
                        profiles = data.OrderByDescending(o => o.LastTimeTicks).Select(o => o.FriendProfile).ToList();
                    }else{
                        // A null or empty result becomes an empty list, so the adapter always
                        // receives a list.
                        profiles = new List<Profile>();
                    }

                    if (adapter == null)
                    {
                        adapter = new ProfileAdapter(this, profiles);
                        listview.Adapter = adapter;
                    }
                    else
                    {
                        adapter.Profiles = profiles;
                        adapter.NotifyDataSetChanged();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from loading or binding ends up here and is shown through
                    // NotifyHelper.
                    NotifyHelper.NotifyError(this, ex.Message);
                }
            });
        }
    }
}
