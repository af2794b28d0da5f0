using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Welbelix.BL;
using Welbelix.Tests.Server;
using Xunit;

namespace Welbelix.Tests.Map
{
    /// <summary>The map jobs, typed on phone stand-ins (a data folder each) against the API server in this process. No phone has a
    /// location fix or a search result (the map SDK is a stand-in), so those paths end in the app's own error handling.</summary>
    [Collection("Server")]
    public class MapTests : IDisposable
    {
        readonly ServerFixture f;
        readonly string root = Path.Combine(Path.GetTempPath(), "wb-map-" + Guid.NewGuid().ToString("N"));
        readonly string db = Welbelix.DL.Database.Path, home = Environment.GetEnvironmentVariable("HOME");

        public MapTests(ServerFixture fixture) { f = fixture; }

        public void Dispose()
        {
            Welbelix.DL.Database.Path = db;
            Environment.SetEnvironmentVariable("HOME", home);
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        /// <summary>Amy's party (venue Hall when `venue`, suggested places `plans`, made as the app makes them) that Ben joined: their
        /// mobiles and the party.</summary>
        async Task<(string A, string B, Party Party)> PartyOfTwo(bool venue, params string[] plans)
        {
            Welbelix.DL.Database.Path = db;
            var a = await f.NewUser("Amy"); var b = await f.NewUser("Ben");
            var bId = await f.Use(b);
            await f.Use(a);
            var party = new Party { Name = "Dinner", PartyType = "type1" };
            if (venue) { party.Location = "Hall"; party.Latitude = 31.2; party.Longitude = 121.4; }
            PartyManager.SaveTemporatyParty(party);
            for (int i = 0; i < plans.Length; i++)
                PartyPlanManager.SaveLocationPlan(new LocationPlan { PartyTempId = party.ID, Location = plans[i], Latitude = 31 + i, Longitude = 121 + i });
            Assert.NotNull(await PartyManager.CreateParty(party));
            Assert.True(await InviteManager.InviteFriend(party, new[] { bId }));
            await f.Use(b);
            Assert.True(await InviteManager.AcceptionInvitation((await InviteManager.LoadInvitations()).Single(i => i.PartyId == party.PartyId)));
            await f.Use(a);
            return (a, b, party);
        }

        /// <summary>Starts the phone kept in folder `name`, logs `mobile` in (when not null) and opens the party's map.</summary>
        AndroidDevice.Device Map(string name, string mobile)
        {
            var phone = new AndroidDevice.Device();
            phone.Start(Path.Combine(root, name));
            if (mobile != null) Assert.StartsWith("== MainActivity", Run(phone, "type txtUserName " + mobile, "type txtPassword pw" + mobile + "\\n", "wait"));
            Assert.StartsWith("== PartyLocationActivity", Run(phone, "tap party_item_location 0", "wait"));
            return phone;
        }

        static string Run(AndroidDevice.Device phone, params string[] commands)
        {
            string screen = null;
            foreach (var c in commands) Assert.False((screen = phone.Run(c)).StartsWith("! "), screen);
            return screen;
        }

        /// <summary>The row number the list shows before `text`.</summary>
        static int Row(string screen, string text) => int.Parse(screen.Split('\n').First(l => l.Contains(text)).Trim().Split(']')[0].TrimStart('['));

        [Fact]
        public async Task SuggestedPlacesShowThenVoteSetAsVenueAndDeleteReachBothPhones()
        {
            var (a, b, _) = await PartyOfTwo(true, "Cafe", "Park");
            using (var phone = Map("b", b))
            {
                var screen = phone.Run("screen");
                foreach (var m in new[] { "Hall @31.2,121.4", "Cafe @31,121", "Park @32,122" }) Assert.Contains("marker: " + m, screen);
                screen = Run(phone, "tap MapButton1");
                Assert.Contains("LocationName=\"[聚会地点] Hall\"", screen);
                screen = Run(phone, "tap PlanList " + Row(screen, "\"Cafe\""), "tap LocationDetailButton2", "tap MapButton1", "wait");
                Assert.Contains("LocationName=\"Cafe\" | LocationOwner=\"Amy 提议  Ben 赞同\" | LocationButton1=\"已赞(1)\"", screen);
            }
            using (var phone = Map("a", a))
            {
                var screen = Run(phone, "tap MapButton1");
                Assert.Contains("Ben 赞同", screen);
                screen = Run(phone, "tap LocationButton2 " + (Row(screen, "\"Cafe\"") - 2), "dialog 确定", "wait");
                Assert.DoesNotContain("marker: Hall", screen);
                Assert.Contains("LocationName TextView \"Cafe\"", screen);
                screen = Run(phone, "tap MapButton1", "tap LocationButton3 0", "dialog 确定", "wait");
                Assert.DoesNotContain("Park", screen);
            }
            using (var phone = Map("b", null))
            {
                var screen = Run(phone, "tap MapButton1");
                Assert.Contains("marker: Cafe @31,121", screen);
                Assert.Contains("LocationName=\"[聚会地点] Cafe\"", screen);
                Assert.DoesNotContain("Park", screen);
                Assert.DoesNotContain("Hall", screen);
            }
        }

        [Fact]
        public async Task MembersListShowsWhoSharesAskForALocationAndStopSharing()
        {
            var (a, b, party) = await PartyOfTwo(false);
            await f.Use(b);
            Assert.True(await MemberLocationManager.ShareMyLocationAsync(party.PartyId, 31.3, 121.5, DateTime.Now.AddHours(1)));
            using (var phone = Map("a", a))
            {
                var screen = Run(phone, "tap MapButton2");
                Assert.Contains("MemberLocationName=\"Ben\" | MemberLocationStatus=\"位置公开\"", screen);
                Assert.Contains("marker: Ben @31.3,121.5", Run(phone, "tap MemberLocationButton1 0"));
                // no fix on this phone: the app says so and the switch stays off
                screen = Run(phone, "tap MapButton2", "tap tbMyLocation");
                Assert.Contains("toast: 无法获取您当前的位置，请稍后再试", screen);
                Assert.Contains("tbMyLocation ToggleButton [ ]", screen);
            }
            using (var phone = Map("b", b))
            {
                var screen = Run(phone, "tap MapButton2");
                Assert.Contains("tvMyLocationStatus TextView \"公开\"", screen);
                Assert.Contains("MemberLocationName=\"Amy\" | MemberLocationStatus=\"位置未公开\"", screen);
                Run(phone, "tap MemberLocationButton2 0", "dialog 立即请求", "wait");
                lock (f.Store) Assert.Contains(f.Store.Messages, m => m.M.tag == "lr" && m.M.party_id == party.PartyId);
                screen = Run(phone, "tap tbMyLocation", "wait");
                Assert.Contains("tvMyLocationStatus TextView \"隐藏\"", screen);
                Assert.Contains("tbMyLocation ToggleButton [ ]", screen);
            }
            using (var phone = Map("a", null))
                Assert.Contains("MemberLocationName=\"Ben\" | MemberLocationStatus=\"位置未公开\"", Run(phone, "tap MapButton2"));
        }

        [Fact]
        public async Task PlaceSearchAndRouteLeaveTheScreenUsable()
        {
            var (a, _, _) = await PartyOfTwo(true);
            using (var phone = Map("a", a))
            {
                Assert.Contains("toast: 请输入要搜索的地点", Run(phone, "tap MapButton3", "tap MapSearchButton"));
                var screen = Run(phone, "type autoCompleteTextView1 cafe", "tap MapSearchButton", "wait");
                Assert.StartsWith("== PartyLocationActivity", screen);
                Assert.DoesNotContain("toast:", screen);
                screen = Run(phone, "tap MapButton1", "tap PlanList 1", "tap LocationLineButton");
                Assert.Contains("toast: 无法确认您的当前位置，请稍后重试", screen);
                Assert.Contains("LocationName TextView \"Hall\"", screen);
            }
        }
    }
}
