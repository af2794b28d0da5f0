/*
 * Manages the phone contact list. It filters and stores device contacts, uploads the ones not yet
 * sent as compressed JSON, and pages registered contacts down from the server. It also builds
 * views such as pending registered contacts and alphabetical groups. All storage goes through the
 * IDataManager from the shared static Locator, whose setter also hands the same locator to the
 * settings, passport, profile and friend managers. The locked parts of UploadContacts and
 * SyncRegisteredContact exclude each other through synccontact_locker, and changes to registered
 * contacts are announced through the static OnSynced event.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Welbelix.DAL;
using Welbelix.SAL;

namespace Welbelix.BL
{
    public class ContactManager
    {
        private static IRepositoryLocator _locator;

        public static IRepositoryLocator Locator
        {
            get { return _locator; }
            set
            {
                // Assigning the same locator again is skipped, so the other managers are only
                // re-pointed when the instance actually changes.
                if (_locator != value)
                {
                    _locator = value;
                    SettingManager.Locator = _locator;
                    PassportManager.Locator = _locator;
                    ProfileManager.Locator = _locator;
                    FriendManager.Locator = _locator;
                }
            }
        }

        /// <summary>
        /// Carries the number of registered contacts loaded by a sync, or 0 when raised after
        /// contacts are flagged read.
        /// </summary>
        public class ContactSyncEventArgs : EventArgs
        {
            public int Count { get; set; }

            public ContactSyncEventArgs(int count)
            {
                this.Count = count;
            }
        }

        /// <summary>
        /// Held by both UploadContacts and SyncRegisteredContact, so uploading and paging
        /// registered contacts do not interleave.
        /// </summary>
        public static object synccontact_locker = new object();

        /// <summary>
        /// _locator starts null, so this always installs a RuntimeRepositoryLocator and, through
        /// the setter, shares it with the other managers.
        /// </summary>
        static ContactManager()
        {
            if (ContactManager.Locator == null)
            {
                ContactManager.Locator = new RuntimeRepositoryLocator();
            }
        }

        /// <summary>
        /// Raised after a registered-contact sync and after contacts are flagged read; exceptions
        /// thrown by handlers are swallowed at both call sites.
        /// </summary>
        public static event EventHandler<ContactSyncEventArgs> OnSynced;

        /// <summary>
        /// Replaces the stored contacts with those that have a name and whose mobile passes
        /// IsMobileNumber after ProcessMobile, and overwrites each kept contact's Mobile with the
        /// cleaned form. Returns false and leaves storage untouched when the input is null or empty
        /// or no contact qualifies, so an import with nothing valid does not wipe the existing
        /// list.
        /// </summary>
        public static bool ResetContacts(IList<Contact> contacts)
        {
            if (contacts!=null && contacts.Count>0)
            {
                var list = new List<Contact>();
                foreach (var contact in contacts)
                {
                    // Contacts without a name are dropped before their number is examined.
                    if (!String.IsNullOrEmpty(contact.Name))
                    {
                        // An exception while cleaning one contact only drops that contact; the
                        // rest are still processed.
                        try
                        {
                            contact.Mobile = ProcessMobile(contact.Mobile);
                            if (IsMobileNumber(contact.Mobile))
                            {
                                list.Add(contact);
                            }
                        }
                        catch (Exception)
                        {
                            
                        }
                    }
                }

                if (list.Count>0)
                {
                    var dataManager = ContactManager.Locator.Get<IDataManager>();
                    // Clearing first makes the saved list the complete new set rather than a merge
                    // with old rows.
                    dataManager.ClearContacts();
                    dataManager.SaveContacts(list);
                    return true; 
                }
            }
            return false;
        }

        public static void ClearContacts()
        {
            var dataManager = ContactManager.Locator.Get<IDataManager>();
            dataManager.ClearContacts();
        }        

        /// <summary>
        /// Accepts only 11-character strings starting with 1 after cleaning. For example, "+86
        /// 138-0013-8000" loses "+", then "86", then its spaces and dashes, becoming "13800138000",
        /// which passes; a 7-digit landline fails.
        /// </summary>
        private static bool IsMobileNumber(string number)
        {
            if (!string.IsNullOrEmpty(number))
            {
                // Cleaning again lets the check work on raw input as well as on already cleaned
                // numbers.
                number = ProcessMobile(number);

                if (!String.IsNullOrEmpty(number)
                    && number.Length == 11
                    && number.StartsWith("1")
                    )
                {
                    return true;
                }
               
            }
            return false;
        }

        /// <summary>
        /// Strips, in this order, one leading "+", one leading "86" and one leading "0", then
        /// removes separators and non-breaking spaces anywhere in the string. The prefix checks run
        /// before separators are removed, so "(086)1380..." keeps its "086" once the brackets go.
        /// Null or empty input returns null.
        /// </summary>
        public static string ProcessMobile(string mobile)
        {
            if (!string.IsNullOrEmpty(mobile))
            {
                if (mobile.StartsWith("+"))
                {
                    mobile = mobile.Substring(1);
                }

                if (mobile.StartsWith("86"))
                {
                    mobile = mobile.Substring(2);
                }

                if (mobile.StartsWith("0"))
                {
                    mobile = mobile.Substring(1);
                }

                mobile = mobile.Replace(" ", string.Empty);
                //电话和之间的东东
                mobile = mobile.Replace("-", string.Empty);
                mobile = mobile.Replace("——", string.Empty);
                mobile = mobile.Replace("(", string.Empty);
                mobile = mobile.Replace(")", string.Empty);
                // Full-width brackets are removed along with the ASCII ones.
                mobile = mobile.Replace("（", string.Empty);
                mobile = mobile.Replace("）", string.Empty);
                //中间是个不可见的玩意，但是是个空格
                mobile = mobile.Replace("\u00a0", string.Empty);
                // Ordinary and non-breaking spaces are already gone, so Trim only affects other
                // whitespace such as tabs or newlines at the ends.
                mobile = mobile.Trim();
                return mobile; 
            }

            return null;
        }          

        /// <summary>
        /// Runs only when a device id exists, handing the work to SyncManager.TryRun with the try
        /// count and sleep settings below. Inside the lock, it uploads the unsynced contacts and
        /// records them locally only when the server reports a positive count. It then passes that
        /// count, possibly 0, to action, which is not called when nothing is unsynced. Exceptions
        /// that escape TryRun or GetDeviceId are swallowed.
        /// </summary>
        public static void UploadContacts(Action<int> action)
        {
            try
            {                               
                var deviceId = PassportManager.GetDeviceId();

                if (!string.IsNullOrEmpty(deviceId))
                {
                    SyncManager.TryRun(() =>
                    {
                        lock (synccontact_locker)
                        {
                            var contacts = ContactManager.GetUnsyncedContacts();
                            if (contacts != null && contacts.Count() > 0)
                            {
                                var compress = CompressContacts(contacts);
                                // Result blocks until the upload finishes; a failure surfaces as
                                // an AggregateException.
                                var uploaded = UploadContactsAsync(compress).Result;
                                if (uploaded > 0)
                                {
                                    // The whole batch is recorded as sent even if the server
                                    // counted fewer, and GetUnsyncedContacts then skips these
                                    // name/mobile pairs.
                                    SaveUploadContacts(contacts);
                                }

                                if (action != null)
                                {
                                    action(uploaded);
                                }
                            }
                        };
                    }, DefaultUpdateContactTryTimes, DefaultUploadContactTryRunSleepMilliseconds); 
                }
            }
            catch (AggregateException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
            }
        }

        public const int DefaultUploadContactCount = 50;
        public const int DefaultUpdateContactTryTimes = 3;
        /// <summary>
        /// Static and writable, unlike the two constants above, so the sleep value given to TryRun
        /// can be changed at run time.
        /// </summary>
        public static int DefaultUploadContactTryRunSleepMilliseconds = 15000;//设置默认时间15000毫秒

        /// <summary>
        /// Maps each contact to a name/mobile pair, wraps the pairs in a contacts array, serializes
        /// that to JSON and deflates it. Null input returns null, which UploadContactsAsync treats
        /// as nothing to send.
        /// </summary>
        private static byte[] CompressContacts(IList<Contact> contacts)
        {
            if (contacts != null)
            {   
                var uploadContacts = new List<UploadContactResult>();
                foreach (var contact in contacts)
                {
                    uploadContacts.Add(Contact.GetUploadContactResult(contact));
                }
                var uploadContactsResult = new UploadContactCompressResult();
                uploadContactsResult.contacts = uploadContacts.ToArray();

                string json = JsonHelper.GetJson<UploadContactCompressResult>(uploadContactsResult);
                var compress = ContactCompressHelper.Compress(json);
                return compress;  
            }
            return null;
        }

        /// <summary>
        /// Reads the device id from the stored "device_id" setting rather than from
        /// PassportManager. Returns 0 when that id or the content is missing, when the response is
        /// null, or when message is not "success"; otherwise it returns the server's
        /// uploaded_count.
        /// </summary>
        public static async Task<int> UploadContactsAsync(byte[] content)
        {
            var deviceId = SettingManager.GetSettingValue("device_id");
            if (!string.IsNullOrEmpty(deviceId) && content != null)
            {
                var request = new UploadContactRequest();
                request.content = content;
                request.device_id = deviceId;

                var api = await ContactManager.Locator.GetClient<IContactClient>(true);
                var result = await api.UploadContactAsync(request);
                if (result != null && result.Data != null && result.Data.message == "success")
                {
                    var uploaded_count = result.Data.uploaded_count;
                    return uploaded_count; 
                }
                return 0; 
            }
            return 0; 
        }

        /// <summary>
        /// Returns stored contacts minus those whose mobile and name both match an uploaded record,
        /// so a contact whose name or number changed counts as unsynced again. The nested scan
        /// costs contacts times uploaded records.
        /// </summary>
        public static IList<Contact> GetUnsyncedContacts()
        {
            var dataManager = ContactManager.Locator.Get<IDataManager>();
            var items = dataManager.GetContacts();
            if (items != null)
            {
                var uploaded = dataManager.GetUploadContacts();
                if (uploaded != null && uploaded.Count > 0)
                {
                    items = items.Where(c => !uploaded.Any(u => u.Mobile == c.Mobile && u.Name == c.Name)).ToList();
                }

                return items;
            }
            return null;
        }        

        /// <summary>
        /// Stores only mobile and name, the two fields GetUnsyncedContacts compares.
        /// </summary>
        private static void SaveUploadContacts(IList<Contact> contacts)
        {
            if (contacts != null && contacts.Count > 0)
            {
                var list = new List<UploadContact>();
                foreach (var contact in contacts)
                {
                    var item = new UploadContact();
                    item.Mobile = contact.Mobile;
                    item.Name = contact.Name;
                    list.Add(item);
                }

                var dataManager = ContactManager.Locator.Get<IDataManager>();
                dataManager.SaveUploadContacts(list);
            }
        }

        /// <summary>
        /// Returns all stored contacts and fills PassportId on each one whose mobile equals a
        /// registered contact's mobile; the first match wins. Contacts with no match keep whatever
        /// PassportId they already had.
        /// </summary>
        public static IList<Contact> GetContacts()
        {
            var dataManager = ContactManager.Locator.Get<IDataManager>();
            var items = dataManager.GetContacts();
            if (items != null && items.Count > 0)
            {
                // Only Mobile and PassportId are read here, so profiles are not loaded.
                var registerdContacts = dataManager.GetRegisteredContacts(false);
                if (registerdContacts != null && registerdContacts.Count > 0)
                {
                    foreach (var item in items)
                    {
                        var registerItem = registerdContacts.Where(o => o.Mobile == item.Mobile).FirstOrDefault();
                        if (registerItem != null)
                        {
                            item.PassportId = registerItem.PassportId;
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Fetches one page of registered contacts for this device, saves each through
        /// SaveRegisteredContact and returns them. Pages start at 1. When the call fails, the
        /// status is not 200 or the reported count is zero, it returns an empty list, not null.
        /// </summary>
        public static async Task<IList<RegisteredContact>> LoadRegisteredContacts(string lasttime = null, int index = 1)
        {
            var api = await ContactManager.Locator.GetClient<IContactClient>(true);
            var deviceId = PassportManager.GetDeviceId();
            // The page size is fixed at 20; SyncRegisteredContact stops on an empty page, not a
            // short one, so a short page still triggers one more request.
            var result = await api.GetRegisteredContactsAsync(deviceId, lasttime, index, 20);
            if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.count > 0)
            {
                var items = new List<RegisteredContact>();
                if (result.Data.contacts != null)
                {
                    foreach (var item in result.Data.contacts)
                    {
                        var registeredContact = RegisteredContact.GetRegisteredContact(item);
                        ContactManager.SaveRegisteredContact(registeredContact);
                        items.Add(registeredContact);
                    }
                }

                return items;
            }

            return new List<RegisteredContact>();
        }

        /// <summary>
        /// Pages through registered contacts from index 1 until a page comes back empty, then
        /// reports the running total to action and to OnSynced; pages of 20, 20 and 5 followed by
        /// an empty page give 45. The lock is held for every blocking page request, so a slow
        /// server holds up any waiting upload. A failing page request escapes as an
        /// AggregateException, while exceptions from action or OnSynced handlers are swallowed.
        /// </summary>
        public static void SyncRegisteredContact(Action<int> action)
        {
            var deviceId = PassportManager.GetDeviceId();
            if (!string.IsNullOrEmpty(deviceId))
            {
                lock (synccontact_locker)
                {
                    var index = 1;
                    var count = 0;
                    while (true)
                    {
                        var items = ContactManager.LoadRegisteredContacts(null, index).Result;//没有最近的活动时间，传null值
                        if (items == null || items.Count == 0)
                        {
                            break;
                        }

                        count = count + items.Count;
                        index = index + 1;
                    }

                    try
                    {
                        if (action != null)
                        {
                            action(count);
                        }
                    }
                    catch (Exception)
                    {                        
                    }

                    try
                    {
                        if (ContactManager.OnSynced != null)
                        {
                            // Handlers receive a throwaway object as sender, so they should rely
                            // only on the event args.
                            ContactManager.OnSynced(new object(), new ContactSyncEventArgs(count));
                        }
                    }
                    catch (Exception)
                    {                        
                    }
                }
            }
        }

        /// <summary>
        /// Returns the latest PassportLasttime among stored registered contacts as a string, or
        /// null when none are stored.
        /// </summary>
        private static string GetLastRegisterContactTicks()
        {
            var dataManager = ContactManager.Locator.Get<IDataManager>();
            var items = dataManager.GetRegisteredContacts(false);
            if (items != null && items.Count > 0)
            {
                var lastItem = (from o in items
                                orderby o.PassportLasttime descending
                                select o).FirstOrDefault();
                if (lastItem != null)
                {
                    return lastItem.PassportLasttime.ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// Upserts by ContactId. A contact not stored before is marked new. An existing one takes
        /// the stored ID and keeps its stored IsNew flag, so downloading it again does not mark a
        /// read contact unread. Its profile, if present, is saved through ProfileManager.
        /// </summary>
        private static void SaveRegisteredContact(RegisteredContact item)
        {
            if (item != null)
            {
                var dataManager = ContactManager.Locator.Get<IDataManager>();
                var original = dataManager.GetRegisteredContact(item.ContactId);
                if (original == null)
                {
                    item.IsNew = true;
                }
                else
                {
                    item.ID = original.ID;
                    item.IsNew = original.IsNew;
                }

                dataManager.SaveRegisteredContact(item);

                if (item.Profile != null)
                {
                    ProfileManager.SaveProfile(item.Profile);
                }
            }
        }

        /// <summary>
        /// Returns the ContactId of the record GetLastRegisteredContact yields, or null when there
        /// is none.
        /// </summary>
        public static string GetLastRegisteredContactId()
        {
            var dataManager = ContactManager.Locator.Get<IDataManager>();
            var item = dataManager.GetLastRegisteredContact();
            if (item != null)
            {
                return item.ContactId;
            }

            return null;
        }

        /// <summary>
        /// Lists stored registered contacts pending for the user. It leaves out the user's own
        /// mobile_number and, when a passport id exists, anyone already a friend, matched by
        /// PassportId against FriendId. It then moves new entries to the front. Null is returned
        /// when storage returns null.
        /// </summary>
        public static IList<RegisteredContact> GetPendingRegisteredContacts(bool includeProfile)
        {
            var dataManager = ContactManager.Locator.Get<IDataManager>();
            var items = dataManager.GetRegisteredContacts(includeProfile);
            if (items != null && items.Count > 0)
            {
                var mobile = SettingManager.GetSettingValue("mobile_number");
                if (!string.IsNullOrEmpty(mobile))
                {
                    // The stored Mobile is compared exactly, without ProcessMobile.
                    items = items.Where(o => o.Mobile != mobile).ToList();
                }




                var passportId = PassportManager.GetPassportId();
                if (!string.IsNullOrEmpty(passportId))
                {
                    var friends = FriendManager.GetFriends();
                    if (friends != null)
                    {
                        items = items.Where(o => !friends.Any(f => f.FriendId == o.PassportId)).ToList();
                    }
                }
                if (items.Count > 0)//set unread records to be the first
                {
                    // Each unread item is inserted at index 0 in turn, so unread items reverse
                    // order: [A, x, B, C] with A, B and C unread becomes [C, B, A, x].
                    var unreadItems = items.Where(o => o.IsNew == true).ToList();
                    if (unreadItems.Count > 0)
                    {
                        foreach (var item in unreadItems)
                        {
                            items.Remove(item);
                            items.Insert(0, item);
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// True when a registered contact has exactly this mobile string; the argument is not
        /// passed through ProcessMobile, so it must already be in stored form.
        /// </summary>
        public static bool IsRegisteredContact(string mobile)
        {
            var dataManager = ContactManager.Locator.Get<IDataManager>();
            var registeredContact = dataManager.GetRegisterdContactByMobile(mobile);
            return (registeredContact != null);
        }

        /// <summary>
        /// Clears IsNew on each given item, saves them and raises OnSynced with a count of 0; null
        /// or empty input does nothing.
        /// </summary>
        public static void FlagRegisterContactsRead(IList<RegisteredContact> items)
        {
            if (items != null && items.Count > 0)
            {
                foreach (var item in items)
                {
                    item.IsNew = false;
                }

                var dataManager = ContactManager.Locator.Get<IDataManager>();
                dataManager.SaveRegisteredContacts(items);

                try
                {
                    if (ContactManager.OnSynced != null)
                    {
                        ContactManager.OnSynced(new object(), new ContactSyncEventArgs(0));
                    }
                }
                catch (Exception)
                {                    
                }
            }
        }    

        /// <summary>
        /// Requests a download link and SMS text for the given name and mobile. Returns null when
        /// there is no passport id or the reply is not a 200 with message "success". The client is
        /// resolved before the passport check, even when no request follows.
        /// </summary>
        public static async Task<DownloadAppInfo> GetAppUrl(string name, string mobile)
        {
            var api = await ContactManager.Locator.GetClient<IContactClient>(true);
            var passportId = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportId))
            {
                var result = await api.GetAppUrl(passportId, name, mobile);
                if (result != null && result.Status == (int)HttpStatusCode.OK && result.Data != null && result.Data.message == "success")
                {
                    var item = new DownloadAppInfo();
                    item.Url = result.Data.url;
                    item.SmsContent = result.Data.sms_content;
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Buckets named contacts by FriendManager.GetIndex of the first character of the trimmed,
        /// lowercased name and sorts the groups by title. A whitespace-only name goes under "*".
        /// Contacts with null or empty names are left out, and no contacts gives an empty list.
        /// </summary>
        public static IList<ContactGroup> GetContactGroups()
        {
            var groups = new List<ContactGroup>();

            var contacts = ContactManager.GetContacts();
            if (contacts != null && contacts.Count > 0)
            {
                foreach (var contact in contacts)
                {
                    if (!string.IsNullOrEmpty(contact.Name))
                    {
                        var name = contact.Name.Trim().ToLower();
                        // Substring(0, 1) is reached only when the trimmed name is non-empty.
                        var index = string.IsNullOrEmpty(name) ? "*" : FriendManager.GetIndex(name.Substring(0, 1));
                        var group = groups.Where(o => o.Title == index).FirstOrDefault();
                        if (group == null)
                        {
                            group = new ContactGroup()
                            {
                                Title = index,
                                Contacts = new List<Contact>()
                            };
                            groups.Add(group);
                        }

                        group.Contacts.Add(contact);
                    }
                }

                groups = groups.OrderBy(o => o.Title).ToList();
            }

            return groups;
        }

        /// <summary>
        /// Ids of zero or below return null without a storage lookup.
        /// </summary>
        public static Contact GetContactByID(int id)
        {
            if (id > 0)
            {
                var dataManager = ContactManager.Locator.Get<IDataManager>();
                return dataManager.GetContactByID(id);
            }

            return null;
        }
    }
}
