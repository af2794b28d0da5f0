using System.Collections.Generic;
using Welbelix.BL;

namespace Welbelix.DAL
{
    /// <summary>
    /// Local store for everything the app caches. Lookups by server id take strings, while lookups
    /// by local key take ints, so the two must not be confused.
    /// </summary>
    public interface IDataManager
    {
        #region TimePlan相关


        /// <summary>
        /// 获取聚会时间计划
        /// </summary>
        /// <param name="timePlanId"></param>
        /// <returns></returns>
        TimePlan GetTimePlan(string timePlanId);


        /// <summary>
        /// 本地存储聚会时间计划
        /// </summary>
        /// <param name="plan"></param>
        void SaveTimePlan(TimePlan plan);
        #endregion

        #region LocationPlan相关

        /// <summary>
        /// 本地存储地点计划
        /// </summary>
        /// <param name="plan"></param>
        void SaveLocationPlan(LocationPlan plan);


        /// <summary>
        /// 获取聚会地点计划
        /// </summary>
        /// <param name="locationPlanId"></param>
        /// <returns></returns>
        LocationPlan GetLocationPlan(string locationPlanId);


        /// <summary>
        /// 根据partyid返回返回数据
        /// </summary>
        /// <param name="partyId"></param>
        /// <returns></returns>
        IList<LocationPlan> GetLocationPlans(string partyId);


        /// <summary>
        /// 获取temp状态的计划
        /// </summary>
        /// <param name="partyTempId">临时派对的id</param>
        /// <returns></returns>
        IList<LocationPlan> GetTempLocationPlans(int partyTempId);


        /// <summary>
        /// 获取一个temp状态的计划
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        LocationPlan GetTempLocationPlan(int id);


        /// <summary>
        /// 根据id删除记录
        /// </summary>
        /// <param name="planId">计划id</param>
        void RemoveLocationPlan(int planId);


        /// <summary>
        /// 获取所有地址计划
        /// </summary>
        /// <returns></returns>
        IEnumerable<LocationPlan> GetAllLocationPlans();
        #endregion

        #region 成员地点
        /// <summary>
        /// 获取成员地点
        /// </summary>
        /// <param name="partyId"></param>
        /// <param name="passportId"></param>
        /// <returns></returns>
        MemberLocation GetMemberLocation(string partyId, string passportId);


        /// <summary>
        /// 保存成员地点
        /// </summary>
        /// <param name="location"></param>
        void SaveMemberLocation(MemberLocation location);


        /// <summary>
        /// 获取成员位置
        /// </summary>
        /// <param name="partyid"></param>
        /// <returns></returns>
        IList<MemberLocation> GetMemberLocations(string partyid);


        /// <summary>
        /// Returns every stored location of one member across all gatherings, unlike
        /// GetMemberLocations, which is scoped to one gathering.
        /// </summary>
        IList<MemberLocation> GetMemberLocationsByPassport(string passportid);
        #endregion


        #region 账户联系人

        /// <summary>
        /// 获取联系人
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Contact GetContactByID(int id);


        /// <summary>
        /// Finds a registered contact by phone number; formatting of the number must match how it
        /// was saved or nothing is found.
        /// </summary>
        RegisteredContact GetRegisterdContactByMobile(string mobile);


        /// <summary>
        /// 返回最后一个账户联系人
        /// </summary>
        /// <returns></returns>
        RegisteredContact GetLastRegisteredContact();

        /// <summary>
        /// Batch form of SaveRegisteredContact for storing a whole sync page at once.
        /// </summary>
        void SaveRegisteredContacts(IList<RegisteredContact> items);

        void SaveRegisteredContact(RegisteredContact item);

        /// <summary>
        /// Looks up by the contact's server-side string id, whereas GetContactByID uses the local
        /// integer key.
        /// </summary>
        RegisteredContact GetRegisteredContact(string contactId);

        /// <summary>
        /// 获取所有账户联系人
        /// </summary>
        /// <returns></returns>
        IList<RegisteredContact> GetRegisteredContacts(bool includeProfile);
        #endregion

        #region 上传联系人
        /// <summary>
        /// 保存上传联系人
        /// </summary>
        /// <returns></returns>
        void SaveUploadContacts(System.Collections.Generic.List<UploadContact> list);

        /// <summary>
        /// 获取所有上传联系人
        /// </summary>
        /// <returns></returns>
        IList<UploadContact> GetUploadContacts();
              
        #endregion

        #region 联系人
        /// <summary>
        /// 获取所有联系人
        /// </summary>
        /// <returns></returns>
        IList<Contact> GetContacts();


        /// <summary>
        /// 保存联系人超集
        /// </summary>
        /// <param name="filtered"></param>
        void SaveContacts(IEnumerable<Contact> filtered);


        /// <summary>
        /// 清楚所有通讯录超集
        /// </summary>
        void ClearContacts();
        #endregion


        #region 消息

        /// <summary>
        /// 保存消息
        /// </summary>
        /// <param name="message"></param>
        void SaveMessage(Message message);

        /// <summary>
        /// 保存消息列表
        /// </summary>
        /// <param name="messages"></param>
        void SaveMessages(IList<Message> messages);


        /// <summary>
        /// 根据messageid获取消息
        /// </summary>
        /// <param name="messageId"></param>
        /// <returns></returns>
        Message GetMessage(string messageId);


        /// <summary>
        /// 根据id返回消息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Message GetMessage(int id);
        
        
        /// <summary>
        /// 根据partyid 返回消息列表
        /// </summary>
        /// <param name="partyId"></param>
        /// <returns></returns>
        IList<Message> GetMessagesByPartyId(string partyId);


        /// <summary>
        /// 返回所有消息
        /// </summary>
        /// <returns></returns>
        IEnumerable<Message> GetMessages();


        /// <summary>
        /// 获取最后一条以聊天方式阅读的消息
        /// </summary>
        /// <param name="party_id"></param>
        /// <returns></returns>
        Message GetLastReadMessage(string party_id);
        
        
        /// <summary>
        /// 获取所有未读消息
        /// </summary>
        /// <param name="partyId"></param>
        /// <returns></returns>
        IList<Message> GetUnreadMessages(string partyId);
        
        #endregion
       

        #region 消息指针
        /// <summary>
        /// 获取聚会消息指针
        /// </summary>
        /// <param name="party_id"></param>
        /// <returns></returns>
        PartyMessageIndex GetPartyMessageIndex(string party_id);


        /// <summary>
        /// 保存聚会消息指针
        /// </summary>
        /// <param name="msgcount"></param>
        void SavePartyMessageIndex(PartyMessageIndex msgcount);


        /// <summary>
        /// 获取所有聚会的消息指针
        /// </summary>
        /// <returns></returns>
        IList<PartyMessageIndex> GetPartyMessageIndexs();
        #endregion


        #region 成员        
        /// <summary>
        /// 返回成员所在聚会成员MODEL
        /// </summary>
        /// <param name="passportid"></param>
        /// <returns></returns>
        IList<PartyMember> GetPartyMembersByPassportId(string passportid);


        /// <summary>
        /// 根据成员model删除记录
        /// </summary>
        /// <param name="member"></param>
        void RemovePartyMember(PartyMember member);


        /// <summary>
        /// 保存聚会成员
        /// </summary>
        /// <param name="member"></param>
        void SavePartyMember(PartyMember member);


        /// <summary>
        /// 根据聚会id返回聚会成员model列表
        /// </summary>
        /// <param name="party_id"></param>
        /// <returns></returns>
        IList<PartyMember> GetPartyMembers(string party_id);


        /// <summary>
        /// 获取特定聚会成员信息 party_id + passport_id = PartyMember
        /// </summary>
        /// <param name="party_id"></param>
        /// <param name="passport_id"></param>
        /// <returns></returns>
        PartyMember GetPartyMember(string party_id, string passport_id);
        #endregion        
         

        #region  邀请

        /// <summary>
        /// 获取邀请
        /// </summary>
        /// <param name="inviteId"></param>
        /// <returns></returns>
        Invite GetInvite(string inviteId);


        /// <summary>
        /// 保存邀请
        /// </summary>
        /// <param name="invite"></param>
        /// <returns>返回邀请的Key</returns>
        int SaveInvite(Invite invite);

        
        /// <summary>
        /// 返回登录成员的所有邀请
        /// </summary>
        /// <param name="passportid"></param>
        /// <returns></returns>
        IList<Invite> GetInvitesByPassportId(string passportid);
        #endregion
        

        #region 聚会
        /// <summary>
        /// 保存聚会
        /// </summary>
        /// <param name="party"></param>
        void SaveParty(Party party);


        /// <summary>
        /// 根据partyid获取聚会
        /// </summary>
        /// <param name="partyId"></param>
        /// <returns></returns>
        Party GetParty(string partyId);


        /// <summary>
        /// 根据聚会的Key返回聚会
        /// </summary>
        /// <param name="partyKey"></param>
        /// <returns></returns>
        Party GetParty(int partyKey);


        /// <summary>
        /// 根据登录账号返回聚会列表
        /// </summary>
        /// <param name="passportId"></param>
        /// <returns></returns>
        IList<Party> GetParties(string passportId);


        /// <summary>
        /// 根据id删除聚会
        /// </summary>
        /// <param name="partyId">聚会id</param>
        void RemoveParty(string partyId);


        /// <summary>
        /// 根据聚会model删除聚会
        /// </summary>
        /// <param name="party"></param>
        void RemoveParty(Party party);


        /// <summary>
        /// 保存关联去我的聚会
        /// </summary>
        /// <param name="mp"></param>
        void SaveMyParty(MyParty mp);


        /// <summary>
        /// 根据聚会Key返回关联的用户聚会关联关系
        /// </summary>
        /// <param name="partyKey"></param>
        /// <param name="passportId"></param>
        /// <returns></returns>
        MyParty GetMyParty(int partyKey, string passportId);
        #endregion


        #region 朋友关系
        /// <summary>
        /// 保存朋友关系
        /// </summary>
        /// <param name="item"></param>
        void SaveFriend(Friend item);


        /// <summary>
        /// 返回那个朋友关系
        /// </summary>
        /// <param name="passportId"></param>
        /// <param name="friendId"></param>
        /// <returns></returns>
        Friend GetFriendWithKey(string passportId, string friendId);


        /// <summary>
        /// 返回当前登录账户的列表
        /// </summary>
        /// <param name="passportId">登录账户</param>
        /// <returns></returns>
        IList<Friend> GetFriends(string passportId);


        /// <summary>
        /// 返回最后的朋友
        /// </summary>
        /// <param name="passportId"></param>
        /// <returns></returns>
        string GetLastFriendId(string passportId);


        /// <summary>
        /// 返回最后的朋友申请
        /// </summary>
        /// <param name="passportId"></param>
        /// <returns></returns>
        string GetLastFriendRequestId(string passportId);
        #endregion


        #region 朋友请求
        /// <summary>
        /// 获取所有朋友请求
        /// </summary>
        /// <returns></returns>
        IList<FriendRequest> GetFriendRequest();


        /// <summary>
        /// 保存朋友请求
        /// </summary>
        /// <param name="exisiting"></param>
        void SaveFriendRequest(FriendRequest exisiting);


        /// <summary>
        /// 返回指定成员的所有朋友申请消息
        /// </summary>
        /// <param name="passportId"></param>
        /// <returns></returns>
        IList<FriendRequest> GetFriendRequest(string passportId);


        /// <summary>
        /// 返回朋友申请
        /// </summary>
        /// <param name="passportId"></param>
        /// <param name="friendId"></param>
        /// <returns></returns>
        FriendRequest GetFriendRequest(string passportId, string friendId);
        #endregion


        #region 设置

        /// <summary>
        /// 获取设置
        /// </summary>
        /// <param name="name"></param>
        /// <param name="passportId"></param>
        /// <returns></returns>
        Setting GetSetting(string name, string passportId);
        
        
        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="existing"></param>
        void SaveSetting(Setting existing);
        #endregion        
        
        
        #region 基本信息
        /// <summary>
        /// 返回PASSPORTID的基本信息
        /// </summary>
        /// <param name="passportid">登录账户passportid</param>
        /// <returns></returns>
        Profile GetProfileByPassport(string passportid);


        /// <summary>
        /// 保存登录账户
        /// </summary>
        /// <param name="profile"></param>
        void SaveProfile(Profile profile);


        /// <summary>
        /// 根据ID返回基本信息
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        Profile GetProfile(int key);
        #endregion
    }
}
