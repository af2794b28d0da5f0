/*
 * Handles party chat messages for the client. It pulls messages from a remote IMessageClient and
 * dispatches pushed messages by tag so other managers resync. It stores messages and per-party
 * read and total indexes through the IDataManager that the shared locator returns, and it sends
 * text, location and voice messages. Outgoing text and voice messages are first saved as sending
 * with a provisional PartyIndex of the last read index plus one and raised through OnReceived. A
 * background task then sends them, rewrites the message with the outcome and raises OnReceived
 * again. Unread counts are TotalCount minus LastReadMessageIndex, and voice files are cached in a
 * "caches" folder named after their remote URL.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Collections;
using Welbelix.SAL;
using Welbelix.DAL;
using System.Threading.Tasks;
using System.Linq;
using System.IO;

namespace Welbelix.BL
{
    public class MessageManager
    {
        /// <summary>
        /// Size cap for the voice cache folder used by ResetVoiceCacheFolderSize: 1024 * 1024 * 10
        /// = 10,485,760 bytes.
        /// </summary>
        private const int VOICE_FOLDER_MAX_SIZE = 1024 * 1024 * 10;

        /// <summary>
        /// Every method reaches IDataManager and IMessageClient through this one shared locator.
        /// </summary>
        private static IRepositoryLocator _locator;

        /// <summary>
        /// Raised after HandleMessage processes a pushed message, twice for each local send (once
        /// when queued as sending, again after success or failure), and by RetrySend for messages
        /// it does not resend. The sender is always a new bare object, and every raise site
        /// swallows handler exceptions.
        /// </summary>
        public static event EventHandler<MessageEventArgs> OnReceived;

        /// <summary>
        /// HandleMessage reads Handle back after the handlers run, so a handler sets it to report
        /// that it dealt with the message.
        /// </summary>
        public class MessageEventArgs : EventArgs
        {
            public Message Message { get; set; }
            public bool Handle { get; set; }

            public MessageEventArgs(Message message)
            {
                this.Message = message;
            }
        }

        public static IRepositoryLocator Locator
        {
            get
            {
                return _locator;
            }
            // Assigning the locator here also hands it to SettingManager, PassportManager and
            // ProfileManager, so one assignment switches all four managers together.
            set
            {
                _locator = value;

                //同事设置其它管理器的 Locator
                SettingManager.Locator = _locator;
                PassportManager.Locator = _locator;
                ProfileManager.Locator = _locator;
            }
        }

        #region Locks

        /// <summary>
        /// 对象锁
        /// </summary>
        private static object syncfriend_locker = new object();
        private static object syncfriendrequest_locker = new object();

        #endregion

        /// <summary>
        /// Because _locator starts null, this always installs a RuntimeRepositoryLocator on first
        /// use of the class, and through the setter it also installs it in the three other
        /// managers. A later assignment to Locator replaces it everywhere.
        /// </summary>
        static MessageManager()
        {
            if (Locator == null)
            {
                Locator = new RuntimeRepositoryLocator();
            }

        }

        /// <summary>
        /// Fetches one message by server id and converts the first item of the reply. It returns
        /// null unless the status is 200, Data.message is "success" and the message list is
        /// present. The result is not stored locally.
        /// </summary>
        public static async Task<Message> LoadMessage(string message_id)
        {
            var client = await Locator.GetClient<IMessageClient>(true);
            var response = await client.GetMessageAsync(message_id);
            if (response != null && response.Status == (int)HttpStatusCode.OK && response.Data != null && response.Data.message == "success" && response.Data.messages != null)
            {
                var message = response.Data.messages.FirstOrDefault();
                return Message.GetMessage(message);
            }
            return null;
        }

        /// <summary>
        /// Processes one pushed message: tag-specific syncing, then subscribers, then a local save
        /// that always happens. It returns true when the message is marked read or a subscriber set
        /// Handle. It returns false when no subscriber is attached and the message is unread, and
        /// also for a null message.
        /// </summary>
        public static async Task<bool> HandleMessage(Message message)
        {
            if (message != null)
            {
                bool handle = false;
                // Login state is read once, so every branch below sees the same value even if the
                // login changes while syncs start.
                bool login = false;

                if (PassportManager.IsLogin())
                {
                    login = true;
                }

                //处理消息推送
                switch (message.Tag)
                {
                    // Alerts need no syncing here and go straight to the subscribers and the save.
                    case "alert":

                        break;
                    // Friend request, friend and invitation pushes resync only when logged in.
                    // Their callbacks ignore the count.
                    case "fdrequest":

                        if (login)
                        {
                            FriendManager.SyncFriendRequest((int count) =>
                            {
                                if (count > 0)
                                {
                                }
                            });

                        }
                        break;
                    case "friend":
                        if (login)
                        {
                            FriendManager.SyncFriends((int count) =>
                            {
                                if (count > 0)
                                {
                                }
                            });
                        }

                        break;
                    // Unlike the neighbouring cases, the contact resync runs whether or not the
                    // user is logged in.
                    case "contact":
                        ContactManager.SyncRegisteredContact((int count) =>
                        {
                            if (count > 0)
                            {
                            }
                        });

                        break;
                    // The user's own chat messages are marked read and advance the party's read
                    // index, so they never count as unread. The party's total is updated for every
                    // chat message.
                    case "im":
                        if (message.PassportId == PassportManager.GetPassportId())
                        {
                            message.IsRead = true;
                            SaveLastReadMessage(message);
                        }
                        UpdatePartyMessageCount(message);

                        break;
                    case "invite":
                        if (login)
                        {
                            InviteManager.SyncInvitations((int count) =>
                            {
                                if (count > 0)
                                {
                                }
                            });
                        }

                        break;
                    case "update":
                        // The content is JSON naming a more specific update type. The login flag
                        // becomes the sync switch, so nothing resyncs while logged out.
                        if (!string.IsNullOrEmpty(message.Content))
                        {
                            //解析详细类型
                            var umsg =  JsonHelper.ParseFromJson<Welbelix.SAL.UpdateMessage>(message.Content);
                            if (umsg != null)
                            {
                                ProcessUpdateMessage(umsg, login);
                            }

                        }

                        break;
                    // Voice messages only bump the party's timestamp and total. Unlike "im", the
                    // user's own voice messages are not marked read here.
                    case "v":
                        UpdatePartyMessageCount(message);

                        break;
                    case "ls":
                        // Location shares with tag "m" resync member locations, and those with tag
                        // "p" resync the party's location plans and the party list. Other tags
                        // resync nothing.
                        if (login && !string.IsNullOrEmpty(message.Content))
                        {
                            var lmsg = JsonHelper.ParseFromJson<Welbelix.SAL.ShareLocationMessage>(message.Content);
                            if (lmsg != null && !string.IsNullOrEmpty(message.PartyId))
                            {
                                if (lmsg.tag == "m")
                                {
                                    MemberLocationManager.SyncMemberLocations(message.PartyId, (count) =>
                                    {
                                        if (count > 0)
                                        {
                                        }
                                    });
                                }
                                else if (lmsg.tag == "p")
                                {
                                    PartyPlanManager.SyncLocationPlans(message.PartyId, (count) =>
                                    {
                                        if (count > 0)
                                        {
                                        }
                                    });

                                    PartyManager.SyncMyParties((count) =>
                                    {
                                        if (count > 0)
                                        {
                                        }
                                    });
                                }
                            }
                        }
                        // The party's total is updated even when the user is logged out or the
                        // content is empty.
                        UpdatePartyMessageCount(message);

                        break;
                    // The location update goes to MemberLocationManager together with the sender's
                    // passport id, with no login check.
                    case "lu":
                        if (!string.IsNullOrEmpty(message.Content))
                        {
                            var lumsg = JsonHelper.ParseFromJson<Welbelix.SAL.LocationUpdateMessage>(message.Content);
                            if (lumsg != null)
                            {
                                MemberLocationManager.ReceivedLocationUpdated(lumsg, message.PassportId);
                            }
                        }

                        break;
                }

                if (MessageManager.OnReceived != null)
                {
                    var args = new MessageEventArgs(message);
                    try
                    {
                        MessageManager.OnReceived(new object(), args);

                    }
                    catch (System.Exception ex)
                    {
                    }
                    // A read message counts as handled regardless of Handle. For example, the
                    // user's own "im" message returns true even when no handler sets Handle.
                    handle = message.IsRead ? true : args.Handle;
                }

                // Saving comes after the handlers so their changes to the message are stored.
                // SaveMessage may replace IsRead with a stored copy's value.
                SaveMessage(message);

                return handle;
            }

            return false;
        }

        /// <summary>
        /// Moves the party's LastUpdate forward to the message time, never backward. The party is
        /// saved whether or not the time changed. The message's PartyIndex is treated as the
        /// party's running total: with PartyIndex 42 and a stored TotalCount of 40, the total
        /// becomes 42.
        /// </summary>
        private static void UpdatePartyMessageCount(Message message)
        {
            if (message != null && !string.IsNullOrEmpty(message.PartyId))
            {
                var party = PartyManager.GetParty(message.PartyId);
                if (party != null)
                {
                    if (message.CreateTime > party.LastUpdate)
                    {
                        party.LastUpdate = message.CreateTime;
                    }
                    PartyManager.SaveParty(party);

                    SavePartyTotalMessageCount(party, message.PartyIndex);
                }
            }
        }

        /// <summary>
        /// Resyncs party data for a parsed update. Nothing runs when sync is false, and unknown
        /// types are ignored.
        /// </summary>
        private static void ProcessUpdateMessage(Welbelix.SAL.UpdateMessage updatemsg, bool sync)
        {
            if (updatemsg != null)
            {
                switch (updatemsg.type)
                {
                    // "cancel" has no statements of its own and falls through to "content", so
                    // both resync the party list.
                    case "cancel":
                        //活动取消
                    case "content":
                        //活动资料更新
                        if (sync)
                        {
                            PartyManager.SyncMyParties((count) =>
                            {
                                if (count > 0)
                                {
                                }
                            });
                        }
                        break;

                    case "member":
                        //有新的成员
                        if (sync)
                        {
                            // Members resync only when the update names a party. The party list
                            // resyncs either way.
                            if (!string.IsNullOrEmpty(updatemsg.party_id))
                            {
                                PartyMemberManager.SyncPartyMembers(updatemsg.party_id, (count) =>
                                {

                                });
                            }

                            PartyManager.SyncMyParties((count) =>
                            {
                                if (count > 0)
                                {
                                }
                            });
                        }
                        break;

                    case "ml":
                        //位置信息
                        if (sync)
                        {
                            // The party id is passed on without an emptiness check, unlike the
                            // "member" case.
                            MemberLocationManager.SyncMemberLocations(updatemsg.party_id, (count) =>
                            {

                            if (count > 0)
                            {
                            }
                        });
                        }
                        break;

                    case "lp":
                        //推荐地址
                        if (sync)
                        {
                            // Location plans resync first, then the party list.
                            PartyPlanManager.SyncLocationPlans(updatemsg.party_id, (count) =>
                            {

                            if (count > 0)
                            {
                            }
                        });

                            PartyManager.SyncMyParties((count) =>
                            {
                                if (count > 0)
                                {
                                }
                            });
                        }
                        break;

                }

            }
        }

        /// <summary>
        /// Before saving, a message with no local ID (ID 0) that carries a server MessageId is
        /// matched against the stored copy. If a stored copy exists, its ID and IsRead are copied
        /// in, so the stored row's ID is reused and the stored read flag replaces the incoming one.
        /// </summary>
        public static void SaveMessage(Message message)
        {
            if (message != null)
            {
                var dm = Locator.Get<IDataManager>();
                if (message.ID == 0 && !string.IsNullOrEmpty(message.MessageId))
                {
                    var oldmsg = dm.GetMessage(message.MessageId);
                    if (oldmsg != null)
                    {
                        message.ID = oldmsg.ID;
                        message.IsRead = oldmsg.IsRead;
                    }
                }

                dm.SaveMessage(message);
            }
        }

        /// <summary>
        /// Saves in bulk without the MessageId matching that SaveMessage does. A null or empty list
        /// is ignored.
        /// </summary>
        public static void SaveMessages(IList<Message> messages)
        {
            if (messages != null && messages.Count > 0)
            {
                var dm = Locator.Get<IDataManager>();
                dm.SaveMessages(messages);
            }
        }

        /// <summary>
        /// An empty id returns null without touching the store.
        /// </summary>
        public static Message GetMessage(string message_id)
        {
            if (!string.IsNullOrEmpty(message_id))
            {
                var dm = Locator.Get<IDataManager>();
                return dm.GetMessage(message_id);
            }

            return null;
        }

        /// <summary>
        /// Local IDs start at 1, so zero or a negative id returns null without a lookup.
        /// </summary>
        public static Message GetMessage(int id)
        {
            if (id > 0)
            {
                var dm = Locator.Get<IDataManager>();
                return dm.GetMessage(id);
            }

            return null;
        }

        /// <summary>
        /// Builds preview text from a message's JSON content by tag. It returns null for a null
        /// message and for content that fails to parse, because the exception is caught.
        /// </summary>
        public static string GetMessageContent(Message message)
        {
            try
            {
                if (message != null)
                {
                    string text = null;

                    switch (message.Tag)
                    {
                        case "im":
                            var o = JsonHelper.ParseFromJson<IMMessage>(message.Content);
                            if (o != null)
                            {
                                text = o.message;
                            }
                            break;

                        case "update":
                            var uo = JsonHelper.ParseFromJson<UpdateMessage>(message.Content);
                            if (uo != null)
                            {
                                text = uo.message;
                            }

                            break;
                        case "ls":
                            var lo = JsonHelper.ParseFromJson<ShareLocationMessage>(message.Content);
                            if (lo != null)
                            {
                                // For a location share the preview is the place name. Plan shares
                                // (tag "p") get a recommendation prefix.
                                text = lo.lo;
                                if (lo.tag == "p")
                                {
                                    text = "推荐：" + text;
                                }
                            }

                            break;
                        default:
                            // Any other tag, including "v" and "lu", gets a fixed notice asking
                            // the user to upgrade.
                            text = "当前版本过低，无法解析内容，请升级";
                            break;
                    }

                    return text;
                }


            }
            catch (Exception ex)
            {
            }

            return null;
        }

        /// <summary>
        /// 获取活动消息。必须手动加载活动消息。
        /// 如果没有在线消息需要手动到服务器获取历史消息
        /// </summary>
        /// <param name="partyId"></param>
        /// <returns></returns>
        public static IList<Message> GetMessages(string partyId)
        {
            // The result is sorted oldest first by CreateTimeTicks, and the method never returns
            // null.
            if (!string.IsNullOrEmpty(partyId))
            {
                var dm = Locator.Get<IDataManager>();
                var msgs = dm.GetMessagesByPartyId(partyId);
                if (msgs != null)
                {
                    return msgs.OrderBy(o => o.CreateTimeTicks).ToList();
                }
            }

            return new List<Message>();
        }

        /// <summary>
        /// Returns the newest run of consecutive PartyIndex values, walking downward and stopping
        /// at the first gap. With stored indexes 10, 9, 9, 7, 6 and lastindex 0, it takes 10, 9 and
        /// 9, then stops at 7 because it is not 8. With lastindex 8, it keeps 7 and 6 and returns
        /// both. With lastindex 9, the first remaining message is 7, which is not 8, so the result
        /// is empty.
        /// </summary>
        public static IList<Message> GetContinuousMessages(string partyId, int lastindex = 0)
        {
            if (!string.IsNullOrEmpty(partyId))
            {
                var dm = Locator.Get<IDataManager>();
                var msgs = dm.GetMessagesByPartyId(partyId);
                if (msgs != null)
                {
                    msgs = msgs.OrderByDescending(o => o.PartyIndex).ToList();

                    if (lastindex > 0)
                    {
                        // lastindex is exclusive, so paging passes the lowest index already shown.
                        msgs = msgs.Where(o => o.PartyIndex < lastindex).ToList();
                    }

                    if (msgs != null && msgs.Count > 0)
                    {
                        var result = new List<Message>();

                        foreach (var msg in msgs)
                        {
                            // Only reached when no start index was given: the highest stored
                            // message seeds the run.
                            if (lastindex == 0)
                            {
                                lastindex = msg.PartyIndex;
                                result.Add(msg);
                            }
                            else if (msg.PartyIndex == (lastindex - 1))
                            {
                                lastindex -= 1;
                                result.Add(msg);
                            }
                            else if (msg.PartyIndex == lastindex)
                            {
                                result.Add(msg);
                            }
                            else
                            {
                                break;
                            }

                        }

                        return result;
                    }
                }
            }

            return new List<Message>();
        }

        /// <summary>
        /// Fetches one page of 20 party messages from the server, starting at page index and
        /// optionally bounded by lasttime_ticks. Each message is converted, saved through
        /// SaveMessage and returned. It returns an empty list when party_id is empty, the status is
        /// not 200 or the count is zero. Party indexes are not updated here.
        /// </summary>
        public static async Task<IList<Message>> LoadPartyMessages(string party_id, string lasttime_ticks = null, int index = 1)
        {
            if (!string.IsNullOrEmpty(party_id))
            {
                var client = await Locator.GetClient<IMessageClient>(true);
                var pagesize = 20;
                var response = await client.GetPartyMessagesAsync(party_id, lasttime_ticks, index, pagesize);

                if (response.Status == (int)HttpStatusCode.OK && response.Data != null && response.Data.count > 0)
                {
                    var messages = new List<Message>();

                    if (response.Data.messages != null)
                    {
                        foreach (var m in response.Data.messages)
                        {
                            var cm = Message.GetMessage(m);

                            // Loaded history counts as read, except voice messages, which keep the
                            // read state Message.GetMessage gave them.
                            if (cm.Tag != "v" && !cm.IsRead)
                            {
                                cm.IsRead = true;
                            }

                            MessageManager.SaveMessage(cm);

                            messages.Add(cm);
                        }
                    }

                    return messages;
                }
            }

            return new List<Message>();
        }

        /// <summary>
        /// 有未读消息的 party 数量
        /// </summary>
        /// <returns></returns>
        public static int GetUnreadMessagePartyCount()
        {
            // Counts the user's parties that have unread messages. With index records A (total 12,
            // read 10) and B (total 5, read 5), both in the user's parties, the result is 1.
            // Records for parties outside the list are ignored.
            var parties = PartyManager.GetMyParties(false);
            if (parties != null && parties.Count > 0)
            {
                //ids
                var ids = parties.Select(o => o.PartyId).ToList();

                var dm = Locator.Get<IDataManager>();
                var indexs = dm.GetPartyMessageIndexs();
                if (indexs != null && indexs.Count > 0)
                {
                    return indexs.Where(o => ids.Contains(o.PartyId) && (o.TotalCount - o.LastReadMessageIndex) > 0).Count();
                }
            }

            //没有未读的消息
            return 0;
        }

        /// <summary>
        /// Raises a party's stored total to total_count and never lowers it.
        /// </summary>
        public static void SavePartyTotalMessageCount(Party party, int total_count)
        {
            if (party != null)
            {
                var dm = Locator.Get<IDataManager>();
                var pmi = dm.GetPartyMessageIndex(party.PartyId);
                if (pmi == null)
                {
                    // A party seen for the first time starts with its read index equal to the
                    // total, so older history does not show as unread. For example, a first total
                    // of 15 stores 15 and 15 (unread 0), and a later total of 17 gives unread 2.
                    pmi = new PartyMessageIndex()
                    {
                        PartyId = party.PartyId,
                        LastReadMessageIndex = total_count
                    };
                }

                if (pmi.TotalCount < total_count)
                {
                    pmi.TotalCount = total_count;
                }
                dm.SavePartyMessageIndex(pmi);
            }
        }

        /// <summary>
        /// 取得某个活动的未读消息数量
        /// </summary>
        /// <param name="party"></param>
        /// <returns></returns>
        public static int GetUnreadMessageCount(Party party)
        {
            if (party != null)
            {
                var dm = Locator.Get<IDataManager>();
                var pmi = dm.GetPartyMessageIndex(party.PartyId);
                if (pmi != null)
                {

                    return pmi.TotalCount - pmi.LastReadMessageIndex;
                }
            }

            return 0;
        }

        /// <summary>
        /// Advances the party's read index to this message's PartyIndex, never backward, and saves
        /// only when it changes. Messages still sending or failed are skipped because their
        /// PartyIndex is only provisional.
        /// </summary>
        public static void SaveLastReadMessage(Message message)
        {
            if (message != null && !string.IsNullOrEmpty(message.PartyId) && !message.IsSending && !message.SendFailed)
            {
                var dm = Locator.Get<IDataManager>();
                var pmi = dm.GetPartyMessageIndex(message.PartyId);
                if (pmi == null)
                {
                    // A record created here keeps the default TotalCount until
                    // SavePartyTotalMessageCount raises it.
                    pmi = new PartyMessageIndex()
                    {
                        PartyId = message.PartyId
                    };
                }

                if (pmi.LastReadMessageIndex < message.PartyIndex)
                {
                    pmi.LastReadMessageIndex = message.PartyIndex;
                    dm.SavePartyMessageIndex(pmi);
                }
            }
        }

        /// <summary>
        /// 获取某个活动的最后阅读歷史消息号码
        /// </summary>
        /// <param name="party_id"></param>
        /// <returns></returns>
        public static int GetLastReadMessageIndex(string party_id)
        {
            if (!string.IsNullOrEmpty(party_id))
            {
                var dm = Locator.Get<IDataManager>();
                var pmi = dm.GetPartyMessageIndex(party_id);
                if (pmi != null)
                {
                    return pmi.LastReadMessageIndex;
                }
            }
            return 0;
        }

        /// <summary>
        /// 向一个活动发送消息
        /// </summary>
        /// <param name="party_id"></param>
        /// <param name="content"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        private static async Task<Message> SendMessage(string party_id, string content, string tag)
        {
            if (!string.IsNullOrEmpty(party_id) && !string.IsNullOrEmpty(content))
            {
                var client = await Locator.GetClient<IMessageClient>(true);
                var request = new SendMessageRequest()
                {
                    content = content,
                    party_id = party_id,
                    message_tag = tag,
                };

                var response = await client.SendMessageAsync(request);
                if (response.Status == (int)HttpStatusCode.OK && response.Data != null && response.Data.message == "success" && response.Data.message_result != null)
                {
                    var message = Message.GetMessage(response.Data.message_result);
                    return message;
                }
            }

            return null;
        }

        /// <summary>
        /// Resends only failed messages that are not in flight, giving them a fresh provisional
        /// index. Only "im" and "v" messages are resent. Any other message is just raised through
        /// OnReceived again so listeners refresh it.
        /// </summary>
        public static void RetrySend(Message message)
        {
            if (message != null && !string.IsNullOrEmpty(message.PartyId))
            {
                if (message.SendFailed && !message.IsSending)
                {
                    message.PartyIndex = GetLastReadMessageIndex(message.PartyId) + 1;

                    if (message.Tag == "im")
                    {
                        SendIMMessageAsync(message);
                    }
                    else if (message.Tag == "v")
                    {
                        SendVoiceMessageAsync(message);
                    }
                }
                else
                {
                    try
                    {
                        //resave message
                        if (MessageManager.OnReceived != null)
                        {
                            MessageManager.OnReceived(new object(), new MessageEventArgs(message));
                        }

                    }
                    catch (System.Exception ex)
                    {
                    }

                }
            }
        }

        /// <summary>
        /// Creates an unsent local message from the current passport, marked read and stamped with
        /// the local clock. It has no ID or MessageId yet, so SaveMessage matching does not apply
        /// until the server assigns one. It returns null if any argument is empty.
        /// </summary>
        private static Message BuildMessage(string partyId, string content, string type)
        {
            Message message = null;

            if (!string.IsNullOrEmpty(partyId) && !string.IsNullOrEmpty(content) && !string.IsNullOrEmpty(type))
            {
                var passport_id = PassportManager.GetPassportId();

                message = new Message()
                {
                    Content = content,
                    PartyId = partyId,
                    PassportId = passport_id,
                    Tag = type,
                    CreateTime = DateTime.Now,

                    IsRead = true,

                    PartyIndex = GetLastReadMessageIndex(partyId) + 1,
                };
            }

            return message;
        }

        /// <summary>
        ///  发送地址信息
        /// </summary>
        /// <param name="party_id"></param>
        /// <param name="content"></param>
        /// <param name="location"></param>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        public static async Task<Message> SendLocationMessage(string party_id, string content, string location, double latitude, double longitude, string location_address)
        {
            if (!string.IsNullOrEmpty(party_id) 
                && !string.IsNullOrEmpty(location) 
                && latitude != 0 && longitude != 0)
            {
                var client = await Locator.GetClient<IMessageClient>(true);

                var locationMessage = new Welbelix.SAL.ShareLocationMessage()
                {
                    i = content,
                    lo = location,
                    lt = latitude,
                    lg = longitude,
                    ad = location_address,
                };

                var request = new SendMessageRequest()
                {
                    content = JsonHelper.GetJson<Welbelix.SAL.ShareLocationMessage>(locationMessage),
                    party_id = party_id,
                    message_tag = "ls",
                };

                var response = await client.SendMessageAsync(request);
                if (response.Status == (int)HttpStatusCode.OK && response.Data != null && response.Data.message == "success" && response.Data.message_result != null)
                {
                    var message = Message.GetMessage(response.Data.message_result);
                    return message;
                }
            }

            return null;
        }

        /// <summary>
        /// Fire-and-forget: returns at once, and the result arrives later through OnReceived.
        /// Whitespace-only text builds no message and is dropped.
        /// </summary>
        public static void SendIMMessageAsync(string party_id, string content)
        {
            if (!string.IsNullOrEmpty(party_id) && !string.IsNullOrEmpty(content))
            {
                var message = BuildIMMessage(party_id, content);
                SendIMMessageAsync(message);
            }
        }

        private static void SendIMMessageAsync(Message message)
        {
            // The IsSending guard stops the same instance from being sent twice at once.
            if (message != null && !message.IsSending)
            {
                // The message is stored and raised as pending before the network call, so it
                // appears immediately.
                message.IsSending = true;
                SaveMessage(message);

                try
                {
                    //resave message
                    if (MessageManager.OnReceived != null)
                    {
                        MessageManager.OnReceived(new object(), new MessageEventArgs(message));
                    }

                }
                catch (System.Exception ex)
                {
                }

                // Not awaited, so the message object is changed on a pool thread while the caller
                // continues.
                Task.Run(async () =>
                {
                    var result = await SendMessage(message.PartyId, message.Content, message.Tag);
                    if (result != null && result.MessageId != null)
                    {
                        //发送成功
                        message.MessageId = result.MessageId;
                        // Server-assigned index and time replace the provisional ones, so the
                        // message sorts among other members' messages.
                        message.PartyIndex = result.PartyIndex;
                        message.CreateTime = result.CreateTime;

                        message.IsSending = false;
                        message.SendFailed = false;

                        //update message index
                        MessageManager.SaveMessage(message);
                    }
                    else
                    {
                        //send failed
                        message.IsSending = false;
                        // A failed send keeps its provisional index and becomes eligible for
                        // RetrySend.
                        message.SendFailed = true;

                        SaveMessage(message);

                    }


                    //notify ui
                    try
                    {
                        //resave message
                        if (MessageManager.OnReceived != null)
                        {
                            MessageManager.OnReceived(new object(), new MessageEventArgs(message));
                        }

                    }
                    catch (System.Exception ex)
                    {
                    }

                });
            }
        }

        /// <summary>
        /// Wraps the text in IMMessage JSON. Whitespace-only text is rejected here, a stricter
        /// check than the public overload's IsNullOrEmpty.
        /// </summary>
        private static Message BuildIMMessage(string partyId, string text)
        {
            if (!string.IsNullOrEmpty(partyId) && !string.IsNullOrWhiteSpace(text))
            {
                var msg = new IMMessage()
                {
                    message = text,
                };

                var content = JsonHelper.GetJson<IMMessage>(msg);

                var message = MessageManager.BuildMessage(partyId, content, "im");

                return message;
            }

            return null;
        }

        /// <summary>
        /// The recording must exist on disk and have a positive length. The message initially
        /// points to the local file.
        /// </summary>
        public static void SendVoiceMessageAsync(Party party, string filename, int length)
        {
            if (party != null && !string.IsNullOrEmpty(filename) && File.Exists(filename) && length > 0)
            {
                var message = BuildVoiceMessage(party.PartyId, filename, length);

                SendVoiceMessageAsync(message);
            }
        }

        /// <summary>
        /// Same pending, send, resave and notify sequence as text messages, but the voice file is
        /// uploaded before the message is posted.
        /// </summary>
        public static void SendVoiceMessageAsync(Message message)
        {
            if (message != null && !message.IsSending)
            {
                message.IsSending = true;
                SaveMessage(message);

                try
                {
                    //resave message
                    if (MessageManager.OnReceived != null)
                    {
                        MessageManager.OnReceived(new object(), new MessageEventArgs(message));
                    }

                }
                catch (System.Exception ex)
                {
                }

                Task.Run(async () =>
                {
                    // On success the upload has already replaced the URL in Content with the
                    // remote one, which is what SendMessage posts.
                    var success = await MessageManager.UploadVoiceFile(message);
                    if (success)
                    {
                        //reset content
                        message.IsSending = false;

                        //发送成功
                        var result = await SendMessage(message.PartyId, message.Content, message.Tag);
                        if (result != null && result.MessageId != null)
                        {

                            message.MessageId = result.MessageId;
                            message.PartyIndex = result.PartyIndex;
                            message.CreateTime = result.CreateTime;
                            message.SendFailed = false;

                            //update message index
                            MessageManager.SaveMessage(message);
                        }
                        else
                        {
                            message.IsSending = false;
                            message.SendFailed = true;

                            SaveMessage(message);
                        }
                    }
                    else
                    {
                        message.IsSending = false;
                        message.SendFailed = true;

                        SaveMessage(message);
                    }


                    //notify ui
                    try
                    {
                        //resave message
                        if (MessageManager.OnReceived != null)
                        {
                            MessageManager.OnReceived(new object(), new MessageEventArgs(message));
                        }

                    }
                    catch (System.Exception ex)
                    {
                    }
                });
            }
        }

        /// <summary>
        /// 上传本地的语音文件
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private static async Task<bool> UploadVoiceFile(Message message)
        {

            if (message != null)
            {
                try
                {
                    var voice_url = GetVoiceUrl(message);
                    if (string.IsNullOrEmpty(voice_url))
                    {
                        return false;
                    }

                    if (!voice_url.StartsWith("http://"))
                    {
                        var buffer = File.ReadAllBytes(voice_url);
                        var remote_url = await MessageManager.UploadVoice(voice_url, buffer);
                        if (!string.IsNullOrEmpty(remote_url))
                        {
                            //先拷贝本地文件到 cache
                            var new_local_path = GetLocalVoiceFilePath(remote_url);
                            if (!string.IsNullOrEmpty(new_local_path))
                            {
                                // File.Copy without overwrite throws if the cache already holds
                                // that name, which lands in the catch and returns false.
                                File.Copy(voice_url, new_local_path);
                            }

                            //更新远程 url
                            var voice_message = JsonHelper.ParseFromJson<VoiceMessage>(message.Content);
                            if (voice_message != null)
                            {
                                voice_message.url = remote_url;
                                var content = JsonHelper.GetJson<VoiceMessage>(voice_message);
                                message.Content = content;
                                MessageManager.SaveMessage(message);

                                File.Delete(voice_url);
                                return true;
                            }
                        }
                    }
                    else
                    {
                        //已经上传了
                        return true;
                    }
                }
                catch (System.Exception ex)
                {
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the url inside a voice message's JSON. It returns null for other tags, empty
        /// content or a parse failure.
        /// </summary>
        private static string GetVoiceUrl(Message message)
        {
            try
            {
                if (message != null && message.Tag == "v" && !string.IsNullOrEmpty(message.Content))
                {
                    var voice_message = JsonHelper.ParseFromJson<VoiceMessage>(message.Content);
                    if (voice_message != null)
                    {
                        return voice_message.url;
                    }
                }
            } catch (System.Exception ex)
            { 
            }
            return null;
        }

        /// <summary>
        /// Stores the local file path as url and the recording length as len, for UploadVoiceFile
        /// to replace the path later.
        /// </summary>
        private static Message BuildVoiceMessage(string partyId, string filename, int length)
        {
            try
            {
                var msg = new VoiceMessage()
                {
                    len = length,
                    url = filename,
                };

                var content = JsonHelper.GetJson<VoiceMessage>(msg);

                var message = MessageManager.BuildMessage(partyId, content, "v");

                return message;
            }
            catch (System.Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// 上传录制的语音数据
        /// </summary>
        /// <param name="file_name"></param>
        /// <param name="buffer"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        public static async Task<string> UploadVoice(string file_name, byte[] buffer, string description = null)
        {

            var passport_id = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passport_id) && !string.IsNullOrEmpty(file_name) && buffer != null && buffer.Length > 0)
            {
                var client = await Locator.GetClient<IMessageClient>(true);
                var response = await client.UploadVoiceAsync(buffer, file_name, description);
                if (response != null && response.Data != null && response.Data.message == "success")
                {
                    return response.Data.voice_url;
                }
            }

            return null;
        }

        /// <summary>
        /// 预先下载音频文件
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static async Task PreDownloadVoiceFile(Message message)
        {
            if (message != null)
            {
                if (message.Tag == "v")
                {
                    var content = JsonHelper.ParseFromJson<VoiceMessage>(message.Content);
                    if (content != null && !string.IsNullOrEmpty(content.url))
                    {
                        await MessageManager.DownloadVoiceFile(content.url);
                    }
                }
            }
        }

        /// <summary>
        /// 下载语音消息的文件
        /// </summary>
        /// <param name="voice_url"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static async Task<string> DownloadVoiceFile(string voice_url, Action start = null, Action end = null)
        {

            if (!string.IsNullOrEmpty(voice_url))
            {
                if (voice_url.StartsWith("http://"))
                {
                    var filepath = MessageManager.GetLocalVoiceFilePath(voice_url);
                    if (!string.IsNullOrEmpty(filepath) && !File.Exists(filepath))
                    {
                        if (start != null)
                        {
                            start();
                        }

                        var wc = new System.Net.WebClient();
                        await wc.DownloadFileTaskAsync(voice_url, filepath);

                        if (end != null)
                        {
                            end();
                        }

                    }

                    // The path is returned even when the file was already cached.
                    return filepath;
                }
            }

            return null;
        }

        /// <summary>
        /// Trims the cache when its total size, subfolders included, exceeds the cap. It deletes
        /// the oldest top-level file by CreationTime one at a time and recounts after each. For
        /// example, at 12 MiB with a 3 MiB oldest file, one deletion brings it to 9 MiB and it
        /// stops. Files in subfolders are counted but never deleted, and errors are swallowed.
        /// </summary>
        public static void ResetVoiceCacheFolderSize()
        {
            try
            {

                var folder = GetVoiceCacheFolder();
                if (Directory.Exists(folder))
                {
                    var filelen = CountFolderLength(folder);
                    if (filelen > VOICE_FOLDER_MAX_SIZE)
                    {
                        var dir = new DirectoryInfo(folder);
                        while (true)
                        {
                            var files = dir.GetFiles();
                            if (files == null || files.Length == 0)
                            {
                                break;
                            }

                            var delfile = files.OrderBy(o => o.CreationTime).FirstOrDefault();
                            if (delfile != null)
                            {
                                delfile.Delete();
                            }

                            filelen = CountFolderLength(folder);
                            if (!(filelen > VOICE_FOLDER_MAX_SIZE))
                            {
                                break;
                            }
                        }

                    }
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Sums file sizes in bytes, recursing into every subfolder.
        /// </summary>
        static private long CountFolderLength(string FolderPath)
        {

            long lFolderLen = 0;
            DirectoryInfo di = new DirectoryInfo(FolderPath);

            FileInfo[] fiArr = di.GetFiles();

            foreach (FileInfo fi in fiArr)
            {

                lFolderLen += fi.Length;

            }

            DirectoryInfo[] diArr = di.GetDirectories();

            foreach (DirectoryInfo d2 in diArr)
            {

                lFolderLen += CountFolderLength(d2.FullName);

            }

            return lFolderLen;
        }

        /// <summary>
        /// The file name is the text after the last '/'. A URL without '/' leaves it null, and
        /// Path.Combine then throws ArgumentNullException, as it also does when the cache folder is
        /// null.
        /// </summary>
        private static string GetLocalVoiceFilePath(string voice_url)
        {
            string filename = null;
            if (!string.IsNullOrEmpty(voice_url) && voice_url.Contains("/"))
            {
                filename = voice_url.Substring(voice_url.LastIndexOf("/") + 1);
            }

            var folder = GetVoiceCacheFolder();
            var path = Path.Combine(folder, filename);
            return path;
        }

        /// <summary>
        /// Creates the folder on demand under the personal folder. It returns null if that fails.
        /// </summary>
        private static string GetVoiceCacheFolder()
        {
            try
            {
                var path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                var cachepath = Path.Combine(path, "caches");
                if (!Directory.Exists(cachepath))
                {
                    Directory.CreateDirectory(cachepath);
                }

                return cachepath;
            }
            catch (System.Exception ex)
            {
            }

            return null;

        }
    }
}
