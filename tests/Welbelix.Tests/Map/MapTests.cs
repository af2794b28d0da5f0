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
            // The map is opened from the party in the list's first row, so the party made for the
            // test must be listed there.
            var phone = Phone(name, mobile);
            Assert.StartsWith("== PartyLocationActivity", Run(phone, "tap party_item_location 0", "wait"));
            return phone;
        }

        [Fact]
        public async Task SuggestedPlacesShowThenVoteSetAsVenueAndDeleteReachBothPhones()
        {
            // Hall is the venue at 31.2,121.4. NewParty puts suggestion i at 31+i,121+i, so Cafe
            // is at 31,121 and Park is at 32,122. Ben is the user left logged in.
            var (a, b, _, _) = await PartyOfTwo("Dinner", null, "Hall", "Cafe", "Park");
            using (var phone = Map("b", b))
            {
                Assert.Contains("marker: Hall @31.2,121.4", phone.Run("screen"));
                var screen = Run(phone, "tap MapButton1");
                Assert.Contains("LocationName=\"[聚会地点] Hall\"", screen);
                // Ben votes for Cafe from its detail view. After the wait, the reloaded list
                // credits Amy with suggesting Cafe and counts Ben's one vote.
                screen = Run(phone, "tap PlanList " + Row(screen, "\"Cafe\""), "tap LocationDetailButton2", "tap MapButton1", "wait");
                Assert.Contains("LocationName=\"Cafe\" | LocationOwner=\"Amy 提议  Ben 赞同\" | LocationButton1=\"已赞(1)\"", screen);
            }
            using (var phone = Map("a", a))
            {
                var screen = Run(phone, "tap MapButton1");
                Assert.Contains("Ben 赞同", screen);
                // LocationButton2 is addressed by Cafe's row number less two. Confirming it makes
                // Cafe the venue, so Hall's marker is gone.
                screen = Run(phone, "tap LocationButton2 " + (Row(screen, "\"Cafe\"") - 2), "dialog 确定", "wait");
                Assert.DoesNotContain("marker: Hall", screen);
                Assert.Contains("LocationName TextView \"Cafe\"", screen);
                // Deleting the plan in row 0 and confirming must leave no Park on the screen.
                screen = Run(phone, "tap MapButton1", "tap LocationButton3 0", "dialog 确定", "wait");
                Assert.DoesNotContain("Park", screen);
            }
            using (var phone = Map("b", null))
            {
                var screen = Run(phone, "tap MapButton1");
                // Cafe's marker carries its plan coordinates 31,121 rather than Hall's 31.2,121.4,
                // so the venue moved to the suggestion's position.
                Assert.Contains("marker: Cafe @31,121", screen);
                Assert.Contains("LocationName=\"[聚会地点] Cafe\"", screen);
                Assert.DoesNotContain("Park", screen);
                Assert.DoesNotContain("Hall", screen);
            }
        }

        [Fact]
        public async Task ASharedLocationReachesTheOtherMemberUntilSwitchedOffAndAMemberCanAskForOne()
        {
            var (a, b, _, party) = await PartyOfTwo("Dinner");
            using (var phone = Map("a", a))
            {
                // The location command gives the phone a fix. Switching tbMyLocation on uploads
                // it, and the server keeps it under this party.
                var screen = Run(phone, "location 39.91 116.40", "tap MapButton2", "check tbMyLocation", "wait");
                Assert.Contains("tvMyLocationStatus TextView \"公开\"", screen);
                lock (f.Store) Assert.Contains(f.Store.Locations, l => l.party_id == party.PartyId && l.latitude == 39.91 && l.longitude == 116.40);
                var client = (SAL.BaseClient)MemberLocationManager.Locator.Get<SAL.ILocationClient>();
                var host = client.ServerHost;
                // Nothing listens on loopback port 1, so switching sharing off fails and the
                // toggle must stay checked. The finally puts the host back because the same client
                // serves the later phones in this test.
                client.ServerHost = "http://127.0.0.1:1/"; // the network is down
                try { screen = Run(phone, "check tbMyLocation", "wait"); }
                finally { client.ServerHost = host; }
                Assert.Contains("tbMyLocation ToggleButton [x]", screen);
            }
            using (var phone = Map("b", b))
            {
                var screen = Run(phone, "tap MapButton2");
                Assert.Contains("MemberLocationName=\"Amy\" | MemberLocationStatus=\"位置公开\"", screen);
                // The marker reads 116.4 because the double 116.40 prints without its trailing
                // zero.
                Assert.Contains("marker: Amy @39.91,116.4", Run(phone, "tap MemberLocationButton1 0"));
            }
            using (var phone = Map("a", null))
                Assert.Contains("tvMyLocationStatus TextView \"隐藏\"", Run(phone, "tap MapButton2", "check tbMyLocation", "wait"));
            using (var phone = Map("b", null))
            {
                // With Amy's sharing off, Ben can ask her for a location. The request reaches the
                // server as a message tagged lr for this party.
                Assert.Contains("MemberLocationName=\"Amy\" | MemberLocationStatus=\"位置未公开\"", Run(phone, "tap MapButton2"));
                Run(phone, "tap MemberLocationButton2 0", "dialog 立即请求", "wait");
                lock (f.Store) Assert.Contains(f.Store.Messages, m => m.M.tag == "lr" && m.M.party_id == party.PartyId);
            }
        }

        [Fact]
        public async Task PlaceSearchAndWalkRouteEndInTheAppsNoResultToasts()
        {
            var (a, _, _, _) = await PartyOfTwo("Dinner", null, "Hall");
            using (var phone = Map("a", a))
            {
                // The map search never finds a place, so an empty query and a real one each end in
                // their own toast.
                Assert.Contains("toast: 请输入要搜索的地点", Run(phone, "tap MapButton3", "tap MapSearchButton"));
                Assert.Contains("toast: 没有找到相关地点", Run(phone, "type autoCompleteTextView1 cafe", "tap MapSearchButton"));
                // With a fix set and the venue's row chosen, the walking route finds nothing. The
                // toast appears and the view still shows Hall.
                var screen = Run(phone, "location 31.1 121.3", "tap MapButton1", "tap PlanList 1", "tap LocationLineButton", "dialog 步行");
                Assert.Contains("toast: 没有找到合适的步行路线", screen);
                Assert.Contains("LocationName TextView \"Hall\"", screen);
            }
        }
    }
}
