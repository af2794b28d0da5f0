using System.Threading.Tasks;
using Welbelix.BL;
using Welbelix.Tests.Device;
using Welbelix.Tests.Server;
using Xunit;

namespace Welbelix.Tests.Friends
{
    /// <summary>The friend jobs, typed on phone stand-ins (a data folder each) against the API server in this process.</summary>
    public class FriendTests : PhoneTests
    {
        public FriendTests(ServerFixture fixture) : base(fixture) { }

        [Fact]
        public async Task FindAndRequestThenAcceptOneAndIgnoreOne()
        {
            // NewUser leaves each new user logged in, and Use switches user. Cid is logged in
            // last, so ApplyFriend sends Cid's request to Ben before any phone starts.
            var a = await f.NewUser("Amy"); var b = await f.NewUser("Ben"); var c = await f.NewUser("Cid");
            var bId = await f.Use(b);
            await f.Use(c);
            Assert.True(await FriendManager.ApplyFriend(bId));
            using (var phone = Phone("a", a))
            {
                // Searching for a keyword that no user has must give the toast asserted here.
                Assert.Contains("toast: 搜索无结果", Run(phone, "tap TabButton2", "tap searchpanel", "type searchKeyword nobody-here\\n"));
                // Searching for Ben, picking Ben in the dialog, typing a remark and tapping
                // addfriend sends the phone user's request and stays on Ben's profile.
                var screen = Run(phone, "type searchKeyword Ben\\n", "dialog Ben", "type remarkTextView hi", "tap addfriend");
                Assert.StartsWith("== FriendProfileActivity \"Ben\"", screen);
                Assert.Contains("toast: 请求已发送！", screen);
            }
            using (var phone = Phone("b", b))
            {
                // The badge shows "2": the request sent from the phone and Cid's request sent
                // through the manager.
                Assert.Contains("messageTextView TextView \"2\"", Run(phone, "tap TabButton2"));
                var screen = Run(phone, "tap requestpanel");
                Assert.Contains("FriendName=\"Amy\"", screen);
                // Row reads the "[n]" index of Cid's line, so lblIgnore targets that row. The
                // screen changes after each step, so Row is read again for Amy on the new screen.
                screen = Run(phone, "tap lblIgnore " + Row(screen, "Cid"), "wait");
                Assert.DoesNotContain("Cid", screen);
                // Accepting the last request leaves no request rows at all.
                screen = Run(phone, "tap btnOk " + Row(screen, "Amy"), "wait");
                Assert.DoesNotContain("FriendName=", screen);
                screen = Run(phone, "back");
                Assert.Contains("nicknameTxt=\"Amy\"", screen);
                Assert.DoesNotContain("Cid", screen);
            }
            // Opened again without logging in, phone "a" shows Ben in its friend list now that Ben
            // has accepted.
            using (var phone = Phone("a", null))
                Assert.Contains("nicknameTxt=\"Ben\"", Run(phone, "tap TabButton2"));
        }

        [Fact]
        public async Task TagThenDeleteAFriend()
        {
            // Both users become friends through the managers: Dot applies while logged in, then
            // Eli approves a request whose FriendId is Dot's id.
            var a = await f.NewUser("Dot"); var b = await f.NewUser("Eli");
            var aId = await f.Use(a);
            var bId = await f.Use(b);
            await f.Use(a);
            Assert.True(await FriendManager.ApplyFriend(bId));
            await f.Use(b);
            Assert.True(await FriendManager.AuditFriend(new FriendRequest { FriendId = aId, IsApproved = true }));
            using var phone = Phone("a", a);
            // C# evaluates the inner Run first, so its screen gives Eli's row index. The outer Run
            // then taps TabButton2 again and opens that row.
            var screen = Run(phone, "tap TabButton2", "tap listview " + Row(Run(phone, "tap TabButton2"), "Eli"), "wait");
            Assert.Contains("tags TextView \"没有标签\"", screen);
            // A new tag is added in the tag panel and shows up already selected.
            screen = Run(phone, "tap tagpanel", "tap addtag", "type tagInput 球友", "dialog 确定");
            Assert.Contains("textViewName=\"球友\" | checkBoxTagSelect=[x]", screen);
            // Saving and confirming returns to Eli's profile, where the tag now shows. Reopening
            // the panel shows it still ticked.
            screen = Run(phone, "tap buttonSave", "dialog 确定", "wait");
            Assert.StartsWith("== FriendProfileActivity \"Eli\"", screen);
            Assert.Contains("tags TextView \"球友\"", screen);
            Assert.Contains("textViewName=\"球友\" | checkBoxTagSelect=[x]", Run(phone, "tap tagpanel"));
            // "back" leaves the tag panel. Deleting from the profile menu and confirming returns
            // to the friend tab without Eli.
            screen = Run(phone, "back", "menu 删除好友", "dialog 确认删除", "wait");
            Assert.StartsWith("== MainActivity [tab FriendActivity]", screen);
            Assert.DoesNotContain("Eli", screen);
        }

        [Fact]
        public async Task PhoneContactsShowRegisteredOnesAndInviteOthersBySms()
        {
            var a = await f.NewUser("Fay"); var b = await f.NewUser("Gus");
            // This phone has no login. It only adds two address-book entries: one with Gus's
            // registered mobile and one number no user has.
            using (var phone = Phone("a", null))
                Run(phone, "contact Gus Book " + b, "contact Hal Book 13912345678");
            using (var phone = Phone("a", a))
            {
                // The registered contact appears among the requests with an add button, labelled
                // by its mobile and address-book name.
                Assert.Contains("FriendName=\"Gus\" | FriendNameID=\"" + b + " (Gus Book)\" | btnOk=\"添加\"", Run(phone, "tap TabButton2", "tap requestpanel"));
                // panel1 lists the unregistered number. Tapping its add button opens an SMS intent
                // to that number whose body starts with the inviter's nickname.
                var screen = Run(phone, "back", "tap searchpanel", "tap panel1", "wait");
                Assert.Contains("mobile=\"13912345678\"", screen);
                screen = Run(phone, "tap add " + Row(screen, "13912345678"));
                Assert.Contains("intent: Intent { android.intent.action.SENDTO smsto:13912345678 sms_body=Fay", screen);
            }
        }

        [Fact]
        public async Task InviteToTheAppByQQWechatYixinAndEmailFromTheAddFriendScreen()
        {
            var a = await f.NewUser("Ida");
            // The add-friend link carries Ida's passport id from Use. It is regex-escaped because
            // it is spliced into the patterns below.
            var link = System.Text.RegularExpressions.Regex.Escape("/web/addfriend?passport_id=" + await f.Use(a));
            using var phone = Phone("a", a);
            Run(phone, "tap TabButton2", "tap searchpanel");
            // Each share button must report a share to its platform: the invite text with the
            // nickname, a middle part, then a URL ending in the link, with no dialog opened.
            foreach (var (view, platform) in new[] { ("addqq", "QQ"), ("addweixin", "Wechat"), ("addyixin", "Yixin") })
            {
                var screen = Run(phone, "tap " + view);
                Assert.Matches("share: " + platform + ": Ida想要添加你为好友 \\| .+ \\| http://[^ ]+" + link, screen);
                Assert.DoesNotContain("-- dialog", screen);
            }
            // Email goes out as a plain-text SEND intent whose subject is the invite text and
            // whose body ends with the same link.
            Assert.Matches("intent: Intent \\{ android.intent.action.SEND text/plain .*SUBJECT=Ida想要添加你为好友, .*TEXT=.+" + link,
                Run(phone, "tap addemail"));
        }
    }
}
