// Stand-in for the app's HTTP API server (the host the Welbelix.SAL clients call). ASP.NET Core on loopback:
//   dotnet run --project stubs/ApiServer -- --urls http://127.0.0.1:5080
// Every endpoint the clients call, doing the real work in memory (Store.cs). Requests and answers are Welbelix.Core's
// SAL DTOs, written with Welbelix.SAL.JsonHelper.Options, so both ends use the same JSON. A call that fails answers
// HTTP 200 with its reason in `message` (the client throws it as ResponseFailedException); a wrong code to
// Passport/VerifyMobile answers JSON null, which the client's VerifyMobile reads as a failed check. The login token comes back
// as the raw Cookie header. There is no SMS gateway: a code is written to this server's log with its mobile number.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Welbelix.SAL;

namespace Welbelix.ApiServer
{
    /// <summary>One request: its query, and who sent it (from the token in the Cookie header).</summary>
    public class Call
    {
        public HttpContext Http;
        public Store S;
        public string Q(string key) => Http.Request.Query[key].FirstOrDefault();
        public int N(string key, int fallback) => int.TryParse(Q(key), out var v) ? v : fallback;

        public string MeOrNull()
        {
            foreach (var part in Http.Request.Headers.Cookie.ToString().Split(';'))
            {
                var t = part.Trim();
                t = t.Substring(t.IndexOf('=') + 1);
                if (S.Tokens.TryGetValue(t, out var v) && v.Expire > DateTime.UtcNow) return v.Id;
            }
            return null;
        }

        public string Me() => MeOrNull() ?? throw new Fail("请先登录");

        /// <summary>Items changed after `lasttime` (ticks), oldest first; or, desc (a history), the items before `lasttime`, newest
        /// first; page `index` (from 1) of `size`.</summary>
        public (T[] List, int Total) Page<T>(IEnumerable<T> items, Func<T, long> key, bool desc = false)
        {
            long.TryParse(Q("lasttime"), out var since);
            var all = items.Where(o => desc ? since <= 0 || key(o) < since : key(o) > since).ToList();
            int size = Math.Max(N("size", 20), 1), index = Math.Max(N("index", 1), 1);
            return ((desc ? all.OrderByDescending(key) : all.OrderBy(key)).Skip((index - 1) * size).Take(size).ToArray(), all.Count);
        }

        public string SaveFile(byte[] data)
        {
            if (data == null || data.Length == 0) throw new Fail("文件为空");
            var name = Store.NewId() + Path.GetExtension(Q("file_name") ?? "");
            S.Files[name] = data;
            return Http.Request.Scheme + "://" + Http.Request.Host + "/files/" + name;
        }
    }

    public static class ApiServerApp
    {
        public static void Main(string[] args) => Create(args, new Store()).Run();

        public static WebApplication Create(string[] args, Store s)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            s.Log = text => app.Logger.LogInformation("{Text}", text);

            async Task Answer<T>(HttpContext http, bool hasBody, Func<Call, T, BaseResponse> handle)
            {
                string json;
                try
                {
                    var body = hasBody ? await Body<T>(http.Request) : default(T);
                    lock (s)
                    {
                        var r = handle(new Call { Http = http, S = s }, body);
                        if (r != null) r.message = "success";
                        json = r == null ? "null" : JsonSerializer.Serialize(r, r.GetType(), JsonHelper.Options);
                    }
                }
                catch (Exception e)
                {
                    if (!(e is Fail)) app.Logger.LogError(e, "{Path}", http.Request.Path);
                    json = JsonSerializer.Serialize(new BaseResponse { message = e.Message }, JsonHelper.Options);
                }
                http.Response.ContentType = "application/json;charset=utf-8";
                await http.Response.WriteAsync(json);
            }
            async Task<T> Body<T>(HttpRequest request)
            {
                var data = new MemoryStream();
                await request.Body.CopyToAsync(data);
                return typeof(T) == typeof(byte[]) ? (T)(object)data.ToArray() : JsonSerializer.Deserialize<T>(data.ToArray(), JsonHelper.Options) ?? throw new Fail("请求为空");
            }
            void Post<T>(string path, Func<Call, T, BaseResponse> f) => app.MapPost("/" + path, (RequestDelegate)(http => Answer(http, true, f)));
            void Get(string path, Func<Call, BaseResponse> f) => app.MapGet("/" + path, (RequestDelegate)(http => Answer<object>(http, false, (c, b) => f(c))));

            app.MapGet("/files/{name}", (string name) => { lock (s) return s.Files.TryGetValue(name, out var b) ? Results.Bytes(b, "application/octet-stream") : Results.NotFound(); });

            // Passport: devices, accounts, tokens, profiles, SMS codes
            Post<NewDeviceRequest>("Passport/NewDevice", (c, r) => new NewDeviceResponse { device_id = Store.NewId() });
            Post<RegisterRequest>("Passport/Register", (c, r) =>
            {
                if (string.IsNullOrEmpty(r.third_uid) && (string.IsNullOrEmpty(r.password) || string.IsNullOrEmpty(r.mobile) && string.IsNullOrEmpty(r.email)))
                    throw new Fail("请输入账号和密码");
                if (s.FindAccount(r.mobile, r.email, r.third_source, r.third_uid) != null) throw new Fail("该账号已注册");
                var now = s.Now();
                var a = new Account { Mobile = r.mobile, Email = r.email, Password = r.password, ThirdSource = r.third_source, ThirdUid = r.third_uid,
                    P = new ProfileResult { passport_id = Store.NewId(), createtime_ticks = now, lastupdate_ticks = now } };
                s.Accounts[a.P.passport_id] = a;
                return new RegisterResponse { passport_id = a.P.passport_id };
            });
            Post<LoginRequest>("Passport/Login", (c, r) =>
            {
                var a = s.FindAccount(r.mobile, r.email, r.third_source, r.third_uid);
                if (a == null || string.IsNullOrEmpty(r.third_uid) && a.Password != r.password) throw new Fail("账号或密码错误");
                var token = Store.NewId();
                s.Tokens[token] = (a.P.passport_id, DateTime.UtcNow.AddMinutes(Store.TokenMinutes));
                return new LoginResponse { passport_id = a.P.passport_id, token = token, timeout = Store.TokenMinutes, mobile = a.Mobile, email = a.Email };
            });
            Get("Passport/GetPassportId", c =>
            {
                var a = s.Find(c.Me());
                return new LoginResponse { passport_id = a.P.passport_id, mobile = a.Mobile, email = a.Email };
            });
            Get("Passport/GetProfile", c => new GetProfileResponse { profile = s.Profile(c.Q("passport_id"), c.MeOrNull()) });
            Post<SetProfileRequest>("Passport/SetProfile", (c, r) =>
            {
                var p = s.Find(c.Me()).P;
                var n = r.profile ?? throw new Fail("资料为空");
                p.nickname = n.nickname; p.sex = n.sex; p.city_id = n.city_id; p.city = n.city ?? p.city; p.birthday = n.birthday;
                p.photo_url = n.photo_url ?? p.photo_url;
                p.lastupdate_ticks = s.Now();
                return new SetProfileResponse();
            });
            Post<byte[]>("Passport/UploadPhoto", (c, data) =>
            {
                var p = s.Find(c.Me()).P;
                p.photo_url = c.SaveFile(data);
                p.lastupdate_ticks = s.Now();
                return new UploadPhotoResponse { photo_url = p.photo_url };
            });
            Post<ChangePasswordRequest>("Passport/ChangePassword", (c, r) =>
            {
                var me = c.Me();
                var a = s.FindAccount(r.mobile, r.email, null, null);
                if (a == null || a.P.passport_id != me || a.Password != r.password) throw new Fail("原密码错误");
                a.Password = string.IsNullOrEmpty(r.new_password) ? throw new Fail("新密码为空") : r.new_password;
                return new ChangePasswordResponse();
            });
            Post<SendSmsCodeRequest>("Passport/SendSmsCode", (c, r) =>
            {
                if (string.IsNullOrEmpty(r.mobile)) throw new Fail("请输入手机号");
                var code = Random.Shared.Next(100000, 1000000).ToString();
                s.SmsCodes[r.mobile] = code;
                s.Log("SMS to " + r.mobile + ": verification code " + code);
                return new SendSmsCodeResponse();
            });
            Post<VerifyMobileRequest>("Passport/VerifyMobile", (c, r) =>
            {
                // a wrong code gets no answer object (JSON null), which the client's VerifyMobile reads as a failed check
                return s.CodeMatches(r.mobile, r.randcode) ? new VerifyMobileResponse() : null;
            });
            Post<ResetPasswordRequest>("Passport/ResetPassword", (c, r) =>
            {
                s.CheckCode(r.mobile, r.randcode);
                var a = s.FindAccount(r.mobile, null, null, null) ?? throw new Fail("该手机号未注册");
                a.Password = string.IsNullOrEmpty(r.password) ? throw new Fail("新密码为空") : r.password;
                s.SmsCodes.Remove(r.mobile);
                return new ResetPasswordResponse { passport_id = a.P.passport_id };
            });
            Post<BindMobileRequest>("Passport/BindMobile", (c, r) =>
            {
                var a = s.Find(c.Me());
                s.CheckCode(r.mobile, r.randcode);
                if (s.FindAccount(r.mobile, null, null, null) is Account other && other != a) throw new Fail("该手机号已被绑定");
                a.Mobile = r.mobile;
                if (!string.IsNullOrEmpty(r.password)) a.Password = r.password;
                s.SmsCodes.Remove(r.mobile);
                return new BindMobileResponse();
            });
            Get("Passport/SearchPeople", c =>
            {
                var me = c.MeOrNull();
                var kw = c.Q("keyword") ?? "";
                var found = s.Accounts.Values.Where(a => a.P.passport_id != me && kw != "" && (a.Mobile == kw || a.P.passport_id == kw
                    || string.Equals(a.Email, kw, StringComparison.OrdinalIgnoreCase) || (a.P.nickname ?? "").Contains(kw))).Select(a => a.P);
                var (list, total) = c.Page(found, p => p.createtime_ticks);
                return new SearchPeopleResponse { list = list.Select(p => s.Profile(p.passport_id, me)).ToArray(), count = list.Length, total_count = total };
            });

            // Friends: requests, approval, removal, tags
            Post<ApplyFriendRequest>("Friend/ApplyFriend", (c, r) =>
            {
                var me = c.Me();
                var to = s.Find(r.friend_passport_id).P.passport_id;
                if (to == me) throw new Fail("不能添加自己为好友");
                if (s.IsFriend(me, to)) throw new Fail("你们已经是好友");
                var q = s.Requests.FirstOrDefault(o => o.passport_id == to && o.friend_id == me);
                if (q == null) s.Requests.Add(q = new FriendRequestResult { passport_id = to, friend_id = me });
                q.mobile = s.Find(me).Mobile;
                q.is_approved = null;
                q.apply_time_ticks = q.lasttime_ticks = s.Now();
                s.Push(me, new[] { to }, "fdrequest", new FriendMessage { friend_id = me }, null, false);
                return new ApplyFriendResponse();
            });
            Get("Friend/GetFriendRequest", c =>
            {
                var me = c.Me();
                var (list, total) = c.Page(s.Requests.Where(o => o.passport_id == me), o => o.lasttime_ticks);
                foreach (var o in list) o.profile = s.Profile(o.friend_id, me);
                return new GetFriendRequestResponse { list = list, count = list.Length, total_count = total };
            });
            Post<AuditFriendRequest>("Friend/AuditFriend", (c, r) =>
            {
                var me = c.Me();
                var q = s.Requests.FirstOrDefault(o => o.passport_id == me && o.friend_id == r.friend_passport_id) ?? throw new Fail("好友请求不存在");
                q.is_approved = r.is_approved ? "true" : "false";
                q.lasttime_ticks = s.Now();
                if (r.is_approved)
                {
                    s.SetFriend(me, q.friend_id, false);
                    s.SetFriend(q.friend_id, me, false);
                    s.Push(me, new[] { q.friend_id }, "friend", new FriendMessage { friend_id = me }, null, false);
                }
                return new AuditFriendResponse();
            });
            Post<RemoveFriendRequest>("Friend/RemoveFriend", (c, r) =>
            {
                var me = c.Me();
                if (!s.IsFriend(me, r.friend_passport_id)) throw new Fail("对方不是你的好友");
                s.SetFriend(me, r.friend_passport_id, true);
                s.SetFriend(r.friend_passport_id, me, true);
                s.Push(me, new[] { r.friend_passport_id }, "friend", new FriendMessage { friend_id = me }, null, false);
                return new RemoveFriendResponse();
            });
            Post<SetFriendTagsRequest>("Friend/SetTags", (c, r) =>
            {
                var me = c.Me();
                var f = s.Friends.FirstOrDefault(o => o.passport_id == me && o.friend_id == r.friend_passport_id && !o.canceled) ?? throw new Fail("对方不是你的好友");
                f.tags = r.tags;
                f.lasttime_ticks = s.Now();
                return new SetFriendTagsResponse();
            });
            Get("Friend/GetFriends", c =>
            {
                var me = c.Me();
                var (list, total) = c.Page(s.Friends.Where(o => o.passport_id == me), o => o.lasttime_ticks);
                foreach (var o in list) o.friend = s.Profile(o.friend_id, me);
                return new GetFriendsResponse { friends = list, count = list.Length, total_count = total };
            });

            // Contacts: the phone book a device uploads, and which of them have an account
            Post<UploadContactRequest>("Contact/UploadContacts", (c, r) =>
            {
                if (string.IsNullOrEmpty(r.device_id) || r.content == null) throw new Fail("参数错误");
                var json = Welbelix.BL.ContactCompressHelper.Decompress(r.content);
                var up = JsonSerializer.Deserialize<UploadContactCompressResult>(json, JsonHelper.Options)?.contacts ?? new UploadContactResult[0];
                if (!s.Contacts.TryGetValue(r.device_id, out var book)) s.Contacts[r.device_id] = book = new List<ContactResult>();
                foreach (var u in up.Where(u => !book.Any(o => o.mobile == u.mobile && o.name == u.name)))
                {
                    var now = s.Now();
                    book.Add(new ContactResult { contact_id = Store.NewId(), name = u.name, mobile = u.mobile, createtime_ticks = now, lasttime_ticks = now });
                }
                return new UploadContactResponse { uploaded_count = up.Length };
            });
            Get("Contact/GetRegisteredContacts", c =>
            {
                var me = c.MeOrNull();
                var book = s.Contacts.TryGetValue(c.Q("device_id") ?? "", out var b) ? b : new List<ContactResult>();
                var registered = book.Where(o => s.FindAccount(o.mobile, null, null, null) != null).ToList();
                var (list, total) = c.Page(registered, o => o.lasttime_ticks);
                foreach (var o in list)
                {
                    var a = s.FindAccount(o.mobile, null, null, null);
                    o.passport_id = a.P.passport_id;
                    o.passport_lasttime = a.P.lastupdate_ticks;
                    o.profile = s.Profile(o.passport_id, me);
                    o.is_friend = o.profile.is_friend;
                }
                return new GetContactsResponse { contacts = list, count = list.Length, total_count = total };
            });
            Get("Contact/GetAppUrl", c =>
            {
                var from = s.Find(c.Q("passport_id")).P;
                var url = "http://s.party-links.example/web/addfriend?passport_id=" + from.passport_id;
                return new GetUrlResponse { url = url, sms_content = (c.Q("name") ?? "") + "，" + from.nickname + " 邀请你用 Welbelix 一起约聚会：" + url };
            });

            // Parties: create, get, update, cancel, invitations, join, quit, members
            Post<CreatePartyRequest>("Party/CreateParty", (c, r) =>
            {
                var me = c.Me();
                var p = r.party ?? throw new Fail("聚会信息为空");
                p.party_id = Store.NewId();
                p.passport_id = me;
                p.canceled = false;
                p.message_count = 0;
                p.createtime_ticks = s.Now();
                s.Parties[p.party_id] = p;
                s.Join(p, me, null);
                foreach (var l in r.locations ?? new LocationPlanResult[0]) s.AddPlan(p, me, l.location, l.latitude, l.longitude, l.address);
                s.Touch(p);
                return new CreatePartyResponse { party_id = p.party_id };
            });
            Get("Party/GetParty", c => new GetPartyResponse { party = s.Out(s.Party(c.Q("party_id")), c.MeOrNull()) });
            Post<UpdatePartyRequest>("Party/UpdateParty", (c, r) =>
            {
                var me = c.Me();
                var n = r.party ?? throw new Fail("聚会信息为空");
                var p = s.Party(n.party_id);
                s.CheckOwner(p, me);
                if (p.canceled) throw new Fail("聚会已取消");
                p.name = n.name; p.description = n.description; p.party_type = n.party_type; p.begin_time = n.begin_time;
                p.location = n.location; p.address = n.address; p.latitude = n.latitude; p.longitude = n.longitude;
                s.Touch(p);
                s.PartyUpdate(me, p, "content", "修改了聚会信息");
                return new UpdatePartyResponse();
            });
            Post<CancelPartyRequest>("Party/CancelParty", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                s.CheckOwner(p, me);
                p.canceled = true;
                p.canceledtime_ticks = s.Now();
                s.Touch(p);
                s.PartyUpdate(me, p, "cancel", "取消了聚会");
                return new CancelPartyResponse();
            });
            Post<InviteFriendRequest>("Party/InviteFriend", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                s.CheckMember(p, me);
                if (p.canceled) throw new Fail("聚会已取消");
                foreach (var id in (r.friend_passport_ids ?? new string[0]).Where(id => !s.IsMember(p, s.Find(id).P.passport_id)))
                {
                    var now = s.Now();
                    s.Invites.Add(new InviteResult { invite_id = Store.NewId(), passport_id = id, inviter_passport_id = me, party_id = p.party_id,
                        createtime_ticks = now, lastupdate_ticks = now });
                    s.Push(me, new[] { id }, "invite", new InviteMessage { party_id = p.party_id }, null, false, s.Find(me).P.nickname + "邀请你参加" + p.name);
                }
                return new InviteFriendResponse();
            });
            Get("Party/GetMyParty", c =>
            {
                var me = c.Me();
                var (list, total) = c.Page(s.Parties.Values.Where(p => s.IsMember(p, me)), p => p.lastupdate_ticks);
                return new GetMyPartyResponse { parties = list.Select(p => s.Out(p, me)).ToArray(), count = list.Length, total_count = total };
            });
            Get("Party/GetInvitations", c =>
            {
                var me = c.Me();
                var (list, total) = c.Page(s.Invites.Where(i => i.passport_id == me), i => i.lastupdate_ticks);
                foreach (var i in list)
                {
                    i.party = s.Out(s.Party(i.party_id), me);
                    i.inviter = s.Profile(i.inviter_passport_id, me);
                }
                return new GetInviteResponse { invites = list, count = list.Length, total_count = total };
            });
            InviteResult MyInvite(Call c, string id) => s.Invites.FirstOrDefault(i => i.invite_id == id && i.passport_id == c.Me()) ?? throw new Fail("邀请不存在");
            Post<AcceptInvitationRequest>("Party/AcceptInvitation", (c, r) =>
            {
                var i = MyInvite(c, r.invite_id);
                var p = s.Party(i.party_id);
                s.Join(p, i.passport_id, i.invite_id);
                i.accepted = "true";
                i.accepttime_ticks = i.lastupdate_ticks = s.Now();
                s.PartyUpdate(i.passport_id, p, "member", "加入了聚会");
                return new AcceptInvitationResponse();
            });
            Post<RejectInvitationRequest>("Party/RejectInvitation", (c, r) =>
            {
                var i = MyInvite(c, r.invite_id);
                i.accepted = "false";
                i.rejecttime_ticks = i.lastupdate_ticks = s.Now();
                return new RejectInvitationResponse();
            });
            Post<JoinPartyRequest>("Party/JoinParty", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                s.Join(p, me, null);
                s.PartyUpdate(me, p, "member", "加入了聚会");
                return new JoinPartyResponse();
            });
            Post<QuitPartyRequest>("Party/QuitParty", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                s.Leave(p, me);
                s.PartyUpdate(me, p, "member", "退出了聚会");
                return new QuitPartyResponse();
            });
            Post<RemoveMemberRequest>("Party/RemoveMember", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                s.CheckOwner(p, me);
                var ids = r.member_passport_ids ?? new string[0];
                foreach (var id in ids) s.Leave(p, id);
                s.PartyUpdate(me, p, "member", "移除了" + ids.Length + "位成员", true, ids);
                return new RemoveMemberResponse();
            });
            BaseResponse Members(Call c, IEnumerable<PartyMemberResult> rows)
            {
                var me = c.Me();
                var (list, total) = c.Page(rows, m => m.lasttime_ticks);
                foreach (var m in list) m.profile = s.Profile(m.passport_id, me);
                return new GetMembersResponse { members = list, count = list.Length, total_count = total };
            }
            Get("Party/GetMembers", c =>
            {
                var p = s.Party(c.Q("party_id"));
                return Members(c, s.Members.Where(m => m.party_id == p.party_id));
            });
            Get("Party/GetMyPartyMembers", c => Members(c, s.Members.Where(m => m.passport_id == c.Me())));
            Get("Party/GetQuitParty", c =>
            {
                var r = (GetMembersResponse)Members(c, s.Members.Where(m => m.passport_id == c.Me() && m.is_quit));
                return new GetQuitPartyResponse { members = r.members, count = r.count, total_count = r.total_count };
            });

            // Messages: talk in a party, voice files
            Post<SendMessageRequest>("Message/SendMessage", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                s.CheckMember(p, me);
                if (string.IsNullOrEmpty(r.content) || string.IsNullOrEmpty(r.message_tag)) throw new Fail("消息内容为空");
                var text = r.message_tag == "im" ? JsonSerializer.Deserialize<IMMessage>(r.content, JsonHelper.Options)?.message : r.message_tag == "v" ? "[语音]" : "[位置]";
                var m = s.Push(me, s.Members.Where(o => o.party_id == p.party_id && !o.is_quit).Select(o => o.passport_id), r.message_tag, r.content, p, true,
                    s.Find(me).P.nickname + ": " + text);
                return new SendMessageResponse { message_id = m.message_id, message_result = m };
            });
            Get("Message/GetMessage", c =>
            {
                var me = c.Me();
                var m = s.Messages.FirstOrDefault(o => o.M.message_id == c.Q("message_id") && (o.M.passport_id == me || o.To.Contains(me))).M ?? throw new Fail("消息不存在");
                return new GetMessageResponse { messages = new[] { m }, count = 1, total_count = 1 };
            });
            Get("Message/GetPartyMessages", c =>
            {
                var me = c.Me();
                var p = s.Party(c.Q("party_id"));
                if (s.Member(p, me) == null) throw new Fail("你不是该聚会的成员");
                var (list, total) = c.Page(s.Messages.Select(o => o.M).Where(m => m.party_id == p.party_id && m.party_index > 0), m => m.time_samp, true);
                return new GetMessageResponse { messages = list, count = list.Length, total_count = total };
            });
            Post<byte[]>("Message/UploadVoice", (c, data) =>
            {
                c.Me();
                return new UploadVoiceResponse { voice_url = c.SaveFile(data) };
            });

            // Push registration (who a push device belongs to)
            Post<RegisterCallRequest>("Notification/RegisterCall", (c, r) =>
            {
                s.PushClients[r.inst_id ?? throw new Fail("设备编号为空")] = c.MeOrNull();
                return new RegisterCallResponse { registration_id = r.inst_id };
            });
            Post<RegisterCallRequest>("Notification/RegisterGetuiCall", (c, r) =>
            {
                s.PushClients[r.getui_client_id ?? throw new Fail("推送编号为空")] = c.Me();
                return new RegisterCallResponse { registration_id = r.getui_client_id };
            });
            Post<string>("Notification/UnregisterCall", (c, instId) =>
            {
                s.PushClients.Remove(instId);
                return new UnregisterCallResponse();
            });
            Post<RegisterCallRequest>("Notification/UnregisterGetuiCall", (c, r) =>
            {
                s.PushClients.Remove(r.getui_client_id ?? "");
                return new UnregisterCallResponse();
            });

            // Member locations: share, update, cancel, request, list
            Post<ShareLocationRequest>("Location/ShareLocation", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                s.CheckMember(p, me);
                var l = s.Locations.FirstOrDefault(o => o.party_id == p.party_id && o.passport_id == me);
                if (l == null) s.Locations.Add(l = new MemberLocationResult { party_id = p.party_id, passport_id = me, createtime_ticks = s.Now() });
                l.latitude = r.latitude;
                l.longitude = r.longitude;
                l.canceled = false;
                l.lasttime_ticks = s.Now();
                l.expiretime_ticks = DateTime.Now.AddHours(1).Ticks;
                s.PartyUpdate(me, p, "ml", "分享了位置");
                return new ShareLocationResponse();
            });
            Post<UpdateLocationRequest>("Location/UpdateLocation", (c, r) =>
            {
                var me = c.Me();
                foreach (var l in s.Locations.Where(o => o.passport_id == me && !o.canceled))
                {
                    l.latitude = r.latitude;
                    l.longitude = r.longitude;
                    l.lasttime_ticks = s.Now();
                    var p = s.Party(l.party_id);
                    s.Push(me, s.Members.Where(m => m.party_id == p.party_id && !m.is_quit).Select(m => m.passport_id), "lu",
                        new LocationUpdateMessage { t = r.latitude, g = r.longitude, p = p.party_id }, p, false);
                }
                return new UpdateLocationResponse();
            });
            Post<CancelLocationRequest>("Location/CancelLocation", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                var l = s.Locations.FirstOrDefault(o => o.party_id == p.party_id && o.passport_id == me && !o.canceled) ?? throw new Fail("你没有分享位置");
                l.canceled = true;
                l.lasttime_ticks = s.Now();
                s.PartyUpdate(me, p, "ml", "停止了位置分享");
                return new CancelLocationResponse();
            });
            Post<RequestLocationRequest>("Location/RequestLocation", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                s.CheckMember(p, me);
                if (!s.IsMember(p, r.member_passport_id)) throw new Fail("对方不是该聚会的成员");
                s.Push(me, new[] { r.member_passport_id }, "lr", new RequestLocationMessage { party_id = p.party_id }, p, false, s.Find(me).P.nickname + "想知道你的位置");
                return new RequestLocationResponse();
            });
            Get("Location/GetMemberLocations", c =>
            {
                c.Me();
                var p = s.Party(c.Q("party_id"));
                var (list, total) = c.Page(s.Locations.Where(o => o.party_id == p.party_id), o => o.lasttime_ticks);
                return new GetMemberLocationsResponse { locations = list, count = list.Length, total_count = total };
            });

            // Suggested places of a party: new, vote, cancel, list
            Post<NewLocationPlanRequest>("PartyLocation/NewLocationPlan", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                s.CheckMember(p, me);
                var l = s.AddPlan(p, me, r.location, r.latitude, r.longitude, r.address);
                s.Touch(p);
                s.PartyUpdate(me, p, "lp", "推荐了地点" + r.location);
                return new NewLocationPlanResponse { locationplan_id = l.locationplan_id };
            });
            LocationPlanResult Plan(string id) => s.LocationPlans.FirstOrDefault(o => o.locationplan_id == id) ?? throw new Fail("地点不存在");
            Post<CancelLocationPlanRequest>("PartyLocation/CancelLocationPlan", (c, r) =>
            {
                var me = c.Me();
                var l = Plan(r.locationplan_id);
                var p = s.Party(l.party_id);
                if (l.passport_id != me) s.CheckOwner(p, me);
                l.canceled = true;
                l.lasttime_ticks = s.Now();
                s.Touch(p);
                s.PartyUpdate(me, p, "lp", "删除了地点" + l.location);
                return new CancelLocationPlanResponse();
            });
            Post<VoteLocationPlanRequest>("PartyLocation/VoteLocationPlan", (c, r) =>
            {
                var me = c.Me();
                var l = Plan(r.locationplan_id);
                var p = s.Party(l.party_id);
                s.CheckMember(p, me);
                var voters = l.voted_memberids.Where(id => id != me).ToList();
                if (r.is_agree) voters.Add(me);
                l.voted_memberids = voters.ToArray();
                l.vote_count = voters.Count;
                l.lasttime_ticks = s.Now();
                s.PartyUpdate(me, p, "lp", (r.is_agree ? "赞成了地点" : "取消赞成地点") + l.location, false);
                return new VoteLocationPlanResponse();
            });
            Get("PartyLocation/GetLocationPlans", c =>
            {
                var me = c.Me();
                var p = s.Party(c.Q("party_id"));
                var (list, total) = c.Page(s.LocationPlans.Where(o => o.party_id == p.party_id), o => o.lasttime_ticks);
                foreach (var l in list) l.is_agree = l.voted_memberids.Contains(me);
                return new GetLocationPlansResponse { plans = list, count = list.Length, total_count = total };
            });

            // Suggested times of a party: new, vote, cancel, list
            Post<NewTimePlanRequest>("PartyTime/NewTimePlan", (c, r) =>
            {
                var me = c.Me();
                var p = s.Party(r.party_id);
                s.CheckMember(p, me);
                var now = s.Now();
                var t = new TimePlanResult { timeplan_id = Store.NewId(), party_id = p.party_id, passport_id = me, time = r.time, createtime_ticks = now, lasttime_ticks = now };
                s.TimePlans.Add(t);
                s.PartyUpdate(me, p, "tp", "推荐了时间" + r.time.ToString("yyyy-MM-dd HH:mm"));
                return new NewTimePlanResponse { timeplan_id = t.timeplan_id };
            });
            TimePlanResult TimePlan(string id) => s.TimePlans.FirstOrDefault(o => o.timeplan_id == id) ?? throw new Fail("时间不存在");
            Post<CancelTimePlanRequest>("PartyTime/CancelTimePlan", (c, r) =>
            {
                var me = c.Me();
                var t = TimePlan(r.timeplan_id);
                var p = s.Party(t.party_id);
                if (t.passport_id != me) s.CheckOwner(p, me);
                t.canceled = true;
                t.lasttime_ticks = s.Now();
                s.PartyUpdate(me, p, "tp", "删除了时间" + t.time.ToString("yyyy-MM-dd HH:mm"));
                return new CancelTimePlanResponse();
            });
            Post<VoteTimePlanRequest>("PartyTime/VoteTimePlan", (c, r) =>
            {
                var me = c.Me();
                var t = TimePlan(r.timeplan_id);
                s.CheckMember(s.Party(t.party_id), me);
                t.lasttime_ticks = s.Now();
                return new VoteTimePlanResponse();
            });
            Get("PartyTime/GetTimePlans", c =>
            {
                c.Me();
                var p = s.Party(c.Q("party_id"));
                var (list, total) = c.Page(s.TimePlans.Where(o => o.party_id == p.party_id), o => o.lasttime_ticks);
                return new GetTimePlansResponse { plans = list, count = list.Length, total_count = total };
            });
            return app;
        }
    }
}
