using System;
using System.Threading.Tasks;
using Welbelix.BL;
using Welbelix.Tests.Device;
using Welbelix.Tests.Server;
using Xunit;

namespace Welbelix.Tests.Map
{
    /// <summary>The map jobs, typed on phone stand-ins (a data folder each) against the API server in this process. No phone has a
    /// location fix or a search result (the map SDK is a stand-in), so those paths end in the app's own error handling.</summary>
    public class MapTests : PhoneTests
    {
        public MapTests(ServerFixture fixture) : base(fixture) { }

        /// <summary>Starts the phone kept in folder `name`, logs `mobile` in (when not null) and opens the party's map.</summary>
        AndroidDevice.Device Map(string name, string mobile)
        {
            var phone = Phone(name, mobile);
            Assert.StartsWith("== PartyLocationActivity", Run(phone, "tap party_item_location 0", "wait"));
            return phone;
        }

        [Fact]
        public async Task SuggestedPlacesShowThenVoteSetAsVenueAndDeleteReachBothPhones()
        {
            var (a, b, _, _) = await PartyOfTwo("Dinner", null, "Hall", "Cafe", "Park");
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
            var (a, b, _, party) = await PartyOfTwo("Dinner");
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
            var (a, _, _, _) = await PartyOfTwo("Dinner", null, "Hall");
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
