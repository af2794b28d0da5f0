/*
 * Keeps a party's location plans in the local store and in step with the server. Draft parties
 * hold plans keyed by the party's local ID. Once a party has a server ID, plans are proposed,
 * voted on and cancelled through the location client, and each of those calls saves the changed
 * plan locally only after the server answers "success". SyncLocationPlans pulls pages of changes
 * since the party's LastLocationPlanUpdateTicks through LoadLocationPlans, which merges them with
 * the stored plans and advances that timestamp; it then reports the count to a callback and to
 * OnSynced. Storage and clients all come from the static Locator.
 */
namespace Welbelix.BL {
    using System;
    using System.Net;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Welbelix.DAL;
    using Welbelix.SAL;

    /// <summary>
    ///  聚会地点策划 管理器
    ///     1. 草稿聚会的临时地点（PartyTempId = 聚会本地ID）
    ///     2. 与服务器同步、投票、设定、取消地点策划
    /// </summary>
    public class PartyPlanManager {
        /// <summary>
        /// Serializes whole sync runs, across all parties, so two syncs never page and advance
        /// timestamps at once.
        /// </summary>
        static object sync_plan_locker = new object();

        /// <summary>
        /// 地点策划同步完成之后
        /// </summary>
        public static event EventHandler<PartyPlanSyncEventArgs> OnSynced;

        private static IRepositoryLocator _locator;

        /// <summary>
        /// Every method reads Locator at call time, so a locator assigned here takes effect for
        /// later calls.
        /// </summary>
        public static IRepositoryLocator Locator {
            get {
                return _locator;
            }
            set {
                if (!object.ReferenceEquals(_locator, value)) {
                    _locator = value;
                }
            }
        }

        /// <summary>
        /// Installs the runtime locator before first use, so Locator is non-null unless a caller
        /// later sets it to null.
        /// </summary>
        static PartyPlanManager() {
            if (Locator == null) {
                Locator = new RuntimeRepositoryLocator();
            }
        }

        #region Temp plans
        public static IList<LocationPlan> GetTempLocationPlans(int partyTempId) {
            return Locator.Get<IDataManager>().GetTempLocationPlans(partyTempId);
        }

        public static LocationPlan GetTempLocationPlan(int id) {
            return Locator.Get<IDataManager>().GetTempLocationPlan(id);
        }

        /// <summary>
        /// 保存地点策划，返回本地ID
        /// </summary>
        public static int SaveLocationPlan(LocationPlan plan) {
            // Null gives 0. For a new plan the returned ID is whatever the store assigned on
            // insert, so callers can keep it as the plan's local key.
            if (plan != null) {
                Locator.Get<IDataManager>().SaveLocationPlan(plan);
                return plan.ID;
            }
            return 0;
        }

        public static void ClearTempLocationPlans(Party party) {
            if (party != null) {
                var data_manager = Locator.Get<IDataManager>();
                // Draft plans are keyed by the party's local ID, so this clears only the plans
                // saved for this local party.
                foreach (var plan in data_manager.GetTempLocationPlans(party.ID)) {
                    data_manager.RemoveLocationPlan(plan.ID);
                }
            }
        }
        #endregion

        #region Local
        /// <summary>
        /// 聚会未取消的地点策划，带提出人和投票人资料
        /// </summary>
        public static IList<LocationPlan> GetLocationPlans(Party party) {
            // A draft without a server PartyId has no stored plans here and gets an empty list.
            if (party != null && !string.IsNullOrEmpty(party.PartyId)) {
                var plans = Locator.Get<IDataManager>().GetLocationPlans(party.PartyId).Where(o => !o.Canceled).ToList();
                foreach (var plan in plans) {
                    plan.Profile = ProfileManager.GetProfile(plan.PassportId);
                    // voted_memberids is a comma-separated list of passport IDs; IDs with no
                    // stored profile are dropped, so VotedMembers can be shorter than that list.
                    plan.VotedMembers = string.IsNullOrEmpty(plan.voted_memberids) ? new List<Profile>()
                        : plan.voted_memberids.Split(',').Select(id => ProfileManager.GetProfile(id)).Where(o => o != null).ToList();
                }
                return plans;
            }
            return new List<LocationPlan>();
        }

        /// <summary>
        /// 地点策划是否就是聚会地点
        /// </summary>
        public static bool IsPartyLocation(LocationPlan plan, Party party) {
            // Every field must match exactly, so a plan copied into the party by ConfirmLocation
            // matches it afterwards.
            return plan != null && party != null && plan.Location == party.Location
                && party.Latitude == plan.Latitude && party.Longitude == plan.Longitude;
        }

        /// <summary>
        /// 他人提出、尚未阅读的地点策划数量
        /// </summary>
        public static int GetUnreadLocationPlansCount(Party party) {
            string passportid = PassportManager.GetPassportId();
            // The user's own plans never count as unread.
            return GetLocationPlans(party).Count(o => !o.IsRead && o.PassportId != passportid);
        }

        public static void FlagLocationPlanRead(Party party) {
            // Marks the user's own plans too, saving each one separately.
            foreach (var plan in GetLocationPlans(party).Where(o => !o.IsRead)) {
                plan.IsRead = true;
                SaveLocationPlan(plan);
            }
        }
        #endregion

        #region Remote
        /// <summary>
        /// 为已创建的聚会（plan.PartyId）提出新的地点策划；成功时填上策划ID和提出人并保存
        /// </summary>
        public static async Task<bool> NewLocationPlan(LocationPlan plan) {
            string passportid = PassportManager.GetPassportId();
            // Needs a server-side party and a logged-in user; otherwise nothing is sent and the
            // result is false.
            if (plan != null && !string.IsNullOrEmpty(plan.PartyId) && !string.IsNullOrEmpty(passportid)) {
                var client = await Locator.GetClient<IPartyLocationClient>(true);
                var result = await client.NewLocationPlanAsync(new NewLocationPlanRequest {
                    party_id = plan.PartyId, location = plan.Location, latitude = plan.Latitude, longitude = plan.Longitude, address = plan.Address
                });
                // Any other status or message leaves the plan unsaved and returns false.
                if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.message == "success") {
                    plan.LocationPlanId = result.Data.locationplan_id;
                    plan.PassportId = passportid;
                    plan.CreateTime = plan.LastUpdate = DateTime.Now;
                    // The proposer has seen their own plan, so it is not counted as unread.
                    plan.IsRead = true;
                    SaveLocationPlan(plan);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 赞同（或取消赞同）地点策划
        /// </summary>
        public static async Task<bool> VotePlan(LocationPlan plan) {
            string passportid = PassportManager.GetPassportId();
            if (plan != null && !string.IsNullOrEmpty(plan.LocationPlanId) && !string.IsNullOrEmpty(passportid)) {
                // Voting toggles: a plan the user agreed with is un-voted, and any other plan is
                // agreed with.
                bool agree = !plan.IsAgree;
                var client = await Locator.GetClient<IPartyLocationClient>(true);
                var result = await client.VoteLocationPlanAsync(new VoteLocationPlanRequest { locationplan_id = plan.LocationPlanId, is_agree = agree });
                if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.message == "success") {
                    var voters = string.IsNullOrEmpty(plan.voted_memberids) ? new List<string>() : plan.voted_memberids.Split(',').ToList();
                    // Removing before adding keeps the user at most once. Example: "a,b" with user
                    // b agreeing again gives "a,b"; with b withdrawing it gives "a" and VoteCount
                    // 1.
                    voters.Remove(passportid);
                    if (agree) {
                        voters.Add(passportid);
                    }
                    plan.IsAgree = agree;
                    plan.VoteCount = voters.Count;
                    // An empty voter list is stored as null, which GetLocationPlans reads as no
                    // voters.
                    plan.voted_memberids = voters.Count > 0 ? string.Join(",", voters) : null;
                    SaveLocationPlan(plan);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 把地点策划设定为聚会地点
        /// </summary>
        public static async Task<bool> ConfirmLocation(LocationPlan plan) {
            if (plan != null) {
                // Looks the party up by the plan's server PartyId, so a draft plan with no PartyId
                // finds no party.
                var party = PartyManager.GetParty(plan.PartyId);
                if (party != null) {
                    party.Location = plan.Location;
                    party.Latitude = plan.Latitude;
                    party.Longitude = plan.Longitude;
                    party.Address = plan.Address;
                    // Only the party is updated; the plan record itself is not changed, and the
                    // result is whatever UpdateParty reports.
                    return await PartyManager.UpdateParty(party);
                }
            }
            return false;
        }

        /// <summary>
        /// 取消地点策划
        /// </summary>
        public static async Task<bool> AbolishLocationPlan(LocationPlan plan) {
            if (plan != null && !string.IsNullOrEmpty(plan.LocationPlanId)) {
                var client = await Locator.GetClient<IPartyLocationClient>(true);
                var result = await client.CancelLocationPlanAsync(new CancelLocationPlanRequest { locationplan_id = plan.LocationPlanId });
                if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.message == "success") {
                    // The plan stays in the store but is filtered out by GetLocationPlans.
                    plan.Canceled = true;
                    SaveLocationPlan(plan);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  同步聚会的地点策划（分页，以 Party.LastLocationPlanUpdateTicks 为时间戳）
        /// </summary>
        public static void SyncLocationPlans(string party_id, Action<int> action) {
            if (!string.IsNullOrEmpty(party_id) && PassportManager.IsLogin()) {
                lock (sync_plan_locker) {
                    // A timestamp of 0 (never synced, or party not stored) becomes an empty
                    // string, which asks for all plans.
                    long last_sync = GetPlanLastTicks(party_id);
                    // The timestamp is read once, so every page uses the same starting point even
                    // though LoadLocationPlans advances the stored value.
                    string lasttime_ticks = last_sync == 0 ? string.Empty : last_sync.ToString();
                    int index = 1;
                    int total_sync_count = 0;
                    do {
                        // Result blocks until the page arrives, so the whole sync runs
                        // synchronously under the lock.
                        var response = LoadLocationPlans(party_id, lasttime_ticks, index);
                        // The loop ends at the first empty page. Pages hold 20 plans, so 45
                        // changed plans take pages 1–4, with 4 empty, and give a total of 45.
                        if (response == null || response.Result == null || response.Result.Count == 0) {
                            break;
                        }
                        total_sync_count += response.Result.Count;
                        index++;
                    } while (true);
                    // The callback and the event are guarded separately, so a failing callback
                    // still lets OnSynced fire.
                    try {
                        if (action != null) {
                            action(total_sync_count);
                        }
                    }
                    catch (Exception) {
                    }
                    try {
                        if (OnSynced != null) {
                            OnSynced(new object(), new PartyPlanSyncEventArgs(party_id, total_sync_count));
                        }
                    }
                    catch (Exception) {
                    }
                }
            }
        }

        /// <summary>
        /// 从远程服务器上获取一页地点策划并保存
        /// </summary>
        public static async Task<IList<LocationPlan>> LoadLocationPlans(string party_id, string lasttime_ticks = null, int index = 1) {
            var plans = new List<LocationPlan>();
            var client = await Locator.GetClient<IPartyLocationClient>(true);
            var result = await client.GetLocationPlansAsync(party_id, lasttime_ticks, index, 20);
            // A null result throws on result.Status here; a non-OK status or empty data gives an
            // empty list.
            if (result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.count > 0 && result.Data.plans != null) {
                var data_manager = Locator.Get<IDataManager>();
                foreach (var obj in result.Data.plans) {
                    var plan = LocationPlan.GetLocationPlan(obj);
                    // Matching by server ID keeps the local ID, so the save updates the existing
                    // row, and keeps the local read flag instead of the server's.
                    var old = data_manager.GetLocationPlan(plan.LocationPlanId);
                    if (old != null) {
                        plan.ID = old.ID;
                        plan.IsRead = old.IsRead;
                    }
                    SaveLocationPlan(plan);
                    // Raises the party's timestamp to the newest plan seen. Example: stored 100,
                    // then plans at 150 and 120: the timestamp becomes 150 and stays there.
                    if (plan.LastUpdateTicks > GetPlanLastTicks(party_id)) {
                        var party = PartyManager.GetParty(party_id);
                        if (party != null) {
                            party.LastLocationPlanUpdateTicks = plan.LastUpdateTicks;
                            PartyManager.SaveParty(party);
                        }
                    }
                    plans.Add(plan);
                }
            }
            return plans;
        }

        private static long GetPlanLastTicks(string party_id) {
            var party = PartyManager.GetParty(party_id);
            // A party missing from the store gives 0, which makes the next sync fetch everything.
            return party != null ? party.LastLocationPlanUpdateTicks : 0;
        }
        #endregion

        /// <summary>
        /// 地点策划同步事件参数
        /// </summary>
        public class PartyPlanSyncEventArgs : EventArgs {
            /// <summary>
            /// The number of plans received across all pages, counting both new and updated ones.
            /// </summary>
            public int LocationCount { get; set; }
            public string PartyId { get; set; }

            public PartyPlanSyncEventArgs(string party_id, int count) {
                this.PartyId = party_id;
                this.LocationCount = count;
            }
        }
    }
}
