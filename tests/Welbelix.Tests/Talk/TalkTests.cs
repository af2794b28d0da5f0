using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Welbelix.BL;
using Welbelix.SAL;
using Welbelix.Tests.Device;
using Welbelix.Tests.Server;
using Xunit;

namespace Welbelix.Tests.Talk
{
    /// <summary>The talk, push and reminder jobs, typed on phone stand-ins (a data folder each) against the API server in this process.</summary>
    public class TalkTests : PhoneTests
    {
        public TalkTests(ServerFixture fixture) : base(fixture) { }

        /// <summary>The push the server made for `to` with this tag, as the `push` command takes it (the newest first).</summary>
        string Push(string to, string tag, int skip = 0)
        {
            // Locked because the server writes to the same store. Reverse makes skip 0 the newest
            // match, and First throws when nothing matches.
            lock (f.Store)
                return JsonSerializer.Serialize(f.Store.Messages.Where(m => m.To.Contains(to) && m.M.tag == tag).Reverse().Skip(skip).First().M, SAL.JsonHelper.Options);
        }

        [Fact]
        public async Task TextAndEmoticonReachTheOtherPhoneAndOlderHistoryLoads()
        {
            var (a, b, bId, _) = await PartyOfTwo("Tea", new DateTime(2030, 5, 1, 18, 0, 0));
            using (var phone = Phone("a", a))
            {
                // Opens the first talk, sends the typed text, then opens the emoticon grid and
                // sends its first item, which shows as the code [ee_1].
                var screen = Run(phone, "tap partytalk 0", "type et_sendmessage hello Ben", "tap btn_send", "tap iv_emoticons_normal", "tap gridview 0", "tap btn_send", "wait");
                Assert.StartsWith("== PartyTalkActivity \"消息(Tea)\"", screen);
                Assert.Contains("content=\"hello Ben\"", screen);
                Assert.Contains("content=\"[ee_1]\"", screen);
            }
            using (var phone = Phone("b", b))
            {
                // Only the emoticon push is replayed, so the text message should be missing until
                // older history is fetched.
                var screen = Run(phone, "push " + Push(bId, "im"), "tap partytalk 0");
                Assert.Contains("content=\"[ee_1]\"", screen);
                Assert.DoesNotContain("hello Ben", screen);
                // Pulling the list down loads the earlier message, and it must appear above the
                // emoticon.
                screen = Run(phone, "pull listViewMessage", "wait");
                Assert.Contains("content=\"hello Ben\"", screen);
                Assert.True(screen.IndexOf("hello Ben") < screen.IndexOf("[ee_1]"));
                // A second pull with nothing older to load should leave the header at its resting
                // tip.
                Assert.Contains("RefreshListView_Head_tv_tips TextView \"下拉刷新\"", Run(phone, "pull listViewMessage", "wait"));
            }
        }

        [Fact]
        public async Task VoiceIsRecordedSentAndPlayedOnTheOtherPhone()
        {
            var (a, b, bId, _) = await PartyOfTwo("Tea", new DateTime(2030, 5, 1, 18, 0, 0));
            using (var phone = Phone("a", a))
                Assert.Contains("voice_length=\"2\"\"", Run(phone, "tap partytalk 0", "tap btn_set_mode_voice", "longtap btn_press_to_speak", "wait"));
            using (var phone = Phone("b", b))
            {
                var push = Push(bId, "v");
                // The push is parsed twice: the outer message's content is itself JSON for a voice
                // message, whose URL gives the file name that playback should report.
                var file = Path.GetFileName(JsonSerializer.Deserialize<VoiceMessage>(JsonSerializer.Deserialize<MessageResult>(push, SAL.JsonHelper.Options).content, SAL.JsonHelper.Options).url);
                Assert.Contains("voice_length=\"2\"\"", Run(phone, "tap partytalk 0", "push " + push, "wait"));
                Assert.Contains("played: " + file, Run(phone, "tap voice 0"));
            }
        }

        [Fact]
        public async Task MessageThatFailedToSendIsResent()
        {
            var (a, _, _, party) = await PartyOfTwo("Tea", new DateTime(2030, 5, 1, 18, 0, 0));
            using var phone = Phone("a", a);
            var client = (BaseClient)MessageManager.Locator.Get<IMessageClient>();
            var host = client.ServerHost;
            client.ServerHost = "http://127.0.0.1:1/"; // the network is down
            // Even though sending fails, the message still shows on the local screen; finally
            // restores the host so later steps reach the server.
            try { Assert.Contains("content=\"anyone?\"", Run(phone, "tap partytalk 0", "type et_sendmessage anyone?", "tap btn_send", "wait")); }
            finally { client.ServerHost = host; }
            // Straight after the failure the message is still marked as sending, so there is no
            // resend view yet.
            Assert.StartsWith("! no view resend", phone.Run("tap resend 0"));
            // a minute passes: the message still sending is then taken as failed when the talk opens again
            var stuck = MessageManager.GetMessages(party.PartyId).Single(m => m.IsSending);
            // Backdating it two minutes puts it past the one-minute limit, so reopening the talk
            // marks it as failed.
            stuck.CreateTime = stuck.CreateTime.AddMinutes(-2);
            MessageManager.SaveMessage(stuck);
            Run(phone, "back", "tap partytalk 0", "tap resend 0", "wait");
            // After the resend, the server holds the message for this party.
            lock (f.Store) Assert.Contains(f.Store.Messages, m => m.M.party_id == party.PartyId && m.M.content.Contains("anyone?"));
        }

        [Fact]
        public async Task PushRegisteredAtLogInBecomesANotificationThatOpensTheTalk()
        {
            var (a, b, bId, party) = await PartyOfTwo("Tea", new DateTime(2030, 5, 1, 18, 0, 0));
            await f.Use(a);
            var client = await MessageManager.Locator.GetClient<IMessageClient>();
            // Sent through the client directly rather than from a phone, so b's phone only learns
            // of it through a push.
            Assert.Equal(200, (await client.SendMessageAsync(new SendMessageRequest { party_id = party.PartyId, message_tag = "im", content = "{\"message\":\"see you\"}" })).Status);
            using var phone = Phone("b", b);
            // Logging b in registered a push client under b's id.
            lock (f.Store) Assert.Contains(bId, f.Store.PushClients.Values);
            // A push that is not a message is sent first; the real push that follows must still
            // raise the notification.
            var screen = Run(phone, "back", "push not a message", "push " + Push(bId, "im")) + Run(phone, "wait");
            Assert.Contains("notification: 新消息: Amy: see you", screen);
            screen = Run(phone, "notification 新消息", "wait");
            Assert.StartsWith("== PartyTalkActivity \"消息(Tea)\"", screen);
            Assert.Contains("content=\"see you\"", screen);
        }

        [Fact]
        public async Task PartyStartingWithinTheWindowGivesTheReminder()
        {
            while (DateTime.Now.Second > 50) Thread.Sleep(500); // the check counts whole minutes
            var now = DateTime.Now;
            // The party starts 31 minutes after the start of the current minute. At 18:00:20 it
            // starts at 18:31, 30 min 40 s away, which counts as 30 whole minutes.
            var (a, _, _, _) = await PartyOfTwo("Tea", new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0).AddMinutes(31));
            using var phone = Phone("a", a);
            // the service checks once a minute; here its timer is made to tick at once
            var service = Android.App.Host.Services.OfType<com.welbelix.app.AlertService>().Single();
            // The private timer field is read by reflection so that its interval can be shortened.
            var timer = (System.Timers.Timer)service.GetType().GetField("timer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(service);
            timer.Interval = 50;
            try { Assert.Contains("notification: 聚会提醒: 聚会[Tea]还有30分钟就要开始了", Run(phone, "wait")); }
            finally { timer.Interval = 60 * 1000; }
            // Tapping the reminder opens the main screen rather than the talk.
            Assert.StartsWith("== MainActivity", Run(phone, "back", "notification 聚会提醒", "wait"));
        }
    }
}
