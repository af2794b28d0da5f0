/*
 * Shows the user's party list, with pending invitations first (newest first) and then the user's
 * own parties, and shows an empty-state panel when both are empty. While the screen is in the
 * foreground it listens to static sync and message events from the party, invite, message and sync
 * managers. Each of those events rebuilds the list through PopulateData on the UI thread. The
 * handlers are attached in OnResume and detached in OnPause, so updates only arrive while the
 * screen is visible. Creating a party stores a temporary party and passes its ID to the
 * type-selection screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Welbelix.BL;
using Welbelix.Adapters;
using Welbelix.Helpers;

namespace Welbelix
{
    [Activity(Label = "PartyActivity")]
    public class PartyActivity:SubTabActivity
    {
        private PartyAdapter adapter;
		private ListView list;
		public IList<Party> items;
		private CrashHandler handler;
		private Button create;
		private LinearLayout startPanel;
		private LinearLayout startInfoPanel;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			handler = new CrashHandler();
			handler.init(this);
			
			SetContentView(Resource.Layout.ListParty);

			list = FindViewById<ListView>(Resource.Id.list_party);
			startPanel = FindViewById<LinearLayout>(Resource.Id.start_panel);
			startInfoPanel = FindViewById<LinearLayout>(Resource.Id.start_info_panel);
			// The empty-state panel stays hidden until PopulateData knows whether there is
			// anything to show.
			startPanel.Visibility = ViewStates.Invisible;
			create = FindViewById<Button>(Resource.Id.create_party);
			create.Click += CreateParty;
		}

		private void CreateParty(object sender, EventArgs e)
        {
            PartyActivity.CreateParty(this);
		}

		/// <summary>
		/// Static so other screens can start the same flow; a null activity does nothing.
		/// </summary>
		public static void CreateParty(Activity activity)
		{
			
			if (activity != null)
			{
				var party = new Party();
				// The party is saved before navigating so that the next screen can look it up by
				// the ID passed in the "party_id" extra, sent as a string.
				PartyManager.SaveTemporatyParty(party);
				var intent = new Intent(activity, typeof(PartyTypeActivity));
				intent.PutExtra("party_id", party.ID.ToString());
				activity.StartActivity(intent);
			}
		}

		protected override void OnResume()
		{
			base.OnResume();

			// Each subscription is paired with a removal in OnPause, so these static events do not
			// keep calling this activity after it leaves the foreground.
			PartyManager.OnSynced += OnPartySynced;
			InviteManager.OnSynced += OnInviteSynced;
			MessageManager.OnReceived += OnMessageReceived;
			SyncManager.OnSyncedParty += OnSyncedParty;

			// If a party sync is still running when the screen returns, the loading indicator
			// stays up and the info panel is hidden until OnSyncedParty reverses both.
			if (SyncManager.SyncingParty)
			{
				LoadingHelper.ShowLoading(this, "正在同步聚会...");
				this.startInfoPanel.Visibility = ViewStates.Invisible;
			}
			else
			{
				LoadingHelper.HideLoading(this);
				this.startInfoPanel.Visibility = ViewStates.Visible;
			}
			PopulateData();

		}

		private void OnSyncedParty(object sender, EventArgs e)
		{
			// The view changes go through RunOnUiThread so this handler can be raised from any
			// thread.
			this.RunOnUiThread(() =>
			    {
				LoadingHelper.HideLoading(this);
				this.startInfoPanel.Visibility = ViewStates.Visible;
				NotifyHelper.NotifyInfo(this, "聚会同步完成");
			});
		}

		private void OnMessageReceived(object sender, MessageManager.MessageEventArgs e)
		{
			// Only messages that belong to a party trigger a reload.
			if (e != null && e.Message != null && !string.IsNullOrEmpty(e.Message.PartyId))
			{
				PopulateData();

			}

		}

		protected override void OnPause()
		{
			base.OnPause();
			PartyManager.OnSynced -= OnPartySynced;
			InviteManager.OnSynced -= OnInviteSynced;
			MessageManager.OnReceived -= OnMessageReceived;
			SyncManager.OnSyncedParty -= OnSyncedParty;
		}

		private void OnInviteSynced(object sender, InviteManager.InviteSyncEventArgs e)
		{
			PopulateData();
		}

		private void OnPartySynced(object sender, PartyManager.PartySyncEventArgs e)
		{
			PopulateData();
		}

		private void PopulateData()
		{
			// Rebuilds the combined list on the UI thread, because it is called both from
			// lifecycle methods and from manager events.
			this.RunOnUiThread(() =>
								{
				try
				{
					StopwatchHelper.Start();
					List<Party> results = new List<Party>();
					var invities = InviteManager.GetMyNewInvities();
					if (invities != null && invities.Count > 0)
					{
						// Invitations are ordered newest first by CreateTime and mapped to their
						// parties, so they always appear above the user's own parties.
						var invitedParties = invities.OrderByDescending(o => o.CreateTime).Select(o => o.Party).ToList();

						if (invitedParties != null)
						{
							results.AddRange(invitedParties);
						}

					}

					// The user's own parties are kept in the public items field, and SortParty
					// reorders that list object in place.
					items = PartyManager.GetMyParties(true);
					if (items != null && items.Count > 0)
					{
						SortParty(items);
						results.AddRange(items);
					}

					if (results.Count > 0)
					{
						startPanel.Visibility = ViewStates.Gone;
					}

					else
					{
						startPanel.Visibility = ViewStates.Visible;
					}

					// The adapter is created and its process events hooked only once; later calls
					// swap in new lists and refresh the view instead of replacing the adapter.
					if (adapter == null)
					{

						adapter = new PartyAdapter(this, results, invities);
						adapter.BeginProcess += HandleBeginProcess;
						adapter.EndProcess += HandleEndProcess;
						this.list.Adapter = adapter;

					}
					else
					{
						adapter.Items = results;
						adapter.Invities = invities;
						adapter.NotifyDataSetChanged();
					}

					StopwatchHelper.Stop("load party list");
				}
				catch (Exception ex)
				{
					// Any failure is shown as an error notice with the exception message, and the
					// adapter keeps whatever it last displayed.
					NotifyHelper.NotifyError(this, ex.Message, null);
				}
			});

		}

		private void HandleEndProcess(object sender, EventArgs e)
		{
			LoadingHelper.HideLoading(this);
		}

		private void HandleBeginProcess(object sender, EventArgs e)
		{
			LoadingHelper.ShowLoading(this, "正在操作...");
		}

		/// <summary>
		/// Moves every party with a default LastUpdate to the front. It walks a copy because it
		/// edits the list it is given, and the moved items end up in reverse order: [A, B*, C, D*]
		/// becomes [B, A, C, D] and then [D, B, A, C].
		/// </summary>
		private void SortParty(IList<Party> items)
		{
			List<Party> local = items.ToList<Party>();
			foreach (var item in local)
			{
				if (item.LastUpdate == default(DateTime))
				{
					items.Remove(item);
					items.Insert(0, item);
				}
			}
		}
    }
}
