/*
 * Keeps invitations in step between the party service and the local data store for the logged-in
 * passport. SyncInvitations pages through LoadInvitations, starting from a per-passport
 * last-update tick setting. Each fetched invite is saved locally, advances that setting, and
 * starts a background party-member sync. Accept, reject and mark-read change the server or local
 * state and then raise the shared static OnSynced event. A repository locator is installed when
 * the class is first used, and every call gets clients and the data manager through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Welbelix.SAL;
using Welbelix.DAL;

namespace Welbelix.BL
{
    /// <summary>
    /// 邀请管理
    /// </summary>
    public class InviteManager
    {
        /// <summary>
        /// 同步邀请的锁
        /// </summary>
        private static object sync_invite_locker;

        /// <summary>
        /// 邀请同步的参数
        /// </summary>
        public class InviteSyncEventArgs : EventArgs
        {
                /// <summary>
                /// 同步数量
                /// </summary>
            public int Count
            {
                get;
                set;
            }

            /// <summary>
            /// Count is the number of invites the event reports. SyncInvitations passes the total
            /// fetched, accept and reject pass 1, and marking as read passes 0.
            /// </summary>
            public InviteSyncEventArgs(int count)
            {
                Count = count;
            }
        }

        /// <summary>
        /// 同步完成时触发
        /// </summary>
        public static event EventHandler<InviteSyncEventArgs> OnSynced;

        /// <summary>
        /// Backing field for Locator. Being static, it is shared by every caller in the process.
        /// </summary>
        private static IRepositoryLocator _locator;
        /// <summary>
        /// 定位器
        /// </summary>
        public static IRepositoryLocator Locator
        {
            get
            {
                return _locator;
            }
            set
            {
                if (_locator != value)
                {
                    _locator = value;
                }
            }
        }
       
    
        /// <summary>
        /// Runs once before the first static member is used. Locator is still null here, so the
        /// default RuntimeRepositoryLocator is always installed; callers can replace it afterwards
        /// through the setter.
        /// </summary>
        static InviteManager()
        {
            sync_invite_locker = new object();
            if (Locator == null)
            {
                Locator = new RuntimeRepositoryLocator();
            }
        }

        /// <summary>
        /// 邀请好友
        /// </summary>
        /// <param name="party">需要邀请好友的组队</param>
        /// <param name="friendids">所有邀请的好友的ID</param>
        /// <returns></returns>
        public async static Task<bool> InviteFriend(Party party, string[] friendids)
        {
            // A null party, an empty PartyId, or a null or empty friend list returns false without
            // any network request.
            if (party != null && !string.IsNullOrEmpty(party.PartyId) && (friendids != null && friendids.Length > 0))
            {
                InviteFriendRequest request = new InviteFriendRequest();
                request.friend_passport_ids = friendids;
                request.party_id = party.PartyId;
                IPartyClient client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.InviteFriendAsync(request);
                // Success needs HTTP 200 and a message of exactly "success"; any other result
                // returns false. Exceptions thrown by the client are not caught here and reach the
                // caller's await.
                if (result != null && result.Status == (int)HttpStatusCode.OK 
                    && result.Data != null
                    && result.Data.message == "success")
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 同步邀请
        /// </summary>
        /// <param name="action">获取邀请完成的动作</param>
        public static void SyncInvitations(Action<int> action)
        {
            // When no one is logged in, nothing is fetched, and neither the callback nor OnSynced
            // runs.
            if (PassportManager.IsLogin())
            {
                // The lock serializes syncs, so two threads cannot page the same range and double
                // count. Every page request blocks inside it.
                lock (sync_invite_locker)
                {
                    var index = 1;
                    string lasttime_ticks = null;
                    var _lasttime_ticks = GetInvitationLastTicks();
                    // A stored value of 0, meaning never synced, is sent as an empty string rather
                    // than "0".
                    lasttime_ticks = _lasttime_ticks == 0 ? string.Empty : _lasttime_ticks.ToString();
                    int synccount = 0;
                    // The pages are requested as index 1, 2, 3 and so on, until one comes back
                    // empty. For example, pages of 20, 20, 5 and 0 give synccount 45 after four
                    // requests. The cutoff string is captured once before the loop, so every page
                    // uses the same starting point, even though LoadInvitations advances the
                    // stored setting as it goes.
                    for (; ; index++)
                    {
                        // .Result blocks this thread until the page arrives. A failure comes out
                        // as an AggregateException, which leaves the lock and skips both
                        // notifications.
                        var invites = LoadInvitations(lasttime_ticks,index).Result;
                        if (invites != null && invites.Count > 0)
                        {
                            synccount += invites.Count;
                            continue;
                        }
                        break;
                    }
                    // Exceptions from the callback are swallowed, so OnSynced is still raised.
                    try
                    {
                        if (action != null)
                        {
                            action(synccount);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        if (OnSynced != null)
                        {
                            // The sender is a fresh object, so handlers cannot rely on the
                            // sender's identity.
                            OnSynced(new object(), new InviteSyncEventArgs(synccount));
                        }
                    }
                    catch (Exception)
                    { 
                    
                    }
                }
            }
        }

        /// <summary>
        /// 加载邀请
        /// </summary>
        /// <returns></returns>
        public async static Task<IList<Invite>> LoadInvitations(string lasttime_ticks=null,int index=1)
        {
            // Without a passport id, no request is sent and an empty list is returned.
            var passportid = PassportManager.GetPassportId();
            if(!string.IsNullOrEmpty(passportid))
            {
                var client = await Locator.GetClient<IPartyClient>(true);
                // Each request asks for 20 invites on the given page, newer than the given cutoff
                // ticks.
                var response =await client.GetInvitationsAsync(lasttime_ticks,index,20); //每次获取20个
                // A count of zero, a non-200 status or missing data all give an empty list, which
                // is how SyncInvitations knows to stop paging.
                if (response.Status == (int)HttpStatusCode.OK && response.Data != null && response.Data.count > 0)
                {
                    var invites = new List<Invite>();
                    if (response.Data.invites != null)
                    {
                        foreach (var item in response.Data.invites)
                        {
                            // Each item is converted, saved at once and added to the page result,
                            // so local storage is already updated when the list is returned.
                            var invite = Invite.GetInvite(item);
                            InviteManager.SaveInvite(invite); //保存邀请列表到本地
                            invites.Add(invite);
                            //重新设置邀请的最后更新时间
                            if (item.lastupdate_ticks > GetInvitationLastTicks())
                            {
                                // The setting moves forward only. The stored value is re-read for
                                // each item, so items with ticks 100, 300 and 200 leave it at 300,
                                // the next sync's cutoff.
                                SettingManager.SaveSetting("invitation_last_ticks",item.lastupdate_ticks.ToString(),passportid);
                            }
                            //同步队伍信息
                            Task.Run(() =>
                                {
                                    // This runs on the thread pool and is not awaited, so the page
                                    // returns before member syncs finish and their exceptions are
                                    // never observed. Each closure captures that iteration's
                                    // invite.
                                    PartyMemberManager.SyncPartyMembers(invite.PartyId, (membercount) => { });
                                });
                        }
                    }
                    return invites;
                }
            }
            return new List<Invite>();
        }

        /// <summary>
        /// 获取邀请的最后更新时间
        /// </summary>
        /// <returns></returns>
        private static long GetInvitationLastTicks()
        {
            // A missing, empty or unparsable setting gives 0, because long.TryParse writes 0 on
            // failure.
            long lasttime_ticks = 0;
            var passportid = PassportManager.GetPassportId();
            if(!string.IsNullOrEmpty(passportid))
            {
                var time_ticks_string = SettingManager.GetSettingValue("invitation_last_ticks", passportid);
                if (!string.IsNullOrEmpty(time_ticks_string))
                {
                    long.TryParse(time_ticks_string, out lasttime_ticks);
                }
                return lasttime_ticks;
            }
            return 0;
        }

        /// <summary>
        /// 保存邀请
        /// </summary>
        /// <param name="invite">邀请</param>
        public static void SaveInvite(Invite invite)
        {
            // Nothing is saved for a null invite or when no one is logged in.
            var passportId = PassportManager.GetPassportId();
            if (invite != null && !string.IsNullOrEmpty(passportId))
            {
                var dataMgr = Locator.Get<IDataManager>();
                if (!string.IsNullOrEmpty(invite.InviteId))
                {
                    // If a local row with the same InviteId exists, its local ID is copied over,
                    // so the save updates that row instead of adding a duplicate. An empty
                    // InviteId skips this lookup.
                    var foundInvite = dataMgr.GetInvite(invite.InviteId);
                    if(foundInvite!=null)
                    {
                        invite.ID = foundInvite.ID;
                    }
                }
               dataMgr.SaveInvite(invite);
               // Nested objects are present only when they came with the server result or were
               // attached by a caller; those read back from local storage have none.
               if (invite.Party != null)
               {
                   PartyManager.SaveParty(invite.Party);
               }
               if (invite.Inviter != null)
               {
                   ProfileManager.SaveProfile(invite.Inviter);
               }
            }
        }

        /// <summary>
        /// 接受邀请
        /// </summary>
        /// <param name="invite"></param>
        /// <returns></returns>
        public async static Task<bool> AcceptionInvitation(Invite invite)
        {
            var passportid = PassportManager.GetPassportId();
            // No login, a null invite or an empty InviteId returns false without a request.
            if (!string.IsNullOrEmpty(passportid) && invite != null && !string.IsNullOrEmpty(invite.InviteId))
            {
                AcceptInvitationRequest request = new AcceptInvitationRequest();
                request.invite_id = invite.InviteId;
                IPartyClient client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.AcceptInvitationAsync(request);
                // The local invite and membership change only after the server confirms with 200
                // and "success".
                if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.message == "success")
                {
                    invite.Accepted = true;
                    InviteManager.SaveInvite(invite); //保存邀请状态
                    //存储队伍成员
                    var partymember = PartyMemberManager.GetMember(invite.PartyId, passportid);
                    // Only a member row marked as quit is reused and reactivated. In every other
                    // case, a new PartyMember with just PartyId and PassportId is saved.
                    if (partymember != null && partymember.IsQuit)
                    {
                        partymember.IsQuit = false;
                        PartyMemberManager.SaveMember(partymember);
                    }
                    else
                    {
                        partymember = new PartyMember();
                        partymember.PartyId = invite.PartyId;
                        partymember.PassportId = passportid;
                        PartyMemberManager.SaveMember(partymember);
                    }
                    //重置队员数量
                    PartyMemberManager.ResetPartyMemberCount(invite.PartyId);
                    //发出队伍有变化的通知
                    try
                    {
                        // Count 1 tells listeners that one invite changed state.
                        if (OnSynced != null)
                        {
                            OnSynced(new object(), new InviteSyncEventArgs(1));
                        }
                    }
                    catch (Exception)
                    { 
                        
                    }
                    return true;
                }
            }
            // Any failure the server reports gives false, and the local state is left as it was.
            // Client exceptions still reach the caller.
            return false;
        }

        /// <summary>
        /// 拒绝邀请
        /// </summary>
        /// <param name="invite"></param>
        /// <returns></returns>
        public async static Task<bool> RejectInvitation(Invite invite)
        {
            var passportid = PassportManager.GetPassportId();
            // Same guards as accepting: no login, a null invite or an empty InviteId returns false
            // before any request.
            if (!string.IsNullOrEmpty(passportid) && invite != null && !string.IsNullOrEmpty(invite.InviteId))
            {
                RejectInvitationRequest request = new RejectInvitationRequest();
                request.invite_id = invite.InviteId;
                IPartyClient client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.RejectInvitationAsync(request);
                if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.message == "success")
                {
                    // Rejecting only sets Accepted to false and saves it; no party membership is
                    // touched.
                    invite.Accepted = false;
                    InviteManager.SaveInvite(invite); //保存邀请状态
                    try
                    {
                        if (OnSynced != null)
                        {
                            OnSynced(new object(), new InviteSyncEventArgs(1));
                        }
                    }
                    catch (Exception)
                    {

                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取自己的新邀请
        /// </summary>
        /// <returns></returns>
        public static IList<Invite> GetMyNewInvities()
        {
            // Reads local storage only, so server changes appear only after SyncInvitations or
            // LoadInvitations has run.
            var passportid = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportid))
            {
                var dataMgr = Locator.Get<IDataManager>();
                var invites = dataMgr.GetInvitesByPassportId(passportid);
                if (invites != null && invites.Count > 0)
                {
                    // Only invites with Accepted null are new; accepted (true) and rejected
                    // (false) ones are dropped.
                    invites = invites.Where(o => o.Accepted == null).ToList();
                    foreach (var item in invites)
                    {
                        // Each pending invite gets its party loaded from local storage, because
                        // stored rows do not carry the [Ignore] Party object.
                        item.Party = PartyManager.GetParty(item.PartyId);
                    }
                    return invites;
                }
            }
            return new List<Invite>();
        }

        /// <summary>
        /// 获取独特的邀请对象
        /// </summary>
        /// <param name="invite_id"></param>
        /// <returns></returns>
        public static Invite GetInvite(string invite_id)
        {
            // An empty id gives null without touching storage.
            if (!string.IsNullOrEmpty(invite_id))
            {
                var dataMgr = Locator.Get<IDataManager>();
                return dataMgr.GetInvite(invite_id);
            }
            return null;
        }

        /// <summary>
        /// 获取我的未读邀请
        /// </summary>
        /// <returns></returns>
        public static IList<Invite> GetMyUnreadInvites()
        {
            // Unread invites are taken only from pending ones, so an accepted or rejected invite
            // never counts as unread. Example: three pending invites, one of them read, gives two.
            var invites = GetMyNewInvities();
            if (invites != null)
            {
                return invites.Where(o => !o.IsRead).ToList();
            }
            return null;
        }

        /// <summary>
        /// 标记邀请为已读
        /// </summary>
        /// <param name="invite"></param>
        public static void FlagInviteRead(Invite invite)
        {
            // A null invite or one already read does nothing, so repeated calls don't save again
            // or re-raise the event.
            if (invite != null && !invite.IsRead)
            {
                invite.IsRead = true;
                SaveInvite(invite);
                try
                {
                    if (OnSynced != null)
                    {
                        // Count 0 signals a change in read state with no new invites.
                        OnSynced(new object(), new InviteSyncEventArgs(0));
                    }
                }
                catch (Exception)
                { 
                
                }
            }
        }
    }
}
