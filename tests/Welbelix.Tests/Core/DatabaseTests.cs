/*
 * Exercises the static Database store against a fresh file per test: insert, update and delete by
 * ID, bulk save and table clear, and the finders that filter rows by passport and fill linked
 * profiles or parties. xUnit makes a new instance for each test, so the constructor gives each
 * test its own empty file, and the shared collection keeps other tests from switching the static
 * path while one runs.
 */
using System;
using System.IO;
using System.Linq;
using Welbelix.BL;
using Welbelix.DL;
using Xunit;

namespace Welbelix.Tests.Core
{
    /// <summary>
    /// The local store behind DataManager. Tests that use Database share the "Database" collection (one file at a time).
    /// </summary>
    [Collection("Database")]
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            // Database.Path is static, so it is set before any call, and the GUID name means
            // nothing is left from an earlier test.
            Database.Path = Path.Combine(Path.GetTempPath(), "welbelix-core-" + Guid.NewGuid().ToString("N") + ".db3");
        }

        [Fact]
        public void SaveItem_InsertsWithNewId_UpdatesByIdAndDeletes()
        {
            var first = new Profile { PassportId = "p1", Nickname = "one", Tags = "a,b", Birthday = new DateTime(1990, 5, 6) };
            var second = new Profile { PassportId = "p2", Nickname = "two" };
            // Inserting gives the object a new ID and returns it, and IDs grow, so the second
            // profile's is larger.
            int id = Database.SaveItem(first);
            Database.SaveItem(second);
            Assert.Equal(first.ID, id);
            Assert.True(first.ID > 0 && second.ID > first.ID);

            first.Nickname = "uno";
            // Saving an item that already has an ID updates that row and returns the same ID, so
            // the count below is still 2.
            Assert.Equal(first.ID, Database.SaveItem(first));
            var loaded = Database.GetItem<Profile>(first.ID);
            Assert.Equal("uno", loaded.Nickname);
            Assert.Equal(new DateTime(1990, 5, 6), loaded.Birthday);
            Assert.Null(loaded.Tags); // [Ignore] is not stored
            Assert.Equal(2, Database.GetItems<Profile>().Count());

            Assert.Equal(1, Database.DeleteItem<Profile>(first.ID));
            Assert.Null(Database.GetItem<Profile>(first.ID));
            Database.SaveItems(new[] { new Profile { PassportId = "p3" }, new Profile { PassportId = "p4" } });
            // 2 profiles, minus 1 deleted, plus 2 saved in bulk, gives 3.
            Assert.Equal(3, Database.GetItems<Profile>().Count());
            Database.ClearTable<Profile>();
            Assert.Empty(Database.GetItems<Profile>());
        }

        [Fact]
        public void Finders_FilterByPassportAndFillProfiles()
        {
            Database.SaveItem(new Profile { PassportId = "f1", Nickname = "张三" });
            Database.SaveItem(new Profile { PassportId = "f2", Nickname = "Li" });
            Database.SaveItem(new Friend { PassportId = "me", FriendId = "f1", LastTimeTicks = 20 });
            Database.SaveItem(new Friend { PassportId = "me", FriendId = "f2", LastTimeTicks = 30 });
            Database.SaveItem(new Friend { PassportId = "other", FriendId = "f1", LastTimeTicks = 99 });

            // Only the two rows with PassportId me come back, each with FriendProfile filled from
            // the Profile whose PassportId is its FriendId.
            var friends = Database.GetFriends("me");
            Assert.Equal(new[] { "f1", "f2" }, friends.Select(o => o.FriendId).OrderBy(o => o));
            Assert.Equal("张三", friends.Single(o => o.FriendId == "f1").FriendProfile.Nickname);
            // The last friend is the one with the largest LastTimeTicks for that passport: 30
            // beats 20, the other passport's 99 is not considered, and an unknown passport gives
            // null.
            Assert.Equal("f2", Database.GetLastFriend("me").FriendId);
            Assert.Null(Database.GetLastFriend("nobody"));
            Assert.Equal("Li", Database.GetProfileByPassportId("f2").Nickname);

            Database.SaveItem(new FriendRequest { PassportId = "me", FriendId = "f1", LastTimeTicks = 5 });
            Database.SaveItem(new FriendRequest { PassportId = "me", FriendId = "f2", LastTimeTicks = 7 });
            Database.SaveItem(new FriendRequest { PassportId = "other", FriendId = "f2", LastTimeTicks = 9 });
            Assert.Equal(2, Database.GetFriendRequests("me").Count);
            // Requests follow the same rule: 7 beats 5 for me, and the other passport's 9 is
            // ignored.
            Assert.Equal("f2", Database.GetLastFriendRequest("me").FriendId);
            Assert.Equal(5, Database.GetFriendRequest("me", "f1").LastTimeTicks);
            Assert.Equal("张三", Database.GetFriendRequest("me", "f1").Profile.Nickname);
            // A request is found by passport and friend together, and no request from other to f1
            // was saved.
            Assert.Null(Database.GetFriendRequest("other", "f1"));

            var mine = new Party { PartyId = "x1", Name = "mine" };
            var theirs = new Party { PartyId = "x2", Name = "theirs" };
            Database.SaveItem(mine);
            Database.SaveItem(theirs);
            Database.SaveItem(new MyParty { PassportId = "me", PartyKey = mine.ID, PartyId = "x1" });
            Database.SaveItem(new MyParty { PassportId = "other", PartyKey = theirs.ID, PartyId = "x2" });
            Database.SaveItem(new PartyMember { PassportId = "me", PartyId = "x1" });
            // GetMyParties goes from MyParty through PartyKey to the Party row, so only mine comes
            // back, and the PartyMember row adds no second copy.
            Assert.Equal("mine", Database.GetMyParties("me").Single().Name);

            Database.SaveItem(new Contact { ContactKey = 42, Name = "c42" });
            Database.SaveItem(new RegisteredContact { Mobile = "13800000000", Name = "r" });
            Assert.Equal("c42", Database.GetContactWithKey(42).Name);
            // Contacts are found by ContactKey, and a key with no row gives null.
            Assert.Null(Database.GetContactWithKey(7));
            Assert.Equal("r", Database.GetRegisteredContactByMobile("13800000000").Name);
        }
    }
}
