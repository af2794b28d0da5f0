/*
 * Runs the static business-logic managers directly against the in-process API server from
 * ServerFixture, with no phone. NewUser leaves the newest user logged in and f.Use switches user,
 * so the order of these calls decides who each manager call acts for. Results are mostly checked
 * by switching to the other user and reloading from the server. The last three tests cover
 * refusals: a wrong password, a wrong SMS code, and a forged token that works again once its
 * stored timeout lies in the past.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Welbelix.BL;
using Welbelix.SAL;
using Xunit;

namespace Welbelix.Tests.Server
{
    /// <summary>The business-logic managers against the API server stand-in, one test per job, then the error paths.</summary>
    [Collection("Server")]
    public class ServerJobsTests
    {
        readonly ServerFixture f;
        public ServerJobsTests(ServerFixture fixture) { f = fixture; }

        static readonly DateTime Begin = new DateTime(2030, 5, 1, 18, 30, 0);

        [Fact]
        public async Task RegisterAndLogIn()
        {
            var mobile = await f.NewUser("Ann");
            var id = PassportManager.GetPassportId();
            // Logging out and back in with the "pw"+mobile password NewUser registered must give
            // the same id, read back from the server by LoadPassportId.
            PassportManager.Logout();
            Assert.True(await PassportManager.Login(mobile, "pw" + mobile));
            Assert.Equal(id, await ProfileManager.LoadPassportId());
            // Email registration works the same way: logging in with that address yields the id
            // the registration returned.
            var mailId = await PassportManager.RegisterByEmail("bob@example.org", "pw");
            PassportManager.Logout();
            Assert.True(await PassportManager.Login("bob@example.org", "pw"));
            Assert.Equal(mailId, PassportManager.GetPassportId());
        }

        [Fact]
        public async Task EditProfile()
        {
            await f.NewUser("Cat");
            var me = ProfileManager.GetMyProfile();
            me.Sex = "f";
            me.Birthday = new DateTime(1990, 2, 3);
            // Changes are saved to the local profile first, and only UploadMyProfile sends them to
            // the server.
            ProfileManager.SaveProfile(me);
            Assert.True(await ProfileManager.UploadMyProfile());
            var photo = new byte[] { 1, 2, 3, 250 };
            // UploadPhoto returns a URL. A plain HttpClient fetch of it, outside the managers,
            // must give back the same bytes.
            var url = await ProfileManager.UploadPhoto(photo);
            Assert.Equal(photo, await new HttpClient().GetByteArrayAsync(url));
            // A second user logs in, so the profile below is read while another user is logged in.
            await f.NewUser("Dan");
            var seen = await ProfileManager.LoadProfile(me.PassportId);
            // A single tuple compare checks all four fields. The DateTime? cast makes the element
            // types match.
            Assert.Equal(("Cat", "f", (DateTime?)new DateTime(1990, 2, 3), url), (seen.Nickname, seen.Sex, seen.Birthday, seen.PhotoUrl));
            // Single requires exactly one search hit for "Cat" among every user the shared server
            // holds by now.
            Assert.Equal(me.PassportId, (await ProfileManager.SearchPeople("Cat")).Single().PassportId);
        }

        [Fact]
        public async Task RequestApproveTagAndRemoveFriend()
        {
            var b = await f.NewUser("Eve");
            var bId = PassportManager.GetPassportId();
            var a = await f.NewUser("Fay");
            var aId = PassportManager.GetPassportId();
            // Fay was registered last, so the request goes from Fay to Eve.
            Assert.True(await FriendManager.ApplyFriend(bId));
            await f.Use(b);
            // From Eve's side, a request's FriendId is the sender's id.
            var request = (await FriendManager.LoadFriendRequests()).Single(r => r.FriendId == aId);
            request.IsApproved = true;
            Assert.True(await FriendManager.AuditFriend(request));
            await f.Use(a);
            var friend = (await FriendManager.LoadFriends()).Single(o => o.FriendId == bId);
            Assert.False(friend.Canceled);
            // The tag is stored on the server and returns in Tags on reload.
            Assert.True(await FriendManager.SetTags(friend, "work"));
            Assert.Equal("work", (await FriendManager.LoadFriends()).Single(o => o.FriendId == bId).Tags);
            // After Fay removes Eve, Eve still lists Fay, but marked Canceled, not gone.
            Assert.True(await FriendManager.RemoveFriend(bId));
            await f.Use(b);
            Assert.True((await FriendManager.LoadFriends()).Single(o => o.FriendId == aId).Canceled);
        }

        [Fact]
        public async Task UploadContactsAndSeeRegisteredOne()
        {
            var b = await f.NewUser("Gus");
            var bId = PassportManager.GetPassportId();
            await f.NewUser("Hal");
            // The local contacts become exactly two: Gus's registered mobile and a number with no
            // user.
            ContactManager.ResetContacts(new List<Contact> { new Contact { Name = "Gus", Mobile = b }, new Contact { Name = "Nobody", Mobile = "13700000000" } });
            int uploaded = 0;
            // The callback gets a count. After the awaited task ends, it must read 2, both
            // contacts.
            await Task.Run(() => ContactManager.UploadContacts(n => uploaded = n));
            Assert.Equal(2, uploaded);
            // Only the registered contact comes back, carrying Gus's passport id.
            Assert.Equal(bId, (await ContactManager.LoadRegisteredContacts()).Single().PassportId);
        }

        [Fact]
        public async Task CreateUpdateInviteAcceptQuitAndCancelParty()
        {
            var b = await f.NewUser("Ida");
            var bId = PassportManager.GetPassportId();
            var a = await f.NewUser("Jon");
            var party = await f.NewParty("Picnic", Begin);
            party.Name = "Picnic at noon";
            // The rename is pushed with UpdateParty. The invitation Ida loads shows the new name,
            // so it reflects the server's current party.
            Assert.True(await PartyManager.UpdateParty(party));
            Assert.True(await InviteManager.InviteFriend(party, new[] { bId }));
            await f.Use(b);
            var invite = (await InviteManager.LoadInvitations()).Single(i => i.PartyId == party.PartyId);
            Assert.Equal("Picnic at noon", invite.Party.Name);
            Assert.True(await InviteManager.AcceptionInvitation(invite));
            // After accepting, the party is in Ida's list with two members, owner and guest.
            Assert.Contains(await PartyManager.LoadMyParties(), p => p.PartyId == party.PartyId && p.MemberCount == 2);
            Assert.True(await PartyManager.QuitParty(party));
            await f.Use(a);
            // A guest who quits stays in the member list, flagged IsQuit, as the owner sees it.
            Assert.True((await PartyMemberManager.LoadMembers(party.PartyId)).Single(m => m.PassportId == bId).IsQuit);
            Assert.True(await PartyManager.CancelParty(party));
            await f.Use(b);
            Assert.True((await PartyManager.LoadParty(party.PartyId)).Canceled);
        }

        [Fact]
        public async Task SendAndLoadMessages()
        {
            var b = await f.NewUser("Kim");
            var a = await f.NewUser("Lea");
            var party = await f.PartyOfTwo(a, b, "Dinner", Begin);
            // PartyOfTwo leaves the guest logged in, so the owner is selected again before
            // sending.
            await f.Use(a);
            MessageManager.SendIMMessageAsync(party.PartyId, "hello");
            // The send is not awaited. This polls the local messages up to 100 times, 50 ms apart,
            // until one has a server MessageId. If none does, the loop simply ends and the Single
            // below fails.
            for (int i = 0; i < 100 && !MessageManager.GetMessages(party.PartyId).Any(m => m.MessageId != null); i++) await Task.Delay(50);
            var voice = new byte[] { 9, 8, 7 };
            var url = await MessageManager.UploadVoice("v.amr", voice);
            Assert.Equal(voice, await new HttpClient().GetByteArrayAsync(url));
            await f.Use(b);
            // The guest loads from the server exactly one "im" message. GetMessageContent gives
            // its text.
            var im = (await MessageManager.LoadPartyMessages(party.PartyId)).Single(m => m.Tag == "im");
            Assert.Equal("hello", MessageManager.GetMessageContent(im));
            // Loading that message by id must return the same PartyIndex.
            Assert.Equal(im.PartyIndex, (await MessageManager.LoadMessage(im.MessageId)).PartyIndex);
        }

        [Fact]
        public async Task ShareLocation()
        {
            var b = await f.NewUser("Max");
            var a = await f.NewUser("Ned");
            var party = await f.PartyOfTwo(a, b, "Dinner", Begin);
            var aId = await f.Use(a);
            // The location is shared with an expiry one hour ahead, so it is still current when
            // the guest reads it.
            Assert.True(await MemberLocationManager.ShareMyLocationAsync(party.PartyId, 31.5, 121.25, DateTime.Now.AddHours(1)));
            await f.Use(b);
            var seen = (await MemberLocationManager.LoadMemberLocations(party.PartyId)).Single(l => l.PassportId == aId);
            Assert.Equal((31.5, 121.25, false), (seen.Latitude, seen.Longitude, seen.Canceled));
            // Only the success of the request is checked.
            Assert.True(await MemberLocationManager.RequestMemberLocationAsync(party.PartyId, aId));
        }

        [Fact]
        public async Task AddAndVotePlace()
        {
            var b = await f.NewUser("Oli");
            var a = await f.NewUser("Pam");
            var party = await f.PartyOfTwo(a, b, "Dinner", Begin);
            await f.Use(a);
            // Unlike NewParty's draft plans, which use PartyTempId, this plan is tied to the
            // server's PartyId.
            var plan = new LocationPlan { PartyId = party.PartyId, Location = "Cafe", Latitude = 31.2, Longitude = 121.4, Address = "1 Road" };
            Assert.True(await PartyPlanManager.NewLocationPlan(plan));
            await f.Use(b);
            // Matching on plan.LocationPlanId relies on NewLocationPlan filling it into the passed
            // object.
            Assert.True(await PartyPlanManager.VotePlan((await PartyPlanManager.LoadLocationPlans(party.PartyId)).Single(p => p.LocationPlanId == plan.LocationPlanId)));
            await f.Use(a);
            var seen = (await PartyPlanManager.LoadLocationPlans(party.PartyId)).Single(p => p.LocationPlanId == plan.LocationPlanId);
            Assert.Equal(("Cafe", 1), (seen.Location, seen.VoteCount));
            // The party was made with no plans, so this one plan makes LocationCount 1.
            Assert.Equal(1, (await PartyManager.LoadParty(party.PartyId)).LocationCount);
        }

        [Fact]
        public async Task WrongPasswordIsRefused()
        {
            var mobile = await f.NewUser("Quin");
            // A wrong password surfaces as a ResponseFailedException, not as a false result.
            await Assert.ThrowsAsync<ResponseFailedException>(() => PassportManager.Login(mobile, "wrong"));
        }

        [Fact]
        public async Task WrongSmsCodeIsRefusedAndTheRightOneResetsThePassword()
        {
            var mobile = await f.NewUser("Rex");
            Assert.True(await PassportManager.SendSmsCode(mobile));
            // A wrong code makes VerifyMobile return false, but makes ResetPassword throw.
            Assert.False(await PassportManager.VerifyMobile(mobile, "x"));
            await Assert.ThrowsAsync<ResponseFailedException>(() => PassportManager.ResetPassword(mobile, "x", "fresh"));
            // The right code is the one the in-process server recorded in Store.SmsCodes for this
            // mobile.
            Assert.NotNull(await PassportManager.ResetPassword(mobile, f.Store.SmsCodes[mobile], "fresh"));
            Assert.True(await PassportManager.Login(mobile, "fresh"));
        }

        [Fact]
        public async Task ExpiredTokenLogsInAgain()
        {
            await f.NewUser("Sam");
            var id = PassportManager.GetPassportId();
            // The server refuses the replaced token, and while the stored timeout is still ahead
            // the client keeps using it, so the call throws.
            SettingManager.SaveSetting("token", "forged");
            await Assert.ThrowsAsync<ResponseFailedException>(() => ProfileManager.LoadPassportId());
            // With the timeout one minute in the past, stored as ticks, the client gets a new
            // token. The call succeeds and the forged value is gone.
            SettingManager.SaveSetting("token_timeout", DateTime.Now.AddMinutes(-1).Ticks.ToString());
            Assert.Equal(id, await ProfileManager.LoadPassportId());
            Assert.NotEqual("forged", SettingManager.GetSettingValue("token"));
        }
    }
}
