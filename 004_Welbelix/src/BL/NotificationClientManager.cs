/*
 * Registers and unregisters this device for push notifications through an INotificationClient
 * obtained from a shared static repository locator. There are two pairs of calls: one keyed by the
 * stored "device_id" setting, the other by the stored "droid_push_client_id" setting. The getui
 * registration also requires a logged-in passport. Each call reads its key from SettingManager and
 * skips the network when the key is empty. It reports success only on an HTTP 200 status with a
 * non-null Data payload. Assigning Locator also pushes it to SettingManager, PassportManager and
 * ProfileManager so they resolve clients from the same place.
 */
using System;
using System.Net;
using Welbelix.SAL;
using System.Threading.Tasks;

namespace Welbelix.BL
{
    public class NotificationClientManager
    {
        #region Field
        /// <summary>
        /// Backing field for Locator; assign through the property so the other managers are kept in
        /// step with it.
        /// </summary>
        private static IRepositoryLocator _locator;
        private static object syncfriend_locker;
        private static object syncfriendrequest_locker;
        public static IRepositoryLocator Locator
        {
            get
            {
                return _locator;
            }
            set
            {
                _locator = value;
                SettingManager.Locator = _locator;
                PassportManager.Locator = _locator;
                ProfileManager.Locator = _locator;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Runs once before first use and installs a RuntimeRepositoryLocator when no locator has
        /// been assigned, which through the setter also configures the other managers.
        /// </summary>
        static NotificationClientManager()
        {
            syncfriend_locker = new object();
            syncfriendrequest_locker = new object();
            if (Locator == null)
            {
                Locator = new RuntimeRepositoryLocator();
            }
        }
        #endregion
        #region Method
        /// <summary>
        /// Returns the server's registration_id, or null when platform or the stored device_id is
        /// empty, when the status is not 200, or when Data is null; deviceToken and
        /// gcmRegistrationId are sent as given and may be null.
        /// </summary>
        public static async Task<string> RegisterCall(string platform,
            string deviceToken, string gcmRegistrationId)
        {
            string instId = SettingManager.GetSettingValue("device_id");

            if (!string.IsNullOrEmpty(platform)
                && !string.IsNullOrEmpty(instId)
                )
            {
                // Register Call
                INotificationClient client = await Locator.GetClient<INotificationClient>(true);
                var request = new RegisterCallRequest()
                {
                    platform = platform,
                    device_token = deviceToken,
                    inst_id = instId,
                    gcm_registration_id = gcmRegistrationId
                };

                var response = await client.RegisterCallAsync(request);

                if (response.Status == (int)HttpStatusCode.OK && response.Data != null)
                {
                    return response.Data.registration_id;
                }
            }

            return null;
        }


        /// <summary>
        /// True only for a logged-in user with a stored droid_push_client_id whose call returns 200
        /// with a message exactly equal to "success", compared case-sensitively.
        /// </summary>
        public static async Task<bool> RegisterGetuiCall()
        {
            if (PassportManager.IsLogin())
            {
                string clientId = SettingManager.GetSettingValue("droid_push_client_id");

                if (!string.IsNullOrEmpty(clientId))
                {
                    // Register Call
                    RegisterCallRequest request = new RegisterCallRequest()
                    {
                        getui_client_id = clientId
                    };

                    INotificationClient client = await Locator.GetClient<INotificationClient>(true);

                    var response = await client.RegisterGetuiCallAsync(request);

                    if (response.Status == (int)HttpStatusCode.OK && response.Data != null && response.Data.message == "success")
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        public static async Task<bool> UnregisterCall()
        {
            string instId = SettingManager.GetSettingValue("device_id");

            if (!string.IsNullOrEmpty(instId))
            {
                INotificationClient client = await Locator.GetClient<INotificationClient>(true);
                var response = await client.UnregisterCallAsync(instId);

                if (response.Status == (int)HttpStatusCode.OK && response.Data != null && response.Data.message == "success")
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Sends the same request shape as RegisterGetuiCall but without its login check, so it
        /// runs whenever the client id setting is non-empty.
        /// </summary>
        public static async Task<bool> UnregisterGetuiCall()
        {
            string clientId = SettingManager.GetSettingValue("droid_push_client_id");

            if (!string.IsNullOrEmpty(clientId))
            {
                RegisterCallRequest request = new RegisterCallRequest()
                {
                    getui_client_id = clientId
                };
                INotificationClient client = await Locator.GetClient<INotificationClient>(true);
                var response = await client.UnregisterGetuiCallAsync(request);

                if (response.Status == (int)HttpStatusCode.OK && response.Data != null && response.Data.message == "success")
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
