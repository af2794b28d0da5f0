using System;
using System.Linq;
using System.Threading.Tasks;
using Welbelix.BL;
using Welbelix.Tests.Device;
using Welbelix.Tests.Server;
using Xunit;

namespace Welbelix.Tests.Parties
{
    /// <summary>The party jobs, typed on phone stand-ins (a data folder each) against the API server in this process.</summary>
    public class PartyTests : PhoneTests
    {
        public PartyTests(ServerFixture fixture) : base(fixture) { }

        /// <summary>The calendar cell of this month's 20th (the grid starts on the Sunday before the 1st).</summary>
        static string Cell(int day) => (day - 1 + (int)new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).DayOfWeek).ToString();

        /// <summary>
        /// The 20th of the current month at hour:00, which the tests format the way each screen
        /// shows times.
        /// </summary>
        static DateTime Day20(int hour) => new DateTime(DateTime.Today.Year, DateTime.Today.Month, 20, hour, 0, 0);

        /// <summary>Two new users who are friends (the second tagged `tag` by the first); their mobiles and ids.</summary>
        async Task<(string A, string AId, string B, string BId)> Friends(string a, string b, string tag = null)
        {
            // Points the managers back at the fixture's database before any manager call.
            Restore();
            var am = await f.NewUser(a); var bm = await f.NewUser(b);
            // Use logs in each user to read their id. This leaves b logged in, so a logs in again
            // before applying.
            var aId = await f.Use(am); var bId = await f.Use(bm);
            await f.Use(am);
            Assert.True(await FriendManager.ApplyFriend(bId));
            await f.Use(bm);
            // b approves a's request. a then syncs friends so that GetFriends holds b for tagging,
            // and a stays logged in for the caller.
            Assert.True(await FriendManager.AuditFriend(new FriendRequest { FriendId = aId, IsApproved = true }));
            await f.Use(am);
            FriendManager.SyncFriends(null);
            if (tag != null) Assert.True(await FriendManager.SetTags(FriendManager.GetFriends().First(o => o.FriendId == bId), tag));
            return (am, aId, bm, bId);
        }

        [Fact]
        public async Task CreateAPartyWithTypeNameTimePlaceAndSuggestedPlace()
        {
            Restore();
            var a = await f.NewUser("Ida");
            await f.NewParty("Older one");
            using var phone = Phone("a", a);
            // Confirming the name page with no name is refused with a toast.
            var screen = Run(phone, "tap create_party", "tap PartyType2", "tap partyname_linear", "tap rightbutton");
            Assert.Contains("toast: 请输入聚会主题", screen);
            // The 20th is picked through Cell(20), and seek bars at 4 and 2 must give 19:00, as
            // the Day20(19) assert checks. The venue and one suggested place are each set by a
            // long tap on the map.
            Run(phone, "type PartyNameEditView Karaoke night", "type PartyDescEditView bring songs", "tap rightbutton",
                "tap partytime_linear", "tap calendar_grid " + Cell(20), "type seek1 4", "type seek2 2", "tap rightbutton",
                "tap partylocation_linear", "dialog 设置聚会地点", "longtap mapView", "tap right 1", "type locationname Star KTV", "tap rightbutton",
                "tap partylocation_linear", "dialog 添加建议地点", "longtap mapView", "tap right 1", "type locationname Moon KTV");
            screen = Run(phone, "tap rightbutton");
            // Before saving, the create screen shows the full date and time and the venue's name.
            Assert.Contains("party_time TextView \"" + Day20(19).ToString("yyyy-MM-dd HH:mm") + "\"", screen);
            Assert.Contains("party_location TextView \"Star KTV\"", screen);
            screen = Run(phone, "tap save_button", "wait");
            Assert.StartsWith("== PartyDetailActivity", screen);
            Assert.Contains("party_name TextView \"Karaoke night\"", screen);
            Assert.Contains("desc TextView \"bring songs\"", screen);
            // The talk screen's title carries the party name.
            Assert.StartsWith("== PartyTalkActivity \"消息(Karaoke night)\"", Run(phone, "tap talkpanel"));
            // The list row shows the time without the year, as MM-dd HH:mm.
            Assert.Contains("party_item_name=\"Karaoke night\" | party_item_desc=\"bring songs\" | party_item_time=\"" + Day20(19).ToString("MM-dd HH:mm")
                + "\" | party_item_location=\"Star KTV\"", Run(phone, "back", "back"));
            // The server keeps type2 from PartyType2 and Star KTV as the venue, and Moon KTV
            // becomes a location plan of the same party.
            var p = f.Store.Parties.Values.Single(o => o.name == "Karaoke night");
            Assert.Equal(("type2", "Star KTV"), (p.party_type, p.location));
            Assert.Contains(f.Store.LocationPlans, o => o.party_id == p.party_id && o.location == "Moon KTV");
        }

        [Fact]
        public async Task EditAParty()
        {
            Restore();
            var a = await f.NewUser("Jon");
            await f.NewParty("Lunch", Day20(12));
            using var phone = Phone("a", a);
            // Going back from an edited party asks whether to update. 放弃更新 drops the change, so
            // the detail still shows Lunch.
            var screen = Run(phone, "tap party_item_infopanel 0", "menu 修改聚会", "tap partyname_linear", "type PartyNameEditView Dinner", "tap rightbutton", "back");
            Assert.Contains("您已经修改了当前聚会，是否立即更新？", screen);
            Assert.Contains("party_name TextView \"Lunch\"", Run(phone, "dialog 放弃更新"));
            // The 21st's cell with seek bars at 1 and 6 must give 09:00 on the 21st, which is
            // Day20(9) plus one day.
            screen = Run(phone, "menu 修改聚会", "tap partyname_linear", "type PartyNameEditView Brunch", "tap rightbutton",
                "tap partytime_linear", "tap calendar_grid " + Cell(21), "type seek1 1", "type seek2 6", "tap rightbutton",
                "tap typeLinearLayout", "tap PartyType3",
                "tap partylocation_linear", "dialog 设置聚会地点", "longtap mapView", "tap right 1", "type locationname Cafe", "tap rightbutton");
            // Until save_button is tapped, the edits stay on the edit screen.
            Assert.StartsWith("== PartyEditActivity \"修改聚会\"", screen);
            screen = Run(phone, "tap save_button", "wait");
            Assert.Contains("party_name TextView \"Brunch\"", screen);
            Assert.Contains("time TextView \"" + Day20(9).AddDays(1).ToString("yyyy-MM-dd HH:mm") + "\"", screen);
            var p = f.Store.Parties.Values.Single(o => o.name == "Brunch");
            Assert.Equal(("type3", "Cafe"), (p.party_type, p.location));
        }

        [Fact]
        public async Task InviteAnswerSeeMembersAndRemoveOne()
        {
            // Kim and Lou are friends, with Lou tagged work by Kim. Kim stays logged in, so both
            // parties are Kim's.
            var u = await Friends("Kim", "Lou", "work");
            await f.NewParty("Picnic"); await f.NewParty("Chess");
            using (var phone = Phone("a", u.A))
            {
                // The wait lets the list load before Row looks up Picnic. txtGvName 0 picks
                // friends one by one, and saving with none checked gives a toast.
                var screen = Run(phone, "tap party_item_infopanel " + Row(Run(phone, "wait"), "Picnic"), "tap memberpanel", "tap txtGvName 0", "tap buttonSave");
                Assert.Contains("toast: 请选择好友", screen);
                screen = Run(phone, "tap checkBox " + Row(screen, "Lou"), "tap buttonSave");
                Assert.Contains("toast: 邀请已发送", screen);
                screen = Run(phone, "back", "back");
                // txtGvName 1 invites by tag. Choosing work and confirming sends to Lou, Kim's
                // only friend.
                screen = Run(phone, "tap party_item_infopanel " + Row(screen, "Chess"), "tap memberpanel", "tap txtGvName 1", "dialog work", "dialog 确定");
                Assert.Contains("toast: 邀请已发送", screen);
            }
            using (var phone = Phone("b", u.B))
            {
                var screen = Run(phone, "wait");
                Assert.Contains("party_item_name=\"Picnic\"", screen);
                // Lou rejects Chess, then accepts the invitation in row 0. Picnic's row then
                // counts two members.
                screen = Run(phone, "tap partyreject " + Row(screen, "Chess"), "wait");
                Assert.DoesNotContain("Chess", screen);
                screen = Run(phone, "tap partyaccept 0", "wait");
                Assert.Contains("party_item_member=\"2人\"", screen.Split('\n').Single(l => l.Contains("Picnic")));
                screen = Run(phone, "tap party_item_memberpanel 0", "wait");
                Assert.Contains("nicknameTxt=\"Kim\"", screen);
                Assert.Contains("nicknameTxt=\"Lou\"", screen);
            }
            using (var phone = Phone("a", null))
            {
                var screen = Run(phone, "wait");
                // Kim removes Lou through the member-management menu, and Lou's phone no longer
                // lists Picnic.
                screen = Run(phone, "tap party_item_infopanel " + Row(screen, "Picnic"), "menu 管理聚会成员", "wait");
                screen = Run(phone, "tap checkBox " + Row(screen, "Lou"), "tap rightbutton", "dialog 确认");
                Assert.Contains("toast: 已移除", screen);
                Assert.DoesNotContain("Lou", screen);
            }
            using (var phone = Phone("b", null))
                Assert.DoesNotContain("Picnic", Run(phone, "wait"));
        }

        [Fact]
        public async Task QuitAsMemberAndCancelAsOwner()
        {
            // Friends leaves Max logged in, so Hike and Swim are his.
            var u = await Friends("Max", "Nia");
            var stay = await f.NewParty("Hike"); var go = await f.NewParty("Swim");
            Assert.True(await InviteManager.InviteFriend(stay, new[] { u.BId }));
            Assert.True(await InviteManager.InviteFriend(go, new[] { u.BId }));
            await f.Use(u.B);
            InviteManager.SyncInvitations(null);
            // Nia accepts both invitations through the managers, not on the phone.
            foreach (var i in InviteManager.GetMyNewInvities()) Assert.True(await InviteManager.AcceptionInvitation(i));
            using (var phone = Phone("b", u.B))
            {
                var screen = Run(phone, "wait");
                // Quitting as a member returns to MainActivity's party tab, without Swim.
                screen = Run(phone, "tap party_item_infopanel " + Row(screen, "Swim"), "tap quitpanel", "dialog 确认", "wait");
                Assert.StartsWith("== MainActivity [tab PartyActivity]", screen);
                Assert.DoesNotContain("Swim", screen);
            }
            using (var phone = Phone("a", u.A))
            {
                var screen = Run(phone, "wait");
                // Cancelling as owner keeps the party listed with a cancelled label. Nia's phone
                // shows the same label on row 0.
                screen = Run(phone, "tap party_item_infopanel " + Row(screen, "Hike"), "menu 取消聚会", "dialog 确认取消", "wait");
                Assert.Contains("聚会已被取消！", screen);
                Assert.Contains("cancel_label TextView \"已取消\"", screen);
            }
            using (var phone = Phone("b", null))
                Assert.Contains("cancel_label TextView \"已取消\"", Run(phone, "wait", "tap party_item_infopanel 0"));
        }

        [Fact]
        public async Task InviteByWeChatMomentsAndSms()
        {
            Restore();
            var a = await f.NewUser("Oda");
            await f.NewParty("Quiz", Day20(20));
            using var phone = Phone("a", a);
            // With no friend tagged, the tag invite (txtGvName 1) is refused. Entries 2 and 3
            // share to WeChat and Moments, and 4 opens an SMS send intent.
            var screen = Run(phone, "tap party_item_infopanel 0", "tap memberpanel", "tap txtGvName 1");
            Assert.Contains("toast: 请先给好友设定标签", screen);
            Assert.Contains("share: Wechat: 邀请：Quiz | 时间：" + Day20(20).ToString("yyyy-MM-dd HH:mm"), Run(phone, "tap txtGvName 2"));
            Assert.Contains("share: WechatMoments: 邀请：Quiz", Run(phone, "tap txtGvName 3"));
            screen = Run(phone, "tap txtGvName 4");
            // The SMS intent carries the text both as sms_body and as EXTRA_TEXT. The text
            // includes a link to the web page for the party's server id.
            Assert.Contains("intent: Intent { android.intent.action.SEND text/plain sms_body=邀请：Quiz", screen);
            Assert.Contains("android.intent.extra.TEXT=邀请：Quiz", screen);
            Assert.Contains("/web/party?party_id=" + f.Store.Parties.Values.Single(o => o.name == "Quiz").party_id, screen);
        }

        [Fact]
        public async Task CalendarShowsPartyDaysAndOpensOne()
        {
            Restore();
            var a = await f.NewUser("Pia");
            await f.NewParty("Gala", Day20(18));
            using var phone = Phone("a", a);
            // The time panel opens the calendar with the 20th, Gala's day, selected and activated.
            var screen = Run(phone, "tap party_item_timepanel 0");
            Assert.StartsWith("== PartyTimeActivity", screen);
            Assert.Contains("\"20\" (selected) (activated)", screen);
            // The 21st lists no party. The 20th lists Gala, and tapping that row opens the party's
            // detail.
            Assert.DoesNotContain("partyNameTxt", Run(phone, "tap calendar_grid " + Cell(21)));
            Assert.Contains("partyNameTxt=\"Gala\"", Run(phone, "tap calendar_grid " + Cell(20)));
            Assert.Contains("party_name TextView \"Gala\"", Run(phone, "tap listViewParty 0"));
            // Back on the calendar after paging a month on: it shows the party's month again, and the arrow goes from there.
            Assert.Contains("title=\"" + DateTime.Today.AddMonths(1).ToString("yyyy年M月") + "\"",
                Run(phone, "back", "tap ImageButtonMonthRight", "tap listViewParty 0", "back", "tap ImageButtonMonthRight"));
        }
    }
}
