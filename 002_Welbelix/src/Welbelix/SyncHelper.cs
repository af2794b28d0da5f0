using System;
using System.Threading.Tasks;
using Android.App;
using Android.Util;
using Welbelix.BL;

namespace Welbelix
{
	/// <summary>
	/// Runs a party's member, location plan or member location sync on a worker thread. The
	/// managers raise their OnSynced events when done; onStart and onEnd run on the UI thread.
	/// </summary>
	public static class SyncHelper
	{
		public static void StartSyncMember (Activity activity, Party party, Action onStart = null, Action onEnd = null)
		{
			StartSync (activity, party, onStart, onEnd, id => PartyMemberManager.SyncPartyMembers (id, null));
		}

		public static void StartSyncLocationPlans (Activity activity, Party party)
		{
			StartSync (activity, party, null, null, id => PartyPlanManager.SyncLocationPlans (id, null));
		}

		public static void StartSyncMemberLocations (Activity activity, Party party)
		{
			StartSync (activity, party, null, null, id => MemberLocationManager.SyncMemberLocations (id, null));
		}

		static void StartSync (Activity activity, Party party, Action onStart, Action onEnd, Action<string> sync)
		{
			// A party not yet on the server has nothing to sync.
			if (party == null || string.IsNullOrEmpty (party.PartyId))
				return;
			if (onStart != null)
				activity.RunOnUiThread (onStart);
			Task.Run (() => {
				try {
					sync (party.PartyId);
				} catch (Exception ex) {
					Log.Debug ("WeParty", "sync error:" + ex.Message);
				} finally {
					if (onEnd != null)
						activity.RunOnUiThread (onEnd);
				}
			});
		}
	}
}
