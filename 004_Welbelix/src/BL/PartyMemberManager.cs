/*
 * Keeps the local store of party members in step with the party service and answers membership
 * queries from that store. Two sync paths share one lock: one syncs a single party, the other
 * syncs every membership of the logged-in user. Each path pages through the server 20 records at a
 * time, saves every record locally and raises a stored high-water timestamp, so the next sync asks
 * only for newer changes. Local reads go through the IDataManager taken from Locator, and members
 * with IsQuit set are left out of counts, lists and membership checks. After a sync, the caller's
 * callback runs first and then the OnSynced event, both given the total number of records fetched.
 */
namespace Welbelix.BL {
    using System;
    using System.Net;
    using System.Collections.Generic;
    using System.Linq;
    using Welbelix.DAL;
    using Welbelix.SAL;

    /// <summary>
    ///  聚会成员 管理器
    ///     1. 包含了对聚会成员服务器端数据的同步操作。
    /// </summary>
    public class PartyMemberManager {
        /// <summary>
        ///  同步聚会成员的信号标志
        /// </summary>
        static object sync_member_locker = new object();

        /// <summary>
        /// Occurs when [on synced].
        /// 
        /// 成员同步完成之后
        /// </summary>
        public static event EventHandler<PartyMemberSyncEventArgs> OnSynced;

        /// <summary>
        /// 本地存储器
        /// </summary>
        private static IRepositoryLocator _locator;

        /// <summary>
        /// 本地存储器
        /// </summary>
        public static IRepositoryLocator Locator {
            get {
                return _locator;
            }
            set {
                // Assigning the same locator again does nothing; any other value, including null,
                // replaces the locator used by every method here.
                if (!object.ReferenceEquals(_locator, value)) {
                    _locator = value;
                }
            }
        }

        /// <summary>
        /// Initializes static members of the <see cref="PartyMemberManager"/> class.
        /// </summary>
        static PartyMemberManager() {
            // Runs once before the class is first used, so every method has a locator unless a
            // caller later replaces it.
            if (Locator == null) {
                Locator = new RuntimeRepositoryLocator();
            }
        }

        /// <summary>
        /// 判断当前用户是否为该聚会成员
        /// </summary>
        /// <returns><c>true</c> if this instance is member the specified partyId; otherwise, <c>false</c>.</returns>
        public static bool IsMember(Party party) {
            // The answer comes from local data only, so it reflects the last sync; a missing
            // passport, a null party or an empty PartyId gives false.
            string passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid) && party != null && !string.IsNullOrEmpty(party.PartyId)) {
                var data_manager = Locator.Get<Welbelix.DAL.IDataManager>();
                var result = data_manager.GetPartyMember(party.PartyId, passportid);
                if (result != null) {
                    // A stored record with IsQuit set counts as not a member, and a missing record
                    // falls through to false.
                    return !result.IsQuit;
                }
            }
            return false;
        }

        /// <summary>
        ///  更具聚会ID，同步所有聚会成员
        /// </summary>
        /// <param name="party_id">Party_id.</param>
        /// <param name="action">Action.</param>
        public static void SyncPartyMembers(string party_id, Action<int> action) {
            // When the id is empty or no user is logged in, nothing runs: action is not called and
            // OnSynced is not raised.
            if (!string.IsNullOrEmpty(party_id) && PassportManager.IsLogin()) {
                // Shares this lock with SyncMyPartyMembers, so only one sync of either kind runs
                // at a time and the others wait.
                lock (sync_member_locker) {
                    string lasttime_ticks = null;
                    int index = 1;

                    // 获取同步时间戳
                    long last_sync = GetMemberLastTicks(party_id);
                    // A stored value of 0 means the party was never synced and is sent as an empty
                    // string, e.g. 0 → "" and 635000 → "635000". The value is read only once, so
                    // every page in this run is requested with the same timestamp, even though
                    // LoadMembers raises the stored one as it goes.
                    lasttime_ticks = last_sync == 0 ? string.Empty : last_sync.ToString();

                    // 获取本次成员更新数量
                    int total_sync_count = 0;

                    do {
                        // Result waits for the asynchronous load to finish, so this loop pulls
                        // pages one after another on the calling thread.
                        var response = LoadMembers(party_id, lasttime_ticks, index);
                        // An empty page ends the loop. With 45 changed members, the pages hold 20,
                        // 20, 5 and then 0, giving a total of 45 after four requests.
                        if (response == null || response.Result == null || response.Result.Count == 0) {
                            break;
                        }
                        else {
                            total_sync_count += response.Result.Count;
                        }
                        index++;
                    } while (true);
                    // to trigger
                    try {
                        // Exceptions from the callback are swallowed, so OnSynced is still raised
                        // after a failing callback.
                        if (action != null) {
                            action(total_sync_count);
                        }
                    }
                    catch (Exception) {
                    }
                    try {
                        if (OnSynced != null) {
                            // The sender is a new object, not a manager instance, so handlers must
                            // identify the party by the PartyId in the arguments.
                            OnSynced(new object(), new PartyMemberSyncEventArgs(party_id, total_sync_count));
                        }
                    }
                    catch (Exception) {
                    }
                }
            }
        }

        /// <summary>
        /// 从远程服务器上获取聚会成员
        /// </summary>
        /// <returns>The members.</returns>
        /// <param name="party_id">Party_id.</param>
        /// <param name="lasttime_ticks">Lasttime ticks.</param>
        /// <param name="index">Index.</param>
        public static async System.Threading.Tasks.Task<IList<PartyMember>> LoadMembers(string party_id, string lasttime_ticks = null, int index = 1) {
            // Returns an empty list, never null, for an empty id, a non-OK status, missing data or
            // a zero count.
            if (!string.IsNullOrEmpty(party_id)) {
                var client = await Locator.GetClient<IPartyClient>(true);
                // Requests page number index with a page size of 20; lasttime_ticks asks the
                // server only for members changed after that time.
                var result = await client.GetMembersAsync(party_id, lasttime_ticks, index, 20);
                if (result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.count > 0) {
                    List<PartyMember> members = new List<PartyMember>();
                    if (result.Data.members != null) {
                        foreach (var obj in result.Data.members) {
                            var member = PartyMember.GetPartyMember(obj);
                            PartyMemberManager.SaveMember(member);
                            long last_sync = GetMemberLastTicks(party_id);
                            // The stored party timestamp is read again for each member, so it only
                            // ever rises: with 100 stored, members at 150 and then 120 leave it at
                            // 150.
                            if (member.LastUpdateTicks > last_sync) {
                                var myparty= PartyManager.GetParty(party_id);
                                myparty.LastMemberUpdateTicks = member.LastUpdateTicks;
                                PartyManager.SaveParty(myparty);
                            }
                             members.Add(member);
                        }
                    }
                    // Every member in this list has already been saved locally; the sync loop uses
                    // the list only to count records and to stop paging.
                    return members;
                }
            }
            return new List<PartyMember>();
        }

        /// <summary>
        /// 获取聚会的最后更新时间
        /// </summary>
        /// <returns>The member last ticks.</returns>
        /// <param name="party_id">Party_id.</param>
        private static long GetMemberLastTicks(string party_id) {
            // Returns 0 when the id is empty or the party is not in the local store, which the
            // sync treats as never synced.
            if (!string.IsNullOrEmpty(party_id)) {
                var party = PartyManager.GetParty(party_id);
                if (party != null) {
                    return party.LastMemberUpdateTicks;
                }
            }
            return 0;
        }

        /// <summary>
        /// 保存聚会成员
        /// </summary>
        /// <returns>The member.</returns>
        /// <param name="member">Member.</param>
        public static int SaveMember(PartyMember member) {
            if (member != null) {
                var data_manager = Locator.Get<Welbelix.DAL.IDataManager>();
                // Rows are matched on party id and passport id; copying the existing ID makes the
                // save update that row instead of adding a second one for the same pair.
                var old_member = data_manager.GetPartyMember(member.PartyId, member.PassportId);
                if (old_member != null) {
                    member.ID = old_member.ID;
                }
                data_manager.SavePartyMember(member);
                // The profile carried by the member is stored separately through ProfileManager.
                if (member.Profile != null) {
                    ProfileManager.SaveProfile(member.Profile);
                }
                // Returns the ID the member holds after saving, or 0 for a null member.
                return member.ID;
            }
            return 0;
        }

        /// <summary>
        ///  把用户从聚会中移除
        /// </summary>
        /// <returns>The members.</returns>
        /// <param name="party">Party.</param>
        /// <param name="memberids">Memberids.</param>
        public static async System.Threading.Tasks.Task<bool> RemoveMembers(Party party, params string[] memberids) {
            var passport_id = PassportManager.GetPassportId();
            // Returns false without calling the server when no user is logged in, the party or its
            // id is missing, or no member ids are given.
            if (!string.IsNullOrEmpty(passport_id) && party != null && !string.IsNullOrEmpty(party.PartyId) && memberids != null && memberids.Length > 0) {
                RemoveMemberRequest request = new RemoveMemberRequest();
                request.member_passport_ids = memberids;
                request.party_id = party.PartyId;
                var client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.RemoveMemberAsync(request);
                // Local records change only when the server reply carries the message "success";
                // any other reply leaves the store untouched and returns false.
                if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.message == "success") {
                    foreach (var id in memberids) {
                        var member = PartyMemberManager.GetMember(party.PartyId, id);
                        // Skips members that are not stored locally or are already marked quit;
                        // removal marks records as quit and does not delete them.
                        if (member != null && !member.IsQuit) {
                            member.IsQuit = true;
                            PartyMemberManager.SaveMember(member);
                        }
                    }
                    // The count is rebuilt after the loop, so the party's MemberCount leaves out
                    // the members just marked as quit.
                    PartyMemberManager.ResetPartyMemberCount(party);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 重新计算聚会包含的成员数量
        /// </summary>
        /// <param name="party">Party.</param>
        public static void ResetPartyMemberCount(Party party) {
            if (party != null) {
                // Counts only members without IsQuit, then writes that number back to the party
                // and saves it.
                int member_count = PartyMemberManager.GetMembersCount(party.PartyId);
                party.MemberCount = member_count;
                PartyManager.SaveParty(party);
            }
        }

        /// <summary>
        /// Resets the party member count.
        /// </summary>
        /// <param name="party_id">Party_id.</param>
        public static void ResetPartyMemberCount(string party_id) {
            if (!string.IsNullOrEmpty(party_id)) {
                // An id not found locally is ignored and nothing is saved.
                var o = PartyManager.GetParty(party_id);
                if (o != null) {
                    ResetPartyMemberCount(o);
                }
            }
        }

        /// <summary>
        /// 获取给定聚会包含的成员
        /// </summary>
        /// <returns>The members.</returns>
        /// <param name="partyId">Party identifier.</param>
        public static IList<PartyMember> GetMembers(string partyId) {
            if (!string.IsNullOrEmpty(partyId)) {
                var data_manager = Locator.Get<Welbelix.DAL.IDataManager>();
                var member_list = data_manager.GetPartyMembers(partyId);
                if (member_list != null && member_list.Count > 0) {
                    // Quit members are filtered out before profiles are loaded, so profiles are
                    // fetched only for current members.
                    member_list = member_list.Where(o => !o.IsQuit).ToList();
                    // 获取成员描述信息
                    foreach (var o in member_list) {
                        // Each member's Profile is replaced by the locally stored profile for its
                        // passport id.
                        o.Profile = ProfileManager.GetProfile(o.PassportId);
                    }
                    return member_list;
                }
            }
            // Callers get an empty list, not null, when the id is empty or no member is stored.
            return new List<PartyMember>();
        }

        /// <summary>
        /// Calculate the partymember count, we only got the count of the party members who are not quited of the party.
        /// </summary>
        /// <param name="partyId">party Id.</param>
        /// <returns>party count</returns>
        public static int GetMembersCount(string partyId) {
            if (!string.IsNullOrEmpty(partyId)) {
                var data_manager = Locator.Get<Welbelix.DAL.IDataManager>();
                var member_list = data_manager.GetPartyMembers(partyId);
                if (member_list != null) {
                    // Uses the same filter as GetMembers, so the count matches the length of that
                    // list.
                    return member_list.Where(o => !o.IsQuit).Count();
                }
            }
            return 0;
        }

        /// <summary>
        /// 从本地获取聚会成员
        /// </summary>
        /// <returns>The member.</returns>
        /// <param name="partyid">Partyid.</param>
        /// <param name="passportid">Passportid.</param>
        public static PartyMember GetMember(string partyid, string passportid) {
            // Unlike GetMembers, this returns a record even when IsQuit is set, which
            // RemoveMembers relies on to skip members who already quit.
            if (!string.IsNullOrEmpty(passportid) && !string.IsNullOrEmpty(partyid)) {
                var database = Locator.Get<Welbelix.DAL.IDataManager>();
                return database.GetPartyMember(partyid, passportid);
            }
            return null;
        }

        /// <summary>
        /// 同步我相关的聚会关系
        /// </summary>
        /// <param name="action">Action.</param>
        public static void SyncMyPartyMembers(Action<int> action) {
            // Follows the same flow as SyncPartyMembers, but covers every party of the logged-in
            // user and keeps its timestamp in a setting instead of on a party.
            if (PassportManager.IsLogin()) {
                lock (sync_member_locker) {
                    string lasttime_ticks = null;
                    int index = 1;
                    long last_sync = GetMyPartyMemberLastUpdateTicks();
                    lasttime_ticks = last_sync == 0 ? string.Empty : last_sync.ToString();
                    int total_sync_count = 0;
                    do {
                        var response = LoadMyPartyMembers(lasttime_ticks, index);
                        if (response == null || response.Result == null || response.Result.Count == 0) {
                            break;
                        }
                        else {
                            total_sync_count += response.Result.Count;
                        }
                        index++;
                    } while (true);
                    // to trigger
                    try {
                        if (action != null) {
                            action(total_sync_count);
                        }
                    }
                    catch (Exception) {
                    }
                    try {
                        if (OnSynced != null) {
                            // A null PartyId in the arguments tells handlers the event came from
                            // this user-wide sync rather than from a single party.
                            OnSynced(new object(), new PartyMemberSyncEventArgs(null, total_sync_count));
                        }
                    }
                    catch (Exception) {
                    }
                }
            }
        }
        /// <summary>
        /// 从远程服务器上获取聚会成员
        /// </summary>
        /// <returns>The members.</returns>
        /// <param name="lasttime_ticks">Lasttime ticks.</param>
        /// <param name="index">Index.</param>
        public static async System.Threading.Tasks.Task<IList<PartyMember>> LoadMyPartyMembers(string lasttime_ticks = null, int index = 1) {
            string passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid)) {
                var client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.GetMyPartyMembersAsync(lasttime_ticks, index, 20);
                // Unlike LoadMembers, this also returns an empty list when the members array is
                // null.
                if (result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.count > 0 && result.Data.members != null) {
                    List<PartyMember> members = new List<PartyMember>();
                    foreach (var obj in result.Data.members) {
                        var member = PartyMember.GetPartyMember(obj);
                        PartyMemberManager.SaveMember(member);
                        members.Add(member);
                        // The high-water mark uses the server's lasttime_ticks and is saved per
                        // passport id under "myparty_member_lastupdate_ticks"; it is read again
                        // each time, so it only rises.
                        if (obj.lasttime_ticks > GetMyPartyMemberLastUpdateTicks()) {
                            SettingManager.SaveSetting("myparty_member_lastupdate_ticks", obj.lasttime_ticks.ToString(), passportid);
                        }
                    }
                    return members;
                }
            }
            return new List<PartyMember>();
        }

        /// <summary>
        /// Gets the my party member last update ticks.
        /// </summary>
        /// <returns>The my party member last update ticks.</returns>
        private static long GetMyPartyMemberLastUpdateTicks() {
            long last_lastupdate_ticks = 0;
            string passportid = Welbelix.BL.PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid)) {
                string time = Welbelix.BL.SettingManager.GetSettingValue("myparty_member_lastupdate_ticks", passportid);
                if (!string.IsNullOrEmpty(time)) {
                    // A value that does not parse leaves the result at 0, so the next sync
                    // requests everything.
                    long.TryParse(time, out last_lastupdate_ticks);
                }
                return last_lastupdate_ticks;
            }
            return 0;
        }

        /// <summary>
        /// Gets the my party list.
        /// </summary>
        /// <returns>The my party Member list.</returns>
        public static IList<PartyMember> GetMyPartyMembers() {
            string passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid)) {
                var data_manager = Locator.Get<Welbelix.DAL.IDataManager>();
                var list = data_manager.GetPartyMembersByPassportId(passportid);
                if (list != null && list.Count > 0) {
                    // return the partys which not quit.
                    return list.Where(o => !o.IsQuit).ToList();
                }
            }
            // Returns null, not an empty list, when nobody is logged in or no membership is
            // stored; if records exist but all are quit, the result is an empty list.
            return null;
        }

        /// <summary>
        /// Syncs all party members.
        /// </summary>
        public static void SyncAllPartyMembers() {
            // Parties the user owns are excluded. Each remaining party is synced in turn, taking
            // the lock separately, so OnSynced fires once per party.
            var all_party = PartyManager.GetMyParties(includeOwner: false);
            if (all_party != null && all_party.Count > 0) {
                foreach (var party in all_party) {
                    // The callback does no work; results reach listeners only through OnSynced.
                    SyncPartyMembers(party.PartyId, (member_count) => {
                        if (member_count > 0) {
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Party member sync event arguments
        /// </summary>
        public class PartyMemberSyncEventArgs : EventArgs {
            /// <summary>
            /// Gets or sets the count.
            /// </summary>
            /// <value>The count.</value>
            public int Count { get; set; }

            /// <summary>
            /// Gets or sets the party identifier.
            /// </summary>
            /// <value>The party identifier.</value>
            public string PartyId { get; set; }

            /// <summary>
            /// Initializes a new instance of the
            /// <see cref="Welbelix.BL.PartyMemberManager.PartyMemberSyncEventArgs"/> class.
            /// </summary>
            /// <param name="party_id">Party identifier.</param>
            /// <param name="count">Count.</param>
            public PartyMemberSyncEventArgs(string party_id, int count) {
                // party_id is null for syncs started by SyncMyPartyMembers.
                this.PartyId = party_id;
                this.Count = count;
            }
        }

    }
}
