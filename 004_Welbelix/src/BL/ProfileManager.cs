/*
 * Keeps user profiles in a local store and syncs them with a remote passport service. Local reads
 * and writes go through an IDataManager taken from the shared Locator, and network calls use
 * clients from the same locator. Any profile that is fetched, found by search or given a new photo
 * is saved locally through SaveProfile. SaveProfile updates the stored profile with the same
 * passport id, or adds a new one if there is none. The current user's profile is the one matching
 * the passport id PassportManager returns, and a successful profile upload raises ProfileUploaded.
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
    /// <summary>
    /// Manage local device and network for profile, include login, search
    /// </summary>
    public class ProfileManager
    {
        /// <summary>
        /// Raised with a null sender and null arguments only after UploadMyProfile gets a "success"
        /// reply, and never on failure.
        /// </summary>
        public static EventHandler ProfileUploaded;

        private static IRepositoryLocator _locator;
        /// <summary>
        /// Setting this also pushes the same locator into SettingManager and PassportManager, so
        /// all three resolve their stores and clients from one source; assign it before use to
        /// replace the default.
        /// </summary>
        public static IRepositoryLocator Locator
        {
            get { return _locator; }
            set
            {
                _locator = value;
                SettingManager.Locator = _locator;
                PassportManager.Locator = _locator;
            }
        }

        /// <summary>
        /// Installs a RuntimeRepositoryLocator through the setter, so the other two managers
        /// receive it too; a locator a caller assigns later replaces it in all three.
        /// </summary>
        static ProfileManager()
        {
            if (Locator == null)
                Locator = new RuntimeRepositoryLocator();
        }

        #region find profiles

        /// <summary>
        /// find profile from device
        /// </summary>
        /// <param name="passportid"></param>
        /// <returns></returns>
        public static Profile GetProfile(string passportid)
        {
            var dm = Locator.Get<IDataManager>();
            return dm.GetProfileByPassport(passportid);
        }

        /// <summary>
        /// Looks up by the local store's key rather than by passport id.
        /// </summary>
        public static Profile GetProfile(int key)
        {
            var dm = Locator.Get<IDataManager>();
            return dm.GetProfile(key);
        }

        /// <summary>
        /// find profile from network
        /// </summary>
        /// <param name="passportid"></param>
        /// <returns></returns>
        public async static Task<Profile> LoadProfile(string passportid)
        {
            IPassportClient client = await Locator.GetClient<IPassportClient>(true);
            var response = await client.GetProfileAsync(passportid);

            // The profile is accepted only when the reply and its data exist and the message
            // equals "success"; anything else yields null and leaves the local store untouched.
            if (response != null && response.Data != null && response.Data.message == "success")
            {
                var profile = Profile.GetProfile(response.Data.profile);
                if (profile != null)
                {
                    // Saving before returning keeps a local copy of the fetched profile as well.
                    SaveProfile(profile);
                    return profile;
                }
            }
            return null;
        }

        public static void SaveProfile(Profile profile)
        {
            // Profiles that are null or lack a passport id are skipped without error, because the
            // passport id is what matches a profile to its stored copy.
            if (profile != null && !string.IsNullOrEmpty(profile.PassportId))
            {
                var loadProfile = GetProfile(profile.PassportId);

                var dm = Locator.Get<IDataManager>();
                if (loadProfile == null)
                {
                    dm.SaveProfile(profile);
                }
                else
                {
                    // Copying the stored ID onto the incoming profile carries the existing local
                    // key into the save; for example, a server profile for a passport already on
                    // the device takes that record's ID instead of arriving without one.
                    profile.ID = loadProfile.ID;
                    dm.SaveProfile(profile);
                }
            }
        }
        #endregion

        #region MyProfile handle

        public static Profile GetMyProfile()
        {
            string passportId = PassportManager.GetPassportId();
            if (!string.IsNullOrEmpty(passportId))
                return GetProfile(passportId);
            else
                return null;
        }

        /// <summary>
        /// upload the MyProfile to server
        /// </summary>
        public async static Task<bool> UploadMyProfile()
        {
            // Only the locally stored profile is sent; if there is none, no request is made and
            // the result is false.
            var myProfile = GetMyProfile();
            if (myProfile != null)
            {
                SetProfileRequest request = new SetProfileRequest();
                request.profile = ProfileManager.GetProfileResult(myProfile);
                request.device_id = PassportManager.GetDeviceId();


                var client = await Locator.GetClient<IPassportClient>(true);
                var response = await client.SetProfileAsync(request);

                var data = response.GetData();
                if (data != null && data.message == "success")
                {
                    if (ProfileUploaded != null)
                        ProfileUploaded(null, null);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the six fields the server request carries; a null profile gives a null result.
        /// </summary>
        public static ProfileResult GetProfileResult(Profile profile)
        {
            if (profile != null)
            {
                ProfileResult result = new ProfileResult();
                result.city_id = profile.CityId;
                result.nickname = profile.Nickname;
                result.passport_id = profile.PassportId;
                result.photo_url = profile.PhotoUrl;
                result.sex = profile.Sex;
                result.birthday = profile.Birthday;
                return result;
            }
            return null;
        }
        #endregion

        #region photo

        public async static Task<string> UploadPhoto(byte[] buffer, string description = null)
        {
            string passportId = PassportManager.GetPassportId();
            if (false == string.IsNullOrEmpty(passportId))
            {
                var client = await ProfileManager.Locator.GetClient<IPassportClient>(true);

                // The upload file name is the passport id with a .png extension, e.g. passport
                // "abc" gives "abc.png".
                string filename = string.Format("{0}.png", passportId);

                var response = await client.UploadPhotoAsync(buffer, filename, description);

                if (response != null && response.Data != null && response.Data.message == "success")
                {
                    // The local profile changes only when the server returns a non-empty URL; if
                    // no profile is stored yet, a minimal one holding just the passport id and
                    // photo URL is created and saved.
                    if (false == string.IsNullOrEmpty(response.Data.photo_url))
                    {
                        var myprofile = ProfileManager.GetMyProfile();
                        if (myprofile == null)
                        {
                            myprofile = new Profile();
                            myprofile.PassportId = passportId;
                        }
                        myprofile.PhotoUrl = response.Data.photo_url;
                        ProfileManager.SaveProfile(myprofile);
                    }
                    // On success the URL is returned even when it is empty; null means there was
                    // no passport id or the upload did not report success.
                    return response.Data.photo_url;
                }
            }
            return null;
        }


        #endregion

        /// <summary>
        /// load passport id from web
        /// </summary>
        /// <returns></returns>
        public async static Task<string> LoadPassportId()
        {
            // Uses IProfileClient, unlike the other network calls here; returns null when the
            // reply has no passport id.
            var client = await Locator.GetClient<IProfileClient>(true);
            var response = await client.GetPassportIdAsync();

            var data = response.GetData();
            if (data != null && false == string.IsNullOrEmpty(data.passport_id))
            {
                return data.passport_id;
            }
            return null;
        }

        /// <summary>
        /// search people
        /// </summary>
        /// <returns></returns>
        public async static Task<IList<Profile>> SearchPeople(string keyword, int index = 1)
        {
            // Empty or whitespace keywords return an empty list without any network call.
            if (false == string.IsNullOrWhiteSpace(keyword))
            {
                var client = await ProfileManager.Locator.GetClient<IPassportClient>(true);
                // Requests the page given by index with a fixed page size of 20; index starts at 1
                // by default.
                var response = await client.SearchPeopleAsync(keyword, index, 20);

                // A non-OK status, missing data or a zero count all give an empty list rather than
                // null, so callers can loop over the result directly.
                if (response.Status == (int)HttpStatusCode.OK && response.Data != null && response.Data.count > 0)
                {
                    List<Profile> profiles = new List<Profile>();
                    if (response.Data.list != null)
                    {
                        foreach (var result in response.Data.list)
                        {
                            // Each result is converted and saved locally before it is added, so
                            // search hits are stored on the device as well.
                            var profile = Profile.GetProfile(result);
                            ProfileManager.SaveProfile(profile);
                            profiles.Add(profile);
                        } 
                    }
                    return profiles;
                }
            }
            return new List<Profile>();
        }

      
    }
}
