/*
 * Keeps the signed-in passport's friends and friend requests in step between a remote friend
 * service and a local data store. Remote actions (apply, audit, remove, set tags, paged loads) go
 * through an IFriendClient taken from the shared Locator. A local change is written only after the
 * reply has status OK and message "success". SaveFriend and SaveFriendRequest do the writes and
 * also store the attached profile. The two sync methods page through the service from the newest
 * stored record, then report the total to a callback and the static OnSynced event. Read methods
 * query only the local store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Net;
using System.Threading.Tasks;

namespace Welbelix.BL
{
    public class FriendManager
    {
        #region Sync, Locator
        /// <summary>
        /// Payload for OnSynced. An approved or rejected audit sends (1, 0), a request sync sends
        /// (0, count), a friend sync sends (count, 0), and marking requests read sends zeros for
        /// both.
        /// </summary>
        public class FriendSyncEventArgs : EventArgs
        {
            public int RequestCount { get; set; }
            public int FriendCount { get; set; }
            public FriendSyncEventArgs(int friendCount, int requestCount)
            {
                FriendCount = friendCount;
                RequestCount = requestCount;
            }
        }
        /// <summary>
        /// Handlers run on the caller's thread. For the two sync methods they run while that
        /// method's lock is held. The sender is always a fresh object rather than a manager
        /// instance. Any exception a handler throws is swallowed at each raise point.
        /// </summary>
        public static event EventHandler<FriendSyncEventArgs> OnSynced;
        /// <summary>
        /// The static constructor runs before the first access to any static member, the Locator
        /// setter included, so _locator is still null here and a RuntimeRepositoryLocator is always
        /// installed. A value assigned later from outside replaces it. The assignment goes through
        /// the setter, so the other three managers get the same locator.
        /// </summary>
        static FriendManager()
        {
            if (Locator == null)
            {
                Locator = new RuntimeRepositoryLocator();
            }
        }
        private static IRepositoryLocator _locator;
        /// <summary>
        /// Setting this also pushes the value into SettingManager, PassportManager and
        /// ProfileManager, so all four managers resolve clients and stores from one locator.
        /// </summary>
        public static IRepositoryLocator Locator
        {
            get
            {
                return _locator;
            }
            set
            {
                _locator = value;
                Welbelix.BL.SettingManager.Locator = _locator;
                Welbelix.BL.PassportManager.Locator = _locator;
                Welbelix.BL.ProfileManager.Locator = _locator;
            }
        }
        #endregion

        #region API
        #region Application
        /// <summary>
        /// A null or empty id returns false without contacting the service. An id equal to the
        /// current passport throws instead. On success nothing is written locally; the local friend
        /// list is left as it was.
        /// </summary>
        public static async Task<bool> ApplyFriend(string friendId)
        {
            if (!string.IsNullOrEmpty(friendId))
            {
                var passportId = PassportManager.GetPassportId();
                if (passportId == friendId)
                {
                    throw new Exception("不能申请添加自己为好友");
                }
                var request = new Welbelix.SAL.ApplyFriendRequest();
                request.friend_passport_id = friendId;

                var client = await Locator.GetClient<Welbelix.SAL.IFriendClient>(true);
                var result = await client.ApplyFriendAsync(request);
                // Every remote action in this class uses the same success test. A null result, a
                // non-OK status, missing data or any other message all give false.
                if (result != null && result.Status == (int)HttpStatusCode.OK
                    && result.Data != null && result.Data.message == "success")
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region FriendRequest
        /// <summary>
        /// Used only by SyncFriendRequest, so two request syncs never page the service at the same
        /// time.
        /// </summary>
        private static object syncfriendrequest_locker = new object();
        /// <summary>
        /// A request whose IsApproved is null is not sent and returns false. On success the request
        /// is stored with its decision. For an approval, an existing local Friend row is
        /// reactivated, or a new one is created, so IsFriend turns true at once without a friend
        /// sync.
        /// </summary>
        public static async Task<bool> AuditFriend(FriendRequest friendRequest)
        {
            if (friendRequest != null && friendRequest.IsApproved != null)
            {
                var request = new Welbelix.SAL.AuditFriendRequest();
                request.friend_passport_id = friendRequest.FriendId;
                request.is_approved = friendRequest.IsApproved.Value;

                var client = await Locator.GetClient<Welbelix.SAL.IFriendClient>(true);
                var result = await client.AuditFriendAsync(request);
                if (result != null && result.Status == (int)HttpStatusCode.OK
                    && result.Data != null && result.Data.message == "success")
                {
                    SaveFriendRequest(friendRequest);

                    // GetValueOrDefault is safe here because the null case was excluded on entry.
                    // A rejection skips this block but still raises the event below.
                    if (friendRequest.IsApproved.GetValueOrDefault() == true)
                    {
                        var passportid = PassportManager.GetPassportId();
                        var friend = GetFriend(passportid, friendRequest.FriendId);
                        if (friend == null)
                        {
                            friend = new Friend();
                            friend.PassportId = passportid;
                            friend.FriendId = friendRequest.FriendId;
                        }
                        // Clearing Canceled covers a friend removed earlier whose row was kept by
                        // RemoveFriend.
                        friend.Canceled = false;
                        SaveFriend(friend);
                    }

                    #region Fire event
                    try
                    {
                        if (OnSynced != null)
                        {
                            OnSynced(new object(), new FriendSyncEventArgs(1, 0));
                        }
                    }
                    catch (Exception e) { }
                    #endregion
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns at once when not logged in. Otherwise it blocks the calling thread on each page
        /// load through .Result. If a load throws, the method leaves before the callback and the
        /// event run.
        /// </summary>
        public static void SyncFriendRequest(Action<int> action)
        {
            if (!PassportManager.IsLogin())
            {
                return;
            }
            lock (syncfriendrequest_locker)
            {
                int index = 1;
                int count = 0;

                // The newest stored request's LastTimeTicks becomes the paging cursor. With an
                // empty store the cursor stays null and is passed to the service as null.
                var last = GetLastRequest();
                string last_time = null;
                if (last != null)
                {
                    last_time = last.LastTimeTicks.ToString();
                }
                // Pages are requested from index 1 with 20 items each, until a page comes back
                // empty. Example: 45 new requests arrive as pages of 20, 20 and 5; page 4 is
                // empty, so four calls are made and count ends at 45. A non-OK response also
                // yields an empty list and ends the loop.
                while (true)
                {
                    var requests = LoadFriendRequests(last_time, index).Result;
                    if (requests == null || requests.Count == 0)
                    {
                        break;
                    }
                    count += requests.Count;
                    index++;
                }
                // A throwing callback is swallowed so the OnSynced event below still fires.
                try
                {
                    if (action != null)
                    {
                        action(count);
                    }
                }
                catch (Exception e) { }

                #region Fire event
                try
                {
                    if (OnSynced != null)
                    {
                        OnSynced(new object(), new FriendSyncEventArgs(0, count));
                    }
                }
                catch (Exception e) { }
                #endregion
            }
        }
        /// <summary>
        /// Each returned item is converted and stored locally before it is added to the result, so
        /// loading a page also persists it. A positive count with a null list gives an empty list,
        /// which ends the sync loop.
        /// </summary>
        public static async Task<IList<FriendRequest>> LoadFriendRequests(string lasttime_ticks = null, int index = 1)
        {
            var client = await Locator.GetClient<Welbelix.SAL.IFriendClient>(true);
            var response = await client.GetFriendRequestAsync(lasttime_ticks, index, 20);
            if (response.Status == (int)HttpStatusCode.OK
                && response.Data != null && response.Data.count > 0)
            {
                var friends = new List<FriendRequest>();
                if (response.Data.list != null)
                {
                    foreach (var item in response.Data.list)
                    {
                        var fq = FriendRequest.GetFriendRequest(item);
                        SaveFriendRequest(fq);
                        friends.Add(fq);
                    }
                }
                return friends;
            }
            return new List<FriendRequest>();
        }
        /// <summary>
        /// Upsert keyed on (PassportId, FriendId). Copying the stored row's ID means the store
        /// receives the same ID as the existing row for that pair. The attached Profile is saved as
        /// well.
        /// </summary>
        private static void SaveFriendRequest(FriendRequest item)
        {
            if (item != null)
            {
                var dm = Locator.Get<Welbelix.DAL.IDataManager>();
                var add = dm.GetFriendRequest(item.PassportId, item.FriendId);
                if (add != null)
                {
                    item.ID = add.ID;
                }
                dm.SaveFriendRequest(item);

                ProfileManager.SaveProfile(item.Profile);
            }
        }
        /// <summary>
        /// Scans every stored request of the current passport, settled ones included, and returns
        /// the one with the highest LastTimeTicks. It returns null when there is no passport or no
        /// rows.
        /// </summary>
        private static FriendRequest GetLastRequest()
        {
            var passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid))
            {
                var dm = Locator.Get<Welbelix.DAL.IDataManager>();
                var items = dm.GetFriendRequest(passportid);
                if (items != null)
                {
                    return items.OrderByDescending(o => o.LastTimeTicks).FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// Pending means IsApproved has no value. With includeProfile, each request gets a separate
        /// ProfileManager lookup by FriendId. When there is no passport or no pending request, the
        /// result is an empty list rather than null.
        /// </summary>
        public static IList<FriendRequest> GetPendingFriendRequest(bool includeProfile)
        {
            var dm = Locator.Get<Welbelix.DAL.IDataManager>();
            var passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid))
            {
                var items = dm.GetFriendRequest(passportid);
                if (items != null)
                {
                    items = items.Where(o => !o.IsApproved.HasValue).ToList();
                    if (items.Count > 0)
                    {
                        if (includeProfile)
                        {
                            foreach (var item in items)
                            {
                                var profile = ProfileManager.GetProfile(item.FriendId);
                                item.Profile = profile;
                            }
                        }
                        return items;
                    }
                }
            }
            return new List<FriendRequest>();
        }
        /// <summary>
        /// Saves only when the flag actually changes, so requests already read cause no store
        /// write.
        /// </summary>
        private static void FlagFriendRequestRead(FriendRequest request)
        {
            if (request != null && !request.IsRead)
            {
                request.IsRead = true;
                SaveFriendRequest(request);
            }
        }
        /// <summary>
        /// Only unread requests are marked. The filtered list is never null, so OnSynced with zero
        /// counts fires even when nothing was unread.
        /// </summary>
        public static void FlagFriendRequestRead(IList<FriendRequest> requests)
        {
            if (requests != null)
            {
                var items = requests.Where(o => !o.IsRead).ToList();
                if (items != null)
                {
                    items.ForEach(o =>
                    {
                        FlagFriendRequestRead(o);
                    });
                    #region Fire event
                    try
                    {
                        if (OnSynced != null)
                        {
                            OnSynced(new object(), new FriendSyncEventArgs(0, 0));
                        }
                    }
                    catch (Exception e) { }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Uses the same pending test as GetPendingFriendRequest but loads no profiles.
        /// </summary>
        public static bool HasPendingFriendRequest()
        {
            var passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid))
            {
                var dm = Locator.Get<Welbelix.DAL.IDataManager>();
                var items = dm.GetFriendRequest(passportid);
                return items.Where(o => !o.IsApproved.HasValue).Any();
            }
            return false;
        }
        #endregion

        #region Friend
        /// <summary>
        /// Kept separate from the request lock, so a friend sync and a request sync can run at the
        /// same time.
        /// </summary>
        private static object syncfriend_locker = new object();
        /// <summary>
        /// Canceled friends are included, so the paging cursor reflects every stored friend row.
        /// </summary>
        public static Friend GetLastFriend()
        {
            var passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid))
            {
                var dm = Locator.Get<Welbelix.DAL.IDataManager>();
                var items = dm.GetFriends(passportid);
                if (items != null)
                {
                    return items.OrderByDescending(o => o.LastTimeTicks).FirstOrDefault();
                }
            }
            return null;
        }
        /// <summary>
        /// Canceled friends are dropped. With no passport the result is an empty list.
        /// </summary>
        public static IList<Friend> GetFriends()
        {
            var passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid))
            {
                var dm = Locator.Get<Welbelix.DAL.IDataManager>();
                var items = dm.GetFriends(passportid);
                if (items != null && items.Count > 0)
                {
                    items = items.Where(o => !o.Canceled).ToList();
                }
                return items;
            }
            return new List<Friend>();
        }
        /// <summary>
        /// A friend matches when any of its comma-separated tags equals any requested tag. The
        /// comparison is exact and case-sensitive, with no trimming. Example: Tags "work,gym" with
        /// filter {"gym"} matches, but "work, gym" does not, because it splits into " gym". A null
        /// or empty filter returns an empty list.
        /// </summary>
        public static IList<Friend> GetFriends(string[] tags)
        {
            var passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid)
                && tags != null && tags.Length > 0)
            {
                var dm = Locator.Get<Welbelix.DAL.IDataManager>();
                var items = dm.GetFriends(passportid);
                if (items != null && items.Count > 0)
                {
                    var list = new List<Friend>();
                    items = items.Where(o => !o.Canceled).ToList();
                    foreach (var item in items)
                    {
                        if (!string.IsNullOrEmpty(item.Tags))
                        {
                            string[] itags = item.Tags.Split(new char[] { ',' });
                            if (itags.Any(o => tags.Contains(o)))
                            {
                                list.Add(item);
                            }
                        }
                    }
                    return list;
                }
            }
            return new List<Friend>();
        }
        /// <summary>
        /// Mirrors SyncFriendRequest over friends: same cursor, paging, callback and swallowing,
        /// but it raises (count, 0).
        /// </summary>
        public static void SyncFriends(Action<int> action)
        {
            if (!PassportManager.IsLogin())
            {
                return;
            }
            lock (syncfriend_locker)
            {
                int index = 1;
                int count = 0;

                var last = FriendManager.GetLastFriend();
                string last_time = null;
                if (last != null)
                {
                    last_time = last.LastTimeTicks.ToString();
                }
                while (true)
                {
                    var friends = LoadFriends(last_time, index).Result;
                    if (friends == null || friends.Count == 0)
                    {
                        break;
                    }
                    count += friends.Count;
                    index++;
                }
                try
                {
                    if (action != null)
                    {
                        action(count);
                    }
                }
                catch (Exception e) { }

                #region Fire event
                try
                {
                    if (OnSynced != null)
                    {
                        OnSynced(new object(), new FriendSyncEventArgs(count, 0));
                    }
                }
                catch (Exception e) { }
                #endregion
            }
        }
        /// <summary>
        /// Same paging contract as LoadFriendRequests, reading response.Data.friends. Each friend
        /// is stored locally as it is converted.
        /// </summary>
        public static async Task<IList<Friend>> LoadFriends(string lasttime = null, int index = 1)
        {
            var client = await Locator.GetClient<Welbelix.SAL.IFriendClient>(true);
            var response = await client.GetFriendsAsync(lasttime, index, 20);
            if (response.Status == (int)HttpStatusCode.OK
                && response.Data != null && response.Data.count > 0)
            {
                var friends = new List<Friend>();
                if (response.Data.friends != null)
                {
                    foreach (var item in response.Data.friends)
                    {
                        var fq = Friend.GetFriend(item);
                        SaveFriend(fq);
                        friends.Add(fq);
                    }
                }
                return friends;
            }
            return new List<Friend>();
        }
        /// <summary>
        /// Upsert keyed on (PassportId, FriendId) through GetFriendWithKey, followed by storing
        /// FriendProfile.
        /// </summary>
        private static void SaveFriend(Friend item)
        {
            if (item != null)
            {
                var dm = Locator.Get<Welbelix.DAL.IDataManager>();
                var add = dm.GetFriendWithKey(item.PassportId, item.FriendId);
                if (add != null)
                {
                    item.ID = add.ID;
                }
                dm.SaveFriend(item);

                ProfileManager.SaveProfile(item.FriendProfile);
            }
        }
        #endregion
        #region IsFriend
        /// <summary>
        /// Answers from the local store only. It returns false for the user's own id, when there is
        /// no passport, or when the stored row is canceled.
        /// </summary>
        public static bool IsFriend(string friendid)
        {
            var passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid) && passportid != friendid)
            {
                var dm = Locator.Get<Welbelix.DAL.IDataManager>();
                var friend = dm.GetFriendWithKey(passportid, friendid);
                return friend != null && !friend.Canceled;
            }
            return false;
        }
        #endregion

        #region Remove
        /// <summary>
        /// Works only on an existing, active local row; otherwise it returns false without a remote
        /// call. On success the row is kept and flagged Canceled. That hides it from GetFriends and
        /// IsFriend, while GetLastFriend and AuditFriend still see it.
        /// </summary>
        public static async Task<bool> RemoveFriend(string friendid)
        {
            var passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid) && !string.IsNullOrEmpty(friendid))
            {
                var item = GetFriend(passportid, friendid);
                if (item != null && !item.Canceled)
                {
                    var request = new Welbelix.SAL.RemoveFriendRequest();
                    request.friend_passport_id = item.FriendId;

                    var client = await Locator.GetClient<Welbelix.SAL.IFriendClient>(true);
                    var result = await client.RemoveFriendAsync(request);
                    if (result != null && result.Status == (int)HttpStatusCode.OK
                        && result.Data != null && result.Data.message == "success")
                    {
                        item.Canceled = true;
                        SaveFriend(item);

                        return true;
                    }
                }
            }
            return false;
        }
        #endregion
        #region Get
        /// <summary>
        /// Returns the stored row whether or not it is canceled. It returns null when either id is
        /// empty.
        /// </summary>
        public static Friend GetFriend(string passportid, string friendid)
        {
            if (!string.IsNullOrEmpty(passportid) && !string.IsNullOrEmpty(friendid))
            {
                var dm = Locator.Get<Welbelix.DAL.IDataManager>();
                return dm.GetFriendWithKey(passportid, friendid);
            }
            return null;
        }
        #endregion
        #region Grouping
        /// <summary>
        /// Groups active friends that have a nickname, by an index key taken from the first
        /// character of the trimmed, lower-cased nickname. Example: "Alice" goes under "a", "  bob"
        /// under "b", and "3D" under "*". The groups are sorted by Title.
        /// </summary>
        public static IList<ProfileGroup> GetFriendGroups()
        {
            var items = new List<ProfileGroup>();
            var friends = GetFriends();
            if (friends != null)
            {
                foreach (var friend in friends)
                {
                    var profile = friend.FriendProfile;
                    if (profile != null && !string.IsNullOrEmpty(profile.Nickname))
                    {
                        // This copies the friend's tags onto the profile object itself, so the
                        // caller's profile instances carry them afterwards.
                        profile.Tags = friend.Tags;

                        var nick = profile.Nickname.Trim().ToLower();

                        // A nickname made only of whitespace trims to empty and lands in "*".
                        var index = string.IsNullOrEmpty(nick) ? "*" : GetIndex(nick.Substring(0, 1));

                        var group = items.Where(o => o.Title == index).FirstOrDefault();
                        if (group == null)
                        {
                            group = new ProfileGroup()
                            {
                                Title = index,
                                Profiles = new List<Profile>()
                            };
                            items.Add(group);
                        }
                        group.Profiles.Add(profile);
                    }
                }
                items = items.OrderBy(o => o.Title).ToList();
            }
            return items;
        }
        /// <summary>
        /// For a non-Chinese input starting with a letter, the whole string is returned in lower
        /// case; the callers pass one character. Chinese input is mapped by PinyinHelper.GetPYChar.
        /// Any other input, or any exception, gives "*".
        /// </summary>
        public static string GetIndex(string nick)
        {
            try
            {
                string result = "*";
                if (!string.IsNullOrEmpty(nick))
                {
                    if (!PinyinHelper.IsHanZi(nick))
                    {
                        if (Char.IsLetter(nick, 0))
                        {
                            result = nick.ToLower();
                        }
                        else
                        {
                            result = "*";
                        }
                    }
                    else
                    {
                        result = PinyinHelper.GetPYChar(nick);
                    }
                }
                return result;
            }
            catch (Exception e)
            {
            }
            return "*";
        }
        #endregion

        #region Tags
        /// <summary>
        /// Collects distinct tags from active friends in first-seen order, case-sensitive. A string
        /// like "a,,b" also contributes an empty tag. The result is null only if GetFriends returns
        /// null.
        /// </summary>
        public static string[] GetAllFriendTags()
        {
            var friends = FriendManager.GetFriends();
            if (friends != null)
            {
                var allTags = new List<string>();
                foreach (var friend in friends)
                {
                    if (!string.IsNullOrEmpty(friend.Tags))
                    {
                        string[] tags = friend.Tags.Split(new char[] { ',' });
                        foreach (var tag in tags)
                        {
                            if (!allTags.Contains(tag))
                            {
                                allTags.Add(tag);
                            }
                        }
                    }
                }
                return allTags.ToArray();
            }
            return null;
        }
        /// <summary>
        /// Sends the tag string as given and updates the local row only after a successful reply.
        /// Readers of Tags split the stored string on commas.
        /// </summary>
        public static async Task<bool> SetTags(Friend friend, string tags)
        {
            if (friend != null)
            {
                var request = new Welbelix.SAL.SetFriendTagsRequest();
                request.friend_passport_id = friend.FriendId;
                request.tags = tags;

                var client = await Locator.GetClient<Welbelix.SAL.IFriendClient>(true);
                var result = await client.SetTagsAsync(request);
                if (result != null && result.Status == (int)HttpStatusCode.OK
                    && result.Data != null && result.Data.message == "success")
                {
                    friend.Tags = tags;
                    SaveFriend(friend);

                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Reads the local row through GetFriend, so a canceled friend's tags are still returned.
        /// It returns null when there is no row or the id is empty.
        /// </summary>
        public static string GetFriendTags(string friendid)
        {
            if (!string.IsNullOrEmpty(friendid))
            {
                var friend = GetFriend(PassportManager.GetPassportId(), friendid);
                if (friend != null)
                {
                    return friend.Tags;
                }
            }
            return null;
        }
        #endregion
        #endregion
    }
}
