/*
 * Keeps the local store of party members' shared positions in step with the server, and lets the
 * user share, stop sharing or request a position. Local rows go through the IDataManager from
 * Locator and remote calls through ILocationClient. A remote call counts as done only when the
 * status is 200 and the reply message is "success". Pushes, shares, cancels with updateLocal, and
 * full syncs raise OnSynced with the party ID and a count. SyncMemberLocations pages through
 * LoadMemberLocations, which saves each row and moves Party.LastLocationUpdateTicks forward, so
 * the next sync starts from that timestamp.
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
    ///  聚会成员位置 管理器
    ///     1. 分享、取消分享我的位置，请求成员位置
    ///     2. 与服务器同步成员位置
    /// </summary>
    public class MemberLocationManager {
        /// <summary>
        /// One static lock, so the syncs of all parties run one at a time.
        /// </summary>
        static object sync_location_locker = new object();

        /// <summary>
        /// 成员位置同步完成之后
        /// </summary>
        public static event EventHandler<MemberLocationSyncEventArgs> OnSynced;

        private static IRepositoryLocator _locator;

        public static IRepositoryLocator Locator {
            get {
                return _locator;
            }
            // Assigning replaces the locator for all later calls; assigning the same instance
            // again changes nothing.
            set {
                if (!object.ReferenceEquals(_locator, value)) {
                    _locator = value;
                }
            }
        }

        /// <summary>
        /// Runs before the first use of any member, so a RuntimeRepositoryLocator is in place
        /// unless another is assigned later.
        /// </summary>
        static MemberLocationManager() {
            if (Locator == null) {
                Locator = new RuntimeRepositoryLocator();
            }
        }

        #region Local
        /// <summary>
        /// 聚会成员的位置；onlyValid 时只返回未取消、未过期的位置
        /// </summary>
        public static IList<MemberLocation> GetLocations(string partyId, bool onlyValid) {
            // A null list from the data manager becomes an empty one. With onlyValid, any canceled
            // row is dropped, and so is a row with ExpireTime 10:00 read at 10:05.
            var locations = Locator.Get<IDataManager>().GetMemberLocations(partyId) ?? new List<MemberLocation>();
            if (onlyValid) {
                locations = locations.Where(o => !o.Canceled && o.ExpireTime > DateTime.Now).ToList();
            }
            return locations;
        }

        public static MemberLocation GetLocation(string partyId, string passportId) {
            return Locator.Get<IDataManager>().GetMemberLocation(partyId, passportId);
        }

        /// <summary>
        /// 他人分享、尚未阅读的有效位置数量
        /// </summary>
        public static int GetUnreadMemberLocationsCount(Party party) {
            if (party != null) {
                string passportid = PassportManager.GetPassportId();
                // Rows of the current passport never count, even when unread; expired and canceled
                // rows are left out by onlyValid.
                return GetLocations(party.PartyId, true).Count(o => !o.IsRead && o.PassportId != passportid);
            }
            return 0;
        }

        public static void FlagMemberLocationRead(Party party) {
            if (party != null) {
                var data_manager = Locator.Get<IDataManager>();
                // Marks rows in every state, expired and canceled ones too, and raises no
                // OnSynced.
                foreach (var location in GetLocations(party.PartyId, false).Where(o => !o.IsRead)) {
                    location.IsRead = true;
                    data_manager.SaveMemberLocation(location);
                }
            }
        }

        /// <summary>
        /// 保存成员位置；同一聚会同一成员只保留一条
        /// </summary>
        private static void SaveLocation(MemberLocation location) {
            var data_manager = Locator.Get<IDataManager>();
            // Copying the stored row's ID onto the new entity makes a second save for the same
            // party and passport replace the first row.
            var old = data_manager.GetMemberLocation(location.PartyId, location.PassportId);
            if (old != null) {
                location.ID = old.ID;
            }
            data_manager.SaveMemberLocation(location);
        }

        /// <summary>
        /// 收到成员位置更新推送（t: 纬度, g: 经度, p: 聚会ID）
        /// </summary>
        public static void ReceivedLocationUpdated(LocationUpdateMessage message, string passportId) {
            if (message != null && !string.IsNullOrEmpty(passportId)) {
                var data_manager = Locator.Get<IDataManager>();
                // Without p, the position goes to this member's rows in every party. With p, the
                // list has one entry, which may be null and is filtered out below.
                var locations = string.IsNullOrEmpty(message.p) ? data_manager.GetMemberLocationsByPassport(passportId)
                    : new List<MemberLocation> { data_manager.GetMemberLocation(message.p, passportId) };
                foreach (var location in locations.Where(o => o != null && !o.Canceled)) {
                    location.Latitude = message.t;
                    location.Longitude = message.g;
                    // Marked unread so it counts in GetUnreadMemberLocationsCount; canceled rows
                    // are skipped and keep their old position.
                    location.IsRead = false;
                    data_manager.SaveMemberLocation(location);
                    RaiseSynced(location.PartyId, 1);
                }
            }
        }
        #endregion

        #region Remote
        /// <summary>
        /// 向聚会分享我的位置，至 expire 为止
        /// </summary>
        public static async Task<bool> ShareMyLocationAsync(string partyId, double latitude, double longitude, DateTime expire) {
            string passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(partyId) && !string.IsNullOrEmpty(passportid)) {
                var client = await Locator.GetClient<ILocationClient>(true);
                // Only the position is sent; expire is kept on the local row alone.
                var result = await client.ShareLocationAsync(new ShareLocationRequest { party_id = partyId, latitude = latitude, longitude = longitude });
                if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.message == "success") {
                    // A fresh entity has Canceled false and LastUpdateTicks 0, so sharing again
                    // revives a canceled row. IsRead true keeps one's own share out of unread
                    // counts.
                    SaveLocation(new MemberLocation {
                        PartyId = partyId, PassportId = passportid, Latitude = latitude, Longitude = longitude,
                        ExpireTime = expire, IsRead = true
                    });
                    RaiseSynced(partyId, 1);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 取消向聚会分享我的位置；updateLocal 时同时把本地的位置标为已取消
        /// </summary>
        public static async Task<bool> CancelShareMyLocationAsync(string partyId, bool updateLocal) {
            if (!string.IsNullOrEmpty(partyId)) {
                var client = await Locator.GetClient<ILocationClient>(true);
                var result = await client.CancelLocationAsync(new CancelLocationRequest { party_id = partyId });
                if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.message == "success") {
                    var location = GetLocation(partyId, PassportManager.GetPassportId());
                    // With updateLocal false, the local row is left as it is and no OnSynced is
                    // raised, even though the server call succeeded.
                    if (updateLocal && location != null) {
                        location.Canceled = true;
                        Locator.Get<IDataManager>().SaveMemberLocation(location);
                        RaiseSynced(partyId, 1);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 请求成员分享位置
        /// </summary>
        public static async Task<bool> RequestMemberLocationAsync(string partyId, string memberPassportId) {
            if (!string.IsNullOrEmpty(partyId) && !string.IsNullOrEmpty(memberPassportId)) {
                var client = await Locator.GetClient<ILocationClient>(true);
                var result = await client.RequestLocationAsync(new RequestLocationRequest { party_id = partyId, member_passport_id = memberPassportId });
                // Only the server's acknowledgement is returned; nothing is stored locally.
                return result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.message == "success";
            }
            return false;
        }

        /// <summary>
        ///  同步聚会成员位置（分页，以 Party.LastLocationUpdateTicks 为时间戳）
        /// </summary>
        public static void SyncMemberLocations(string party_id, Action<int> action) {
            if (!string.IsNullOrEmpty(party_id) && PassportManager.IsLogin()) {
                lock (sync_location_locker) {
                    long last_sync = GetLocationLastTicks(party_id);
                    // Computed once, so every page uses the same timestamp while
                    // LoadMemberLocations moves the party's ticks during paging. A value of 0
                    // means never synced and sends an empty string.
                    string lasttime_ticks = last_sync == 0 ? string.Empty : last_sync.ToString();
                    int index = 1;
                    int total_sync_count = 0;
                    do {
                        // This is the Task, and .Result waits for the page. The method therefore
                        // blocks its thread, inside the lock, until every page is in. A page that
                        // throws ends the method with the exception, and no OnSynced is raised.
                        var response = LoadMemberLocations(party_id, lasttime_ticks, index);
                        // An empty page ends paging. With 45 new rows, pages 1 to 3 give 20, 20
                        // and 5, page 4 is empty, and 45 is reported.
                        if (response == null || response.Result == null || response.Result.Count == 0) {
                            break;
                        }
                        total_sync_count += response.Result.Count;
                        index++;
                    } while (true);
                    // Exceptions from the callback are dropped, so OnSynced is still raised.
                    try {
                        if (action != null) {
                            action(total_sync_count);
                        }
                    }
                    catch (Exception) {
                    }
                    RaiseSynced(party_id, total_sync_count);
                }
            }
        }

        /// <summary>
        /// 从远程服务器上获取一页成员位置并保存
        /// </summary>
        public static async Task<IList<MemberLocation>> LoadMemberLocations(string party_id, string lasttime_ticks = null, int index = 1) {
            var locations = new List<MemberLocation>();
            var client = await Locator.GetClient<ILocationClient>(true);
            // Pages hold 20 rows each.
            var result = await client.GetMemberLocationsAsync(party_id, lasttime_ticks, index, 20);
            if (result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.count > 0 && result.Data.locations != null) {
                string passportid = PassportManager.GetPassportId();
                foreach (var obj in result.Data.locations) {
                    var location = MemberLocation.GetMemberLocation(obj);
                    // Rows of the current passport are read at once; others wait for
                    // FlagMemberLocationRead.
                    location.IsRead = location.PassportId == passportid;
                    SaveLocation(location);
                    // The party's ticks are read again for each row, so after the loop they hold
                    // the largest LastUpdateTicks seen.
                    if (location.LastUpdateTicks > GetLocationLastTicks(party_id)) {
                        var party = PartyManager.GetParty(party_id);
                        if (party != null) {
                            party.LastLocationUpdateTicks = location.LastUpdateTicks;
                            PartyManager.SaveParty(party);
                        }
                    }
                    locations.Add(location);
                }
            }
            return locations;
        }

        private static long GetLocationLastTicks(string party_id) {
            var party = PartyManager.GetParty(party_id);
            // An unknown party gives 0, which SyncMemberLocations turns into a fetch with no
            // timestamp.
            return party != null ? party.LastLocationUpdateTicks : 0;
        }
        #endregion

        private static void RaiseSynced(string party_id, int count) {
            // Handler exceptions are swallowed so that a failing subscriber doesn't break off the
            // caller after its save.
            try {
                if (OnSynced != null) {
                    // The sender is a new object rather than the manager, and handlers run on the
                    // caller's thread.
                    OnSynced(new object(), new MemberLocationSyncEventArgs(party_id, count));
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// 成员位置同步事件参数
        /// </summary>
        public class MemberLocationSyncEventArgs : EventArgs {
            /// <summary>
            /// Number of rows synced; single-row updates report 1.
            /// </summary>
            public int Count { get; set; }
            public string PartyId { get; set; }

            public MemberLocationSyncEventArgs(string party_id, int count) {
                this.PartyId = party_id;
                this.Count = count;
            }
        }
    }
}
