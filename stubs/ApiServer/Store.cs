// Stand-in for the app's HTTP API server: the in-memory state behind the routes in Program.cs, kept in the
// SAL DTO classes of Welbelix.Core. Every caller holds the lock on the Store while it reads or changes it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Welbelix.SAL;

namespace Welbelix.ApiServer
{
    /// <summary>A refused call: the client gets HTTP 200 with this text as `message`.</summary>
    public class Fail : Exception
    {
        public Fail(string message) : base(message) { }
    }

    public class Account
    {
        public string Mobile, Email, Password, ThirdSource, ThirdUid;
        public ProfileResult P;
    }

    public class Store
    {
        public const int TokenMinutes = 60;
        public Action<string> Log = Console.WriteLine;
        public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
        public readonly Dictionary<string, (string Id, DateTime Expire)> Tokens = new Dictionary<string, (string, DateTime)>();
        public readonly Dictionary<string, string> SmsCodes = new Dictionary<string, string>();
        public readonly Dictionary<string, string> PushClients = new Dictionary<string, string>();
        public readonly List<FriendResult> Friends = new List<FriendResult>();
        public readonly List<FriendRequestResult> Requests = new List<FriendRequestResult>();
        public readonly Dictionary<string, List<ContactResult>> Contacts = new Dictionary<string, List<ContactResult>>();
        public readonly Dictionary<string, PartyResult> Parties = new Dictionary<string, PartyResult>();
        public readonly List<PartyMemberResult> Members = new List<PartyMemberResult>();
        public readonly List<InviteResult> Invites = new List<InviteResult>();
        public readonly List<(MessageResult M, string[] To)> Messages = new List<(MessageResult, string[])>();
        public readonly List<MemberLocationResult> Locations = new List<MemberLocationResult>();
        public readonly List<LocationPlanResult> LocationPlans = new List<LocationPlanResult>();
        public readonly List<TimePlanResult> TimePlans = new List<TimePlanResult>();
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        long last;

        /// <summary>UTC ticks, strictly rising, so a client's "lasttime" watermark never skips a change.</summary>
        public long Now() => last = Math.Max(DateTime.UtcNow.Ticks, last + 1);
        public static string NewId() => Guid.NewGuid().ToString("N");

        public Account FindAccount(string mobile, string email, string source, string uid) => Accounts.Values.FirstOrDefault(a =>
            !string.IsNullOrEmpty(mobile) && a.Mobile == mobile || !string.IsNullOrEmpty(email) && string.Equals(a.Email, email, StringComparison.OrdinalIgnoreCase)
            || !string.IsNullOrEmpty(uid) && a.ThirdUid == uid && a.ThirdSource == source);

        public Account Find(string id) => id != null && Accounts.TryGetValue(id, out var a) ? a : throw new Fail("用户不存在");

        public ProfileResult Profile(string id, string viewer)
        {
            var p = Find(id).P;
            return new ProfileResult { passport_id = p.passport_id, nickname = p.nickname, sex = p.sex, city_id = p.city_id, city = p.city, photo_url = p.photo_url,
                birthday = p.birthday, createtime_ticks = p.createtime_ticks, lastupdate_ticks = p.lastupdate_ticks, is_friend = IsFriend(viewer, id) };
        }

        public bool CodeMatches(string mobile, string code) => !string.IsNullOrEmpty(mobile) && SmsCodes.TryGetValue(mobile, out var sent) && sent == code;

        public void CheckCode(string mobile, string code)
        {
            if (!CodeMatches(mobile, code)) throw new Fail("验证码错误");
        }

        public bool IsFriend(string a, string b) => Friends.Any(f => f.passport_id == a && f.friend_id == b && !f.canceled);

        public void SetFriend(string a, string b, bool canceled)
        {
            var f = Friends.FirstOrDefault(o => o.passport_id == a && o.friend_id == b);
            if (f == null) Friends.Add(f = new FriendResult { passport_id = a, friend_id = b, createtime_ticks = Now() });
            f.canceled = canceled;
            f.lasttime_ticks = Now();
        }

        public PartyResult Party(string id) => id != null && Parties.TryGetValue(id, out var p) ? p : throw new Fail("聚会不存在");

        public PartyResult Out(PartyResult p, string viewer)
        {
            p.party_owner = Profile(p.passport_id, viewer);
            return p;
        }

        public PartyMemberResult Member(PartyResult p, string id) => Members.FirstOrDefault(m => m.party_id == p.party_id && m.passport_id == id);
        public bool IsMember(PartyResult p, string id) => Member(p, id) is PartyMemberResult m && !m.is_quit;
        public void CheckMember(PartyResult p, string id)
        {
            if (!IsMember(p, id)) throw new Fail("你不是该聚会的成员");
        }
        public void CheckOwner(PartyResult p, string id)
        {
            if (p.passport_id != id) throw new Fail("只有聚会发起人可以这样做");
        }

        /// <summary>Refreshes the counts a party carries and moves its lastupdate, so GetMyParty hands it out again.</summary>
        public void Touch(PartyResult p)
        {
            p.member_count = Members.Count(m => m.party_id == p.party_id && !m.is_quit);
            p.location_count = LocationPlans.Count(l => l.party_id == p.party_id && !l.canceled);
            p.lastupdate_ticks = Now();
        }

        public void Join(PartyResult p, string id, string inviteId)
        {
            if (p.canceled) throw new Fail("聚会已取消");
            var m = Member(p, id);
            if (m == null) Members.Add(m = new PartyMemberResult { party_id = p.party_id, passport_id = id, createtime_ticks = Now() });
            m.is_quit = false;
            m.quittime_ticks = 0;
            m.invite_id = inviteId ?? m.invite_id;
            m.lasttime_ticks = Now();
            Touch(p);
        }

        public void Leave(PartyResult p, string id)
        {
            CheckMember(p, id);
            var m = Member(p, id);
            m.is_quit = true;
            m.quittime_ticks = m.lasttime_ticks = Now();
            Touch(p);
        }

        public LocationPlanResult AddPlan(PartyResult p, string me, string location, double latitude, double longitude, string address)
        {
            var now = Now();
            var l = new LocationPlanResult { locationplan_id = NewId(), party_id = p.party_id, passport_id = me, location = location, latitude = latitude,
                longitude = longitude, address = address, createtime_ticks = now, lasttime_ticks = now, voted_memberids = new string[0] };
            LocationPlans.Add(l);
            return l;
        }

        /// <summary>
        /// Stores what the app would get as a push. A message in the party's history (history = true) takes the
        /// party's next index and is handed out by GetPartyMessages; every message is handed out by GetMessage.
        /// </summary>
        public MessageResult Push(string from, IEnumerable<string> to, string tag, object content, PartyResult party, bool history, string alert = null)
        {
            var m = new MessageResult { message_id = NewId(), passport_id = from, tag = tag, alert = alert, time_samp = Now(), nick_name = Find(from).P.nickname,
                content = content as string ?? JsonSerializer.Serialize(content, content.GetType(), JsonHelper.Options),
                party_id = party?.party_id, party_index = history ? ++party.message_count : 0 };
            var list = to.Where(o => o != from).Distinct().ToArray();
            Messages.Add((m, list));
            Log("push to " + string.Join(",", list) + ": " + JsonSerializer.Serialize(m, JsonHelper.Options));
            return m;
        }

        /// <summary>An "update" push to the party's members (and to `extra`), kept in the party's history.</summary>
        public void PartyUpdate(string from, PartyResult p, string type, string text, bool history = true, IEnumerable<string> extra = null)
        {
            var to = Members.Where(m => m.party_id == p.party_id && !m.is_quit).Select(m => m.passport_id).Concat(extra ?? new string[0]);
            var message = Find(from).P.nickname + text;
            Push(from, to, "update", new UpdateMessage { party_id = p.party_id, type = type, message = message }, p, history, message);
        }
    }
}
