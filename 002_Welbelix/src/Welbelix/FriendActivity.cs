/*
 * Shows the user's friends as a sectioned list, under a header row that holds a search panel, a
 * requests panel and a badge counting pending items. OnCreate builds the views once, and OnResume
 * reloads the list and the badge. OnResume also subscribes to the sync events of FriendManager,
 * ContactManager and SyncManager, and OnPause removes the same handlers, so sync results only
 * update the screen while it is in the foreground. RefreshRequestMessage and PopulateData both
 * post their work to the UI thread, so the sync handlers can call them from any thread. Tapping a
 * friend row opens FriendProfileActivity for that friend.
 */
using System;
using System.Linq;
using System.Collections.Generic;    
using Android.App;
using Android.OS;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.Views;

using Welbelix.BL;
using Welbelix.Adapters;

namespace Welbelix
{
    [Activity(Label = "FriendActivity", Theme="@style/custom_title",ScreenOrientation = ScreenOrientation.Portrait)]
    public class FriendActivity : SubTabActivity
    {
        /// <summary>
        /// Created on the first PopulateData call and reused afterwards, so later refreshes rebuild
        /// its sections in place.
        /// </summary>
        SeparatedListAdapter adapter;
        ListView listview;

        public IList<FriendRequest> requests;
        public IList<Profile> friends;

        LinearLayout friendRequestHeader;
        LinearLayout searchpanel;
        LinearLayout requestpanel;

        RelativeLayout loadingPanel;
        TextView introTextView;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.friend);
			introTextView = FindViewById<TextView>(Resource.Id.friendIntroTextView);
			loadingPanel = FindViewById<RelativeLayout>(Resource.Id.loadingPanel);
			loadingPanel.Visibility = ViewStates.Invisible;

			listview = FindViewById<ListView>(Resource.Id.listview);

			// Inflated with no parent, so none of the layout's own padding comes from a container;
			// the padding is set by hand below.
			friendRequestHeader = LayoutInflater.Inflate(Resource.Layout.friend_requests, null) as LinearLayout;

			searchpanel = friendRequestHeader.FindViewById<LinearLayout>(Resource.Id.searchpanel);
			requestpanel = friendRequestHeader.FindViewById<LinearLayout>(Resource.Id.requestpanel);

			searchpanel.Click += (object sender, EventArgs e) => {
				// goto friend search activity
				var intent = new Intent(this, typeof(AddFriendActivity));	
				this.StartActivity(intent);
			};

			requestpanel.Click += (object sender, EventArgs e) => {
				// goto friend request activity
				var intent = new Intent(this, typeof(NewContactActivity));	
				this.StartActivity(intent);
			};

			// Converts 10 dp to pixels for this screen's density; the bottom padding is left at 0.
			int padding10 = DensityUtil.dip2px(this, 10);
			friendRequestHeader.SetPadding(padding10,padding10, padding10, 0);

            // Added here, before PopulateData assigns the adapter in OnResume. The header also
            // takes a list position, so the click handler reads the row's Tag instead of
            // e.Position.
            listview.AddHeaderView(friendRequestHeader);

            listview.ItemClick += (sender, e) =>
            {
                // A row whose Tag is null or not an integer leaves id at 0, and the tap then does
                // nothing.
                int id= 0;
                if(e.View != null && e.View.Tag != null)
                {
                    int.TryParse(e.View.Tag.ToString(), out id);
                }

                if (id > 0)
                {
                    // The numeric Tag is the key for ProfileManager.GetProfile. The intent carries
                    // the profile's PassportId string instead, which FriendProfileActivity reads
                    // back as "friend_id".
                    var profile =  ProfileManager.GetProfile (id);
                    if(profile != null)
                    {
                        var intent = new Intent(this, typeof(FriendProfileActivity));
                        intent.PutExtra("friend_id",profile.PassportId);
                        StartActivity(intent);
                    }

                }
            };
		}

		protected override void OnResume ()
		{
			base.OnResume ();

			// Both run on every resume, so the list and the badge reflect changes made while
			// another activity was in front.
			RefreshRequestMessage ();
			PopulateData ();

			// Each += here is paired with a -= in OnPause. Without that pairing, every resume
			// would add another copy of each handler.
			FriendManager.OnSynced += OnFriendSynced;
			ContactManager.OnSynced += OnContactSynced;
			SyncManager.OnSyncedFriend += this.HandleOnSyncedFriend;

			// If a friend sync is already running, the loading indicator stays up until
			// HandleOnSyncedFriend hides it.
			if(SyncManager.SyncingFriend)
			{
				LoadingHelper.ShowLoading(this, "正在同步好友...");
			}else
			{
				LoadingHelper.HideLoading(this);

			}
		}

		void OnContactSynced (object sender, ContactManager.ContactSyncEventArgs e)
		{
			// The badge is only recounted when the contact sync actually brought entries.
			if(e.Count > 0)
			{
				RefreshRequestMessage();
			}
		}

		private void HandleOnSyncedFriend(object sender, EventArgs e)
		{
			// The sync event may be raised off the UI thread, so the view work is marshalled.
			this.RunOnUiThread (() => {
				
				LoadingHelper.HideLoading(this);
				NotifyHelper.NotifyInfo(this, "好友同步完成");
			});
		}

		private void OnFriendSynced (object sender, FriendManager.FriendSyncEventArgs e)
		{
			// A sync that brought friends rebuilds the list only. RequestCount is checked only
			// when FriendCount is 0.
			if(e.FriendCount > 0)
			{
				PopulateData();
			}else if(e.RequestCount > 0)
			{
				RefreshRequestMessage ();
			}

		}

		protected override void OnPause ()
		{
			base.OnPause ();

			FriendManager.OnSynced -= OnFriendSynced;
			ContactManager.OnSynced -= OnContactSynced;
			SyncManager.OnSyncedFriend -= HandleOnSyncedFriend;

		}

		private void RefreshRequestMessage()
		{
			this.RunOnUiThread (() => {
				try{

					var requests = FriendManager.GetPendingFriendRequest(false);
					var contacts = ContactManager.GetPendingRegisteredContacts(false);

					var message_count_ui = friendRequestHeader.FindViewById<TextView>(Resource.Id.messageTextView);

					var count = 0;
					if(requests != null)
					{
						// Only unread friend requests add to the count.
						count += requests.Where(o=>!o.IsRead).Count();
					}
					if(contacts != null)
					{
						if(requests != null)
						{
							
							// Drops contacts that already appear as a pending request, so one
							// person is not counted twice. For example, with unread requests from
							// A and B and new contacts A and C, contact A is removed and the count
							// is 2 + 1 = 3.
							contacts = contacts.Where(o=>!requests.Any(r=>r.FriendId == o.PassportId)).ToList();
						}
						count += contacts.Where(o=>o.IsNew).Count();
					}

					if(count > 0)
					{
						// Counts above 99 show ".." instead of a number: 99 shows "99", and 100
						// shows "..".
						if(count > 99)
						{
							message_count_ui.Text = "..";
						}else
						{
							message_count_ui.Text = string.Format("{0}", count);
						}
						message_count_ui.Visibility = ViewStates.Visible;

					}else
					{
						// Invisible, not Gone, so the badge keeps its space in the header layout.
						message_count_ui.Visibility = ViewStates.Invisible;
					}
				}catch(Exception e)
				{
					NotifyHelper.NotifyError (this, e.Message);
				}
			});
		}

		private void PopulateData()
		{
			this.RunOnUiThread (() => {
				try{
					// The first call creates and attaches the adapter; later calls rebuild the
					// existing one.
					if(adapter == null)
					{
						adapter = new SeparatedListAdapter(this);

						ResetAdapter(adapter);
						listview.Adapter = adapter;	

					}else
					{
						// Clearing first is what stops ResetAdapter from appending a second copy
						// of every group.
						adapter.Clear();

						ResetAdapter(adapter);
						adapter.NotifyDataSetChanged();
					}

				}catch(Exception e)
				{
					NotifyHelper.NotifyError (this, e.Message);
				}
			});
		}

		private void ResetAdapter(SeparatedListAdapter adapter)
		{
			var groups = FriendManager.GetFriendGroups();
			foreach(var g in groups)
			{
				// Adds one section per friend group, titled with the group title in upper case,
				// each section backed by its own FriendAdapter.
				adapter.AddSection(g.Title.ToUpper(), new FriendAdapter(this, g.Profiles));
			}
		}

    }

}
