/*
 * Shows people matching the "keyword" extra in a LoadMoreListView, with this activity as the
 * paging listener. Each LoadMore asks ProfileManager for the next page, merges it into the static
 * profiles list, and then rebinds on the UI thread. After rebinding it either removes the footer
 * or just completes the load. Because profiles is static, the list is shared by every instance and
 * outlives this activity; OnRefresh does nothing.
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
    [Activity(Label = "SearchPeopleActivity", Theme = "@style/custom_title", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SearchPeopleActivity : TitledActivity, ILoadMoreListener, IRefreshListener
    {
        private ProfileAdapter adapter;
        private LoadMoreListView listview;

        public static IList<Profile> profiles = new List<Profile>();

        private String keyword;

        /// <summary>
        /// Page counter: page 1 is the list the activity opens with, and each LoadMore asks for the next page.
        /// </summary>
        private int index = 1;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.SearchPeople);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.custom_title);
            SetTitle("搜索好友");

            keyword = this.Intent.GetStringExtra("keyword");

            // The layout's view must actually be a LoadMoreListView, or this cast throws.
            listview = (LoadMoreListView)FindViewById<ListView>(Resource.Id.loadmorelistview);
            listview.SetLoadMoreListener(this);
        }

        protected override void OnResume()
        {
            base.OnResume();

            PopulateData();
        }

        public async void LoadMore(object sender)
        {
            // The pre-increment means the first load asks for page 2, then page 3, and so on.
            IList<Profile> result = await ProfileManager.SearchPeople(keyword, ++index);
            if (result != null && profiles != null)
                profiles = profiles.Union(result).ToList();

            RunOnUiThread(() =>
            {
                // A null result or fewer than 10 items is treated as the last page. For example, 7
                // results remove the footer and set the end flag, so no further loads are made.
                if (result == null || result.Count < 10)
                {
                    listview.RemoveFooterView();
                }

                PopulateData();

                // This runs after PopulateData queues the rebind, so the count comparison in
                // LoadMoreComplete can see the new rows.
                listview.LoadMoreComplete();
            });
        }

        public void OnRefresh(object sender)
        {
        }

        private void PopulateData()
        {
            RunOnUiThread(() =>
            {
                // The adapter is created once; later calls hand it the merged list and notify it.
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
            });
        }
    }
}
