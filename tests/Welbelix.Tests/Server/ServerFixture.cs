using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Welbelix.ApiServer;
using Welbelix.BL;
using Xunit;

// The managers, their Locators and the SQLite Database are static: no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welbelix.Tests.Server
{
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    /// <summary>
    /// The API server stand-in, in this process on a free loopback port; WELBELIX_API points the clients at it and
    /// the managers keep a temporary database. Users share that one phone (database); a test switches user by logging in.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly Store Store = new Store();
        readonly WebApplication app;
        readonly string db = Path.Combine(Path.GetTempPath(), "wb-server-" + Guid.NewGuid().ToString("N") + ".db3");
        static int users;

        public ServerFixture()
        {
            app = ApiServerApp.Create(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default", "Warning" }, Store);
            app.StartAsync().GetAwaiter().GetResult();
            Url = app.Urls.First() + "/";
            Environment.SetEnvironmentVariable("WELBELIX_API", Url);
            Welbelix.DL.Database.Path = db;
            var l = new RuntimeRepositoryLocator();
            SettingManager.Locator = PassportManager.Locator = ProfileManager.Locator = FriendManager.Locator = ContactManager.Locator = l;
            PartyManager.Locator = InviteManager.Locator = PartyMemberManager.Locator = MessageManager.Locator = l;
            PartyPlanManager.Locator = MemberLocationManager.Locator = l;
            PassportManager.NewDevice(name: "test phone").GetAwaiter().GetResult();
        }

        public string Url { get; }

        /// <summary>Registers (and so logs in) a new user with a nickname; returns its mobile number.</summary>
        public async Task<string> NewUser(string nickname)
        {
            var mobile = "139" + Interlocked.Increment(ref users).ToString("D8");
            var id = await PassportManager.RegisterByMobile(mobile, "pw" + mobile);
            var profile = await ProfileManager.LoadProfile(id);
            profile.Nickname = nickname;
            ProfileManager.SaveProfile(profile);
            Assert.True(await ProfileManager.UploadMyProfile());
            return mobile;
        }

        public async Task<string> Use(string mobile)
        {
            Assert.True(await PassportManager.Login(mobile, "pw" + mobile));
            return PassportManager.GetPassportId();
        }

        /// <summary>A party the logged-in user makes as the app does: a draft first (its suggested places `plans` are keyed by the
        /// draft's local ID), then on the server; at the venue `venue` (when not null).</summary>
        public async Task<Party> NewParty(string name, DateTime? begin = null, string venue = null, params string[] plans)
        {
            var party = new Party { Name = name, PartyType = "type1", BeginTime = begin };
            if (venue != null) { party.Location = venue; party.Latitude = 31.2; party.Longitude = 121.4; }
            PartyManager.SaveTemporatyParty(party);
            for (int i = 0; i < plans.Length; i++)
                PartyPlanManager.SaveLocationPlan(new LocationPlan { PartyTempId = party.ID, Location = plans[i], Latitude = 31 + i, Longitude = 121 + i });
            Assert.NotNull(await PartyManager.CreateParty(party));
            return party;
        }

        /// <summary>A party `owner` makes (see NewParty) and `guest` is invited to and accepts; `guest` stays logged in.</summary>
        public async Task<Party> PartyOfTwo(string owner, string guest, string name, DateTime? begin = null, string venue = null, params string[] plans)
        {
            var guestId = await Use(guest);
            await Use(owner);
            var party = await NewParty(name, begin, venue, plans);
            Assert.True(await InviteManager.InviteFriend(party, new[] { guestId }));
            await Use(guest);
            Assert.True(await InviteManager.AcceptionInvitation((await InviteManager.LoadInvitations()).Single(i => i.PartyId == party.PartyId)));
            return party;
        }

        public void Dispose()
        {
            app.StopAsync().GetAwaiter().GetResult();
            Welbelix.DL.Database.Path = null;
            File.Delete(db);
        }
    }
}
