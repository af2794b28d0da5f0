/*
 * Lists the phone's contacts from ContactManager and reloads them whenever SyncManager reports a
 * finished contact sync. The activity listens for that event only between OnResume and OnPause, so
 * a sync that ends while the screen is hidden triggers nothing. OnResume then re-reads the data
 * anyway. The adapter is created on the first load; later loads swap its list and notify it.
 */
using System;
using System.Collections.Generic;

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
    [Activity(Label = "AddContactActivity", Theme = "@style/custom_title", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddContactActivity : TitledActivity
    {
        private AddContactAdapter adapter;
        private ListView listview;

        public IList<Contact> contacts;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.RefreshListView);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.custom_title);
            SetTitle("添加联系人");

            listview = FindViewById<ListView>(Resource.Id.refreshlistview);
            listview.FastScrollEnabled = true;
        }

        protected override void OnResume()
        {
            base.OnResume();

            // This subscription is paired with the removal in OnPause; without it, each resume
            // would add another handler.
            SyncManager.OnSyncedContact += OnSyncedContact;
            // If a sync is still running, the loading message stays up until OnSyncedContact hides
            // it.
            if (SyncManager.SyncingContact)
            {
                LoadingHelper.ShowLoading(this, "正在检索联系人...");
            }
            else
            {
                LoadingHelper.HideLoading(this);
            }

            PopulateData();
        }

        protected override void OnPause()
        {
            SyncManager.OnSyncedContact -= OnSyncedContact;

            base.OnPause();
        }

        private void OnSyncedContact(object sender, EventArgs e)
        {
            // Hiding the loading message and reloading go through RunOnUiThread, whichever thread
            // raises the sync event.
            RunOnUiThread(() =>
            {
                LoadingHelper.HideLoading(this);
                PopulateData();
            });
        }

        private void PopulateData()
        {
            RunOnUiThread(() =>
            {
                contacts = ContactManager.GetContacts();

                // Setting the ListView adapter only once keeps the scroll position across reloads;
                // later loads just replace the list and notify.
                if (adapter == null)
                {
                    adapter = new AddContactAdapter(this, contacts);
                    listview.Adapter = adapter;
                }
                else
                {
                    adapter.Contacts = contacts;
                    adapter.NotifyDataSetChanged();
                }

            });
        }
    }
}
