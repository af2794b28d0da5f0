/*
 * Keeps a local store of parties in step with a remote party service for the signed-in passport.
 * Remote operations build a request and get an IPartyClient from the shared static Locator. Only
 * when the response is non-null, has HTTP 200 status, has Data and has the message "success" do
 * they write the outcome through SaveParty and the member manager and raise OnSynced. The two sync
 * methods page through changed parties or quit memberships under one shared lock. They store the
 * highest lastupdate ticks seen in per-passport settings, so the next sync asks only for newer
 * entries. Local reads and writes go through an IDataManager that also comes from Locator.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;

using Welbelix.SAL;
using Welbelix.DAL;

namespace Welbelix.BL
{
    public class PartyManager
    {
        /// <summary>
        /// SyncMyParties and SyncQuitParty both lock on this one static object. Their paging loops
        /// therefore never overlap with each other or with themselves.
        /// </summary>
        private static object sync_myparty_locker;
        /// <summary>
        /// Backing field for Locator. Every IPartyClient and IDataManager in this class is resolved
        /// from it, so assigning a new locator redirects all of them.
        /// </summary>
        private static IRepositoryLocator _locator;

        /// <summary>
        /// Raised with Count 1 after each successful remote create, update, cancel, join or quit.
        /// After a sync it is raised with the number of entries loaded. The sender is a new object,
        /// not the manager.
        /// </summary>
        public static event EventHandler<PartySyncEventArgs> OnSynced;

        public static IRepositoryLocator Locator
        {
            get
            {
                return _locator;
            }

            set
            {
                if (_locator != value)
                {
                    _locator = value;
                }
            }
        }

        /// <summary>
        /// Runs before any static member of this class is first used. It installs a
        /// RuntimeRepositoryLocator as the default, which callers can later replace through the
        /// Locator setter.
        /// </summary>
        static PartyManager()
        {
            sync_myparty_locker = new object();

            if (Locator == null)
            {
                Locator = new RuntimeRepositoryLocator();
            }
        }

        #region Remote

        /// <summary>
        /// Returns the party_id assigned by the server. It returns null if there is no passport,
        /// the party is null, or the response is not a success; in those cases nothing is saved
        /// locally.
        /// </summary>
        public static async Task<string> CreateParty(Party party)
        {
            string passportId = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passportId) && party != null)
            {
                var partyResult = Party.GetPartyResult(party);
                // The request carries the current passport id, which is set here on the converted
                // result.
                partyResult.passport_id = passportId;

                var request = new CreatePartyRequest();
                request.party = partyResult;

                // Temporary location plans are looked up by the local integer ID, because PartyId
                // is only filled in later from the response.
                var locationPlans = PartyPlanManager.GetTempLocationPlans(party.ID);
                if (locationPlans != null)
                {
                    var locationResults = new List<LocationPlanResult>();
                    foreach (var location in locationPlans)
                    {
                        locationResults.Add(new LocationPlanResult
                        {
                            location = location.Location,
                            latitude = location.Latitude,
                            longitude = location.Longitude,
                            address = location.Address
                        });
                    }

                    // When there are no temporary plans, request.locations is left unset. With
                    // three plans, three LocationPlanResult entries are sent, and LocationCount
                    // later becomes 3.
                    request.locations = locationResults.ToArray();
                }

                var client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.CreatePartyAsync(request);

                if (result != null && result.Status == (int)HttpStatusCode.OK &&
                    result.Data != null && result.Data.message == "success")
                {
                    //save party
                    party.Editing = false;
                    // PartyId must be set before SaveParty runs. SaveParty uses it to look for an
                    // existing local row, and the MyParty link records it.
                    party.PartyId = result.Data.party_id;
                    // The creator is counted as the only member of a newly created party.
                    party.MemberCount = 1;
                    party.LocationCount = locationPlans == null ? 0 : locationPlans.Count;

                    PartyManager.SaveParty(party);

                    // A member record is added only when none exists for this party and passport,
                    // so the creator is not stored twice.
                    var member = PartyMemberManager.GetMember(party.PartyId, passportId);
                    if (member == null)
                    {
                        member = new PartyMember
                        {
                            PartyId = party.PartyId,
                            PassportId = passportId
                        };

                        PartyMemberManager.SaveMember(member);
                    }

                    if (locationPlans != null)
                    {
                        // Temporary plans are cleared only after a successful create. After a
                        // failed call they stay in place for the next attempt.
                        PartyPlanManager.ClearTempLocationPlans(party);
                    }

                    try
                    {
                        if (PartyManager.OnSynced != null)
                        {
                            PartyManager.OnSynced(new object(), new PartySyncEventArgs(1));
                        }
                    }
                    catch (Exception e) { }

                    return result.Data.party_id;
                }
            }

            return null;
        }

        /// <summary>
        /// Sends the party fields without location plans. On success it clears Editing and re-saves
        /// locally. It returns false if there is no passport, the party is null or the server does
        /// not report success.
        /// </summary>
        public static async Task<bool> UpdateParty(Party party)
        {
            string passportId = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passportId) && party != null)
            {
                var partyResult = Party.GetPartyResult(party);
                partyResult.passport_id = passportId;

                var request = new UpdatePartyRequest();
                request.party = partyResult;

                var client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.UpdatePartyAsync(request);

                if (result != null && result.Status == (int)HttpStatusCode.OK &&
                    result.Data != null && result.Data.message == "success")
                {
                    //save party
                    party.Editing = false;
                    PartyManager.SaveParty(party);

                    try
                    {
                        if (PartyManager.OnSynced != null)
                        {
                            PartyManager.OnSynced(new object(), new PartySyncEventArgs(1));
                        }
                    }
                    catch (Exception e) { }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Needs only a server PartyId; the passport is not checked here. On success the party is
        /// marked Canceled and saved locally. SaveParty itself still needs a passport to write
        /// anything.
        /// </summary>
        public static async Task<bool> CancelParty(Party party)
        {
            if (party != null && !string.IsNullOrEmpty(party.PartyId))
            {
                var request = new CancelPartyRequest();
                request.party_id = party.PartyId;

                var client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.CancelPartyAsync(request);

                if (result != null && result.Status == (int)HttpStatusCode.OK &&
                    result.Data != null && result.Data.message == "success")
                {
                    //save party
                    party.Canceled = true;
                    // The cancel time comes from the local clock, not from the server response.
                    party.CanceledTime = DateTime.Now;
                    PartyManager.SaveParty(party);

                    if (PartyManager.OnSynced != null)
                    {
                        PartyManager.OnSynced(new object(), new PartySyncEventArgs(1));
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// On success it updates the local member record and then recomputes the party's member
        /// count. Both steps need the server PartyId, which is checked first.
        /// </summary>
        public static async Task<bool> JoinParty(Party party)
        {
            string passportId = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passportId) &&
                party != null && !string.IsNullOrEmpty(party.PartyId))
            {
                var request = new JoinPartyRequest();
                request.party_id = party.PartyId;

                var client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.JoinPartyAsync(request);

                if (result != null && result.Status == (int)HttpStatusCode.OK &&
                    result.Data != null && result.Data.message == "success")
                {
                    var member = PartyMemberManager.GetMember(party.PartyId, passportId);
                    // IsQuit is compared with true, so a null value counts as not quit. An
                    // existing record marked quit is switched back. In every other case, including
                    // when there is no record, a new PartyMember is built and saved.
                    if (member != null && member.IsQuit == true)
                    {
                        member.IsQuit = false;
                        PartyMemberManager.SaveMember(member);
                    }
                    else
                    {
                        member = new PartyMember
                        {
                            PartyId = party.PartyId,
                            PassportId = passportId
                        };

                        PartyMemberManager.SaveMember(member);
                    }

                    // The count is recomputed after the member record changes, so the stored count
                    // includes this join.
                    PartyMemberManager.ResetPartyMemberCount(party);

                    try
                    {
                        if (PartyManager.OnSynced != null)
                        {
                            PartyManager.OnSynced(new object(), new PartySyncEventArgs(1));
                        }
                    }
                    catch (Exception e) { }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mirrors JoinParty. On success it marks the existing member record as quit and recomputes
        /// the member count. It creates no record if none exists.
        /// </summary>
        public static async Task<bool> QuitParty(Party party)
        {
            string passportId = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passportId) &&
                party != null && !string.IsNullOrEmpty(party.PartyId))
            {
                var request = new QuitPartyRequest();
                request.party_id = party.PartyId;

                var client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.QuitPartyAsync(request);

                if (result != null && result.Status == (int)HttpStatusCode.OK &&
                    result.Data != null && result.Data.message == "success")
                {
                    var member = PartyMemberManager.GetMember(party.PartyId, passportId);
                    // With "!= true", both false and null IsQuit values are set to true. A record
                    // already marked quit is not saved again.
                    if (member != null && member.IsQuit != true)
                    {
                        member.IsQuit = true;
                        PartyMemberManager.SaveMember(member);
                    }

                    PartyMemberManager.ResetPartyMemberCount(party);

                    try
                    {
                        if (PartyManager.OnSynced != null)
                        {
                            PartyManager.OnSynced(new object(), new PartySyncEventArgs(1));
                        }
                    }
                    catch (Exception e) { }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Fetches one party by its server id, converts it and caches it locally. It returns null
        /// for an empty id or a failed response. If the conversion yields null, null is returned
        /// and nothing is saved.
        /// </summary>
        public static async Task<Party> LoadParty(string party_id)
        {
            if (!string.IsNullOrEmpty(party_id))
            {
                var client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.GetPartyAsync(party_id);

                if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null &&
                    result.Data.message == "success")
                {
                    var party = Party.GetParty(result.Data.party);

                    if (party != null)
                    {
                        PartyManager.SaveParty(party);
                    }

                    return party;
                }
            }

            return null;
        }

        /// <summary>
        /// Only runs when PassportManager.IsLogin() is true. It requests pages starting at 1, each
        /// awaited synchronously with .Result while the lock is held, until a page comes back null
        /// or empty.
        /// </summary>
        public static void SyncMyParties(Action<int> action)
        {
            if (PassportManager.IsLogin())
            {
                lock (sync_myparty_locker)
                {
                    int index = 1;
                    string lasttime_ticks = null;

                    var lastupdate = GetPartyLastUpdateTicks();
                    // A stored value of 0 means never synced or unparsable. In that case an empty
                    // string is sent, which asks for all entries. The value is read once, so every
                    // page is requested against the same starting point, even though LoadMyParties
                    // raises the stored setting as pages arrive.
                    lasttime_ticks = lastupdate == 0 ? string.Empty : lastupdate.ToString();

                    int loads = 0;

                    while (true)
                    {
                        // Example: 45 changed parties with 20 per page come back as pages 1, 2 and
                        // 3 holding 20, 20 and 5. Page 4 is empty, so the loop stops with loads at
                        // 45 and index at 4.
                        var parties = LoadMyParties(lasttime_ticks, index).Result;

                        if (parties == null || parties.Count == 0)
                        {
                            break;
                        }

                        loads += parties.Count;
                        index++;
                    }

                    // The callback is run before OnSynced, and both receive the same loads total.
                    try
                    {
                        if (action != null)
                        {
                            action(loads);
                        }
                    }
                    catch (Exception e) { }
                    try
                    {
                        if (PartyManager.OnSynced != null)
                        {
                            PartyManager.OnSynced(new object(), new PartySyncEventArgs(loads));
                        }
                    }
                    catch (Exception e) { }
                }
            }
        }

        /// <summary>
        /// Loads one page of at most 20 parties. Each party is saved, a member record is made for
        /// the current passport if missing, and the stored ticks are advanced. It returns an empty
        /// list rather than null when there is no passport or the count is 0, which is what ends
        /// the SyncMyParties loop.
        /// </summary>
        public static async Task<IList<Party>> LoadMyParties(string lasttime_ticks = null, int index = 1)
        {
            string passportId = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passportId))
            {
                var client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.GetMyPartyAsync(lasttime_ticks, index, 20);

                // If count is above zero but the parties array is null, an empty list is returned
                // and the sync loop also stops.
                if (result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.count > 0)
                {
                    var parties = new List<Party>();

                    if (result.Data.parties != null)
                    {
                        foreach (var party_result in result.Data.parties)
                        {
                            var party = Party.GetParty(party_result);

                            PartyManager.SaveParty(party);

                            var member = PartyMemberManager.GetMember(party_result.party_id, passportId);

                            if (member == null)
                            {
                                member = new PartyMember
                                {
                                    PartyId = party_result.party_id,
                                    PassportId = passportId
                                };

                                PartyMemberManager.SaveMember(member);
                            }

                            parties.Add(party);

                            // The stored ticks are read again for every entry, so the setting can
                            // only grow and ends as the largest value seen. Example: stored 400
                            // and entries with 500, 300, 700 save 500, skip 300, then save 700.
                            if (party_result.lastupdate_ticks > PartyManager.GetPartyLastUpdateTicks())
                            {
                                SettingManager.SaveSetting(
                                    "party_lastupdate_ticks", party_result.lastupdate_ticks.ToString(), passportId);
                            }
                        }
                    }

                    return parties;
                }
            }

            return new List<Party>();
        }
        #endregion

        /// <summary>
        /// Count is how many parties or quit entries a sync loaded, or 1 for a single remote
        /// change.
        /// </summary>
        public class PartySyncEventArgs : EventArgs
        {
            public int Count { get; set; }

            public PartySyncEventArgs(int count)
            {
                Count = count;
            }
        }

        #region DAL
        /// <summary>
        /// Reads the current passport's parties from local storage and, when asked, attaches each
        /// owner's profile. The list is returned newest LastUpdate first. An empty list, never
        /// null, comes back when there is no passport or no data.
        /// </summary>
        public static IList<Party> GetMyParties(bool includeOwner)
        {
            string passportId = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passportId))
            {
                var dm = Locator.Get<IDataManager>();

                Helpers.StopwatchHelper.Start();

                var parties = dm.GetParties(passportId);

                Helpers.StopwatchHelper.Stop("PartyManager->Get parties");

                if (parties != null)
                {
                    if (includeOwner)
                    {
                        Helpers.StopwatchHelper.Start();

                        if (parties != null && parties.Count > 0)
                        {
                            foreach (var party in parties)
                            {
                                party.PartyOwner = ProfileManager.GetProfile(party.PassportId);
                            }

                            Helpers.StopwatchHelper.Stop("PartyManager->Get party owner");
                        }
                    }

                    // OrderByDescending is a stable sort, so parties with equal LastUpdate keep
                    // the order the data manager returned.
                    return parties.OrderByDescending(o => o.LastUpdate).ToList();
                }
            }

            return new List<Party>();
        }

        /// <summary>
        /// Looks a party up by its server id string and attaches the owner's profile when the party
        /// is found.
        /// </summary>
        public static Party GetParty(string party_id)
        {
            var dm = Locator.Get<IDataManager>();
            var party = dm.GetParty(party_id);

            if (party != null)
            {
                party.PartyOwner = ProfileManager.GetProfile(party.PassportId);
            }

            return party;
        }

        /// <summary>
        /// Looks a party up by its local integer key and attaches the owner's profile in the same
        /// way as the string overload.
        /// </summary>
        public static Party GetParty(int party_key)
        {
            var dm = Locator.Get<IDataManager>();
            var party = dm.GetParty(party_key);

            if (party != null)
            {
                party.PartyOwner = ProfileManager.GetProfile(party.PassportId);
            }

            return party;
        }

        private static void RemoveParty(Party party)
        {
            if (party != null)
            {
                var dm = Locator.Get<IDataManager>();
                dm.RemoveParty(party);
            }
        }

        /// <summary>
        /// Returns the local ID after saving, or 0 when the party is null or there is no passport.
        /// The owner profile and the message count are saved along with the party.
        /// </summary>
        public static int SaveParty(Party party)
        {
            string passportId = PassportManager.GetPassportId();

            if (party != null && !string.IsNullOrEmpty(passportId))
            {
                var dm = Locator.Get<IDataManager>();

                if (!string.IsNullOrEmpty(party.PartyId))
                {
                    // When a row with the same server PartyId already exists, its local ID is
                    // copied onto the incoming object. A party rebuilt from a server response then
                    // carries the same local key as the stored one.
                    var saved = dm.GetParty(party.PartyId);

                    if (saved != null)
                    {
                        party.ID = saved.ID;
                    }
                }

                dm.SaveParty(party);

                // Links the party to the current passport. This must come after dm.SaveParty,
                // because the link is keyed by the local ID assigned by that save.
                SaveMyParty(party, passportId);

                //save message count
                MessageManager.SavePartyTotalMessageCount(party, party.MessageCount);

                if (party.PartyOwner != null)
                {
                    ProfileManager.SaveProfile(party.PartyOwner);
                }

                return party.ID;
            }

            return 0;
        }

        /// <summary>
        /// Clears the temporary location plans before removing the party row, so no plans keyed by
        /// its local ID are left behind.
        /// </summary>
        public static void RemoveTemporatyParty(Party party)
        {
            if (party != null)
            {
                PartyPlanManager.ClearTempLocationPlans(party);

                var dm = Locator.Get<IDataManager>();
                dm.RemoveParty(party);
            }
        }

        /// <summary>
        /// Returns true only for a party that has no server PartyId and has empty Name,
        /// Description, Location and PartyType and a null BeginTime. Filling any one of these makes
        /// it return false.
        /// </summary>
        public static bool IsTemparatyEmtpyParty(Party party)
        {
            if (party != null && string.IsNullOrEmpty(party.PartyId))
            {
                if (string.IsNullOrEmpty(party.Name) &&
                    string.IsNullOrEmpty(party.Description) &&
                    party.BeginTime == null &&
                    string.IsNullOrEmpty(party.Location) &&
                    string.IsNullOrEmpty(party.PartyType))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the current passport and Editing to true, then saves. Because the party has no
        /// PartyId yet, SaveParty skips the lookup by server id. It returns the local ID, or 0 when
        /// there is no passport or the party is null.
        /// </summary>
        public static int SaveTemporatyParty(Party party)
        {
            string passportId = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passportId) && party != null)
            {
                party.PassportId = passportId;
                party.Editing = true;

                SaveParty(party);
                return party.ID;
            }

            return 0;
        }

        /// <summary>
        /// The link is looked up by local ID and passport, and a new one is written only when none
        /// exists. An existing link is left as it is.
        /// </summary>
        private static void SaveMyParty(Party party, string passportId)
        {
            if (party != null && !string.IsNullOrEmpty(passportId))
            {
                var dm = Locator.Get<IDataManager>();

                var myparty = dm.GetMyParty(party.ID, passportId);

                if (myparty == null)
                {
                    dm.SaveMyParty(new MyParty
                    {
                        PartyId = party.PartyId,
                        PartyKey = party.ID,
                        PassportId = passportId
                    });
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns 0 when there is no passport, no stored setting, or an unparsable value. TryParse
        /// leaves ticks at 0 when it fails.
        /// </summary>
        private static long GetPartyLastUpdateTicks()
        {
            long ticks = 0;

            string passportId = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passportId))
            {
                string setting = SettingManager.GetSettingValue("party_lastupdate_ticks", passportId);
                if (!string.IsNullOrEmpty(setting))
                {
                    long.TryParse(setting, out ticks);
                }

                return ticks;
            }

            return 0;
        }

        #region quit parties

        /// <summary>
        /// Same paging as SyncMyParties, but it checks for a passport id instead of IsLogin and
        /// uses its own ticks setting. It takes the same lock, so it never runs alongside the party
        /// sync.
        /// </summary>
        public static void SyncQuitParty(Action<int> action)
        {
            string passportId = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passportId))
            {
                lock (sync_myparty_locker)
                {
                    int index = 1;
                    string lasttime_ticks = null;

                    var lastupdate = GetQuitPartyLastUpdateTicks();
                    lasttime_ticks = lastupdate == 0 ? string.Empty : lastupdate.ToString();

                    int loads = 0;

                    while (true)
                    {
                        var quit_parties = LoadQuitParty(lasttime_ticks, index).Result;

                        if (quit_parties == null || quit_parties.Count == 0)
                        {
                            break;
                        }

                        loads += quit_parties.Count;
                        index++;
                    }

                    try
                    {
                        if (action != null)
                        {
                            action(loads);
                        }
                    }
                    catch (Exception e) { }
                    try
                    {
                        if (PartyManager.OnSynced != null)
                        {
                            PartyManager.OnSynced(new object(), new PartySyncEventArgs(loads));
                        }
                    }
                    catch (Exception e) { }
                }
            }
        }

        /// <summary>
        /// Loads one page of at most 20 membership records changed since the given ticks. Each
        /// record is saved as a PartyMember, and the page's party ids are returned. An empty list,
        /// never null, ends the SyncQuitParty loop.
        /// </summary>
        public static async Task<IList<string>> LoadQuitParty(string lasttime_ticks = null, int index = 1)
        {
            string my_passport_id = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(my_passport_id))
            {
                var client = await Locator.GetClient<IPartyClient>(true);
                var result = await client.GetQuitPartyAsync(lasttime_ticks, index, 20);

                if (result.Status == (int)HttpStatusCode.OK && result.Data != null &&
                    result.Data.count > 0 && result.Data.members != null)
                {
                    var quit_parties = new List<string>();

                    foreach (var member_result in result.Data.members)
                    {
                        var member = PartyMember.GetPartyMember(member_result);

                        PartyMemberManager.SaveMember(member);
                        quit_parties.Add(member_result.party_id);

                        // Like the party sync, this re-reads the stored value for each record and
                        // saves only larger ticks, so "quit_party_lastupdate_ticks" ends as the
                        // largest value seen.
                        if (member_result.lasttime_ticks > PartyManager.GetQuitPartyLastUpdateTicks())
                        {
                            SettingManager.SaveSetting(
                                "quit_party_lastupdate_ticks", member_result.lasttime_ticks.ToString(), my_passport_id);
                        }
                    }

                    return quit_parties;
                }
            }

            return new List<string>();
        }

        /// <summary>
        /// Returns 0 when there is no passport, no setting, or an unparsable value, which makes the
        /// next quit sync request everything.
        /// </summary>
        private static long GetQuitPartyLastUpdateTicks()
        {
            long ticks = 0;

            string passportId = PassportManager.GetPassportId();

            if (!string.IsNullOrEmpty(passportId))
            {
                string setting = SettingManager.GetSettingValue("quit_party_lastupdate_ticks", passportId);
                if (!string.IsNullOrEmpty(setting))
                {
                    long.TryParse(setting, out ticks);
                }

                return ticks;
            }

            return 0;
        }

        #endregion

    }
}
