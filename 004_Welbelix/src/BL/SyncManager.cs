/*
 * Runs background synchronizations of friends, friend requests, invitations, parties, party
 * members and contacts by calling the matching managers. Most sync methods set a public Syncing
 * flag while they run and swallow any exception. They then clear the flag and raise a completion
 * event in a finally block, so a listener is notified even after a failure and the flag never
 * stays set. Completion events are raised with a null sender and null args. TryRun is a separate
 * helper that retries an action with a blocking sleep between attempts, using the public defaults
 * when the caller passes none.
 */
using System;

using Welbelix.BL.Contracts;
using Welbelix.SAL;

namespace Welbelix.BL
{
    public class SyncManager
    {
        #region Field
        /// <summary>
        /// Default wait between TryRun attempts, 60000 ms, which is one minute.
        /// </summary>
        private const int _defaultSyncSleepMilliseconds = 60000;

        /// <summary>
        /// Default number of retries after the first failed attempt, so three gives up to four
        /// attempts.
        /// </summary>
        private const int _defaultSyncTryTimes = 3;

        /// <summary>
        /// TryRun uses these public defaults, which start from the constants above; changing them
        /// alters every caller that passes no explicit values.
        /// </summary>
        public static int DefaultSyncSleepMilliseconds = _defaultSyncSleepMilliseconds;

        public static int DefaultSyncTryTimes = _defaultSyncTryTimes;

        public static event EventHandler OnSyncedFriend;

        /// <summary>
        /// Set only for the duration of a SyncFriend call made with fireEvent true.
        /// </summary>
        public static bool SyncingFriend { get; private set; }

        public static event EventHandler OnSyncedParty;

        public static bool SyncingParty { get; private set; }

        public static event EventHandler OnSyncedInvitation;

        public static bool SyncingInvitation { get; private set; }

        public static event EventHandler OnSyncedContact;

        public static event EventHandler OnBeginSyncContact;

        public static bool SyncingContact { get; private set; }
        #endregion

        #region Method
        /// <summary>
        /// With fireEvent false the sync runs silently: SyncingFriend is not touched and
        /// OnSyncedFriend is not raised.
        /// </summary>
        public static void SyncFriend(bool fireEvent)
        {
            if (fireEvent)
            {
                SyncingFriend = true;
            }

            try
            {
                Action<int> syncFriendAction = delegate(int count)
                {
                    if (count > 0)
                        return;
                };

                FriendManager.SyncFriends(syncFriendAction);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (fireEvent)
                {
                    SyncingFriend = false;
                    try
                    {
                        if (SyncManager.OnSyncedFriend != null)
                        {
                            SyncManager.OnSyncedFriend(null, null);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Runs the friend request sync without any flag or event; exceptions are discarded.
        /// </summary>
        public static void SyncFriendRequest()
        {
            try
            {
                Action<int> syncRequestAction = delegate(int count)
                {
                    if (count > 0)
                        return;
                };
                FriendManager.SyncFriendRequest(syncRequestAction);
            }
            catch (Exception)
            {
            }
        }

        public static void SyncInvitation()
        {
            SyncingInvitation = true;

            try
            {
                Action<int> syncInvitationAction = delegate(int count)
                {
                    if (count > 0)
                        return;
                };

                InviteManager.SyncInvitations(syncInvitationAction);
            }
            catch (Exception)
            {
            }
            finally
            {
                SyncingInvitation = false;
                try
                {
                    if (SyncManager.OnSyncedInvitation != null)
                    {
                        SyncManager.OnSyncedInvitation(null, null);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Syncs party members before parties; an exception in the member step skips the party
        /// step.
        /// </summary>
        public static void SyncParty(bool fireEvent)
        {
            if (fireEvent)
            {
                SyncingParty = true;
            }
            
            try
            {
                Action<int> syncMyPartyMemberAction = delegate(int count)
                {
                    if (count > 0)
                        return;
                };

                PartyMemberManager.SyncMyPartyMembers(syncMyPartyMemberAction);

                Action<int> syncMyPartyAction = delegate(int count)
                {
                    if (count > 0)
                        return;
                };

                PartyManager.SyncMyParties(syncMyPartyAction);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared on every exit, even with fireEvent false, when this call never set it.
                SyncingParty = false;
                if (fireEvent)
                {
                    try
                    {
                        if (SyncManager.OnSyncedParty != null)
                        {
                            SyncManager.OnSyncedParty(null, null);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Syncs all party members with no flag or event; any exception is discarded.
        /// </summary>
        public static void SyncPartyMembers()
        { 
            try
            {
                PartyMemberManager.SyncAllPartyMembers();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Raises OnBeginSyncContact, uploads contacts, then syncs registered contacts; the flag is
        /// set before the begin event so handlers already see SyncingContact as true.
        /// </summary>
        public static void SyncContacts()
        {
            SyncingContact = true;

            try
            {
                // Unlike the completion events, this one gets a fresh object and EventArgs; an
                // exception from a handler here skips both contact steps but still reaches the
                // finally.
                if (SyncManager.OnBeginSyncContact != null)
                {
                    SyncManager.OnBeginSyncContact(new object(), new EventArgs());
                }

                Action<int> uploadContactsAction = delegate(int count)
                {
                    if (count > 0)
                        return;
                };

                ContactManager.UploadContacts(uploadContactsAction);

                Action<int> syncRegisteredContactAction = delegate(int count)
                {
                    if (count > 0)
                        return;
                };

                ContactManager.SyncRegisteredContact(syncRegisteredContactAction);
            }
            catch (Exception)
            {
            }
            finally
            {
                SyncingContact = false;
                try
                {
                    if (SyncManager.OnSyncedContact != null)
                    {
                        SyncManager.OnSyncedContact(null, null);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Runs action, retrying on any exception; retryTimes -1 means DefaultSyncTryTimes and
        /// sleepMilliseconds 0 means DefaultSyncSleepMilliseconds, so a zero wait cannot be
        /// requested.
        /// </summary>
        public static void TryRun(Action action, int retryTimes = -1, int sleepMilliseconds = 0)
        {
            if (retryTimes == -1)
                retryTimes = SyncManager.DefaultSyncTryTimes;

            if (sleepMilliseconds == 0)
                sleepMilliseconds = SyncManager.DefaultSyncSleepMilliseconds;

            try
            {
                action();
            }
            catch (Exception ex)
            {
                // Example with defaults: retryTimes 3 fails, sleeps, recurses with 2, then 1, then
                // 0, and the fourth failure rethrows about three minutes after the first. A
                // negative value other than -1 means no retry.
                if (retryTimes > 0)
                {
                    retryTimes--;
                    // Blocks the calling thread for the whole wait.
                    System.Threading.Thread.Sleep(sleepMilliseconds);
                    // The recursive call sits inside this catch, so its final rethrow passes
                    // straight out to the caller.
                    TryRun(action, retryTimes, sleepMilliseconds);
                }
                else
                {
                    throw ex;
                }
            }
        }
        
        #endregion
    }
}
