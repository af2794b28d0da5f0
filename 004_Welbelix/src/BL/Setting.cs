/*
 * Defines a name-value setting entity with the key names used for it, and a helper that reads the
 * value as an integer. The constants supply the Name strings; the locator, for example, looks up
 * the login token with SettingManager.GetSettingValue(Setting.TOKEN).
 */
using Welbelix.BL;
using Welbelix.SAL;
using Welbelix.BL.Contracts;
using Welbelix.DL.SQLite;

namespace Welbelix.BL
{
    public class Setting : BusinessEntityBase
    {
        /// <summary>
        /// Lookups match on the string value, not on the constant name, and several values differ
        /// from their names (FRIENDCARD_LASTTIME_TICKS is "friendcard_lastfollow_ticks",
        /// LAUNCHED_VERSION is "launched"). Renaming a constant is therefore harmless, but changing
        /// a string no longer finds values stored under the old one.
        /// </summary>
        public const string CITY_ID = "city_id";
        public const string CURRENT_CITY = "current_city";
        public const string CURRENT_CITY_ID = "current_city_id";
        public const string DEVEICE_ID = "device_id";
        public const string PASSPORT_ID = "passport_id";
        public const string ANONYMOUS_PASSPORT_ID = "anonymous_passport_id";
        public const string EMAIL = "email";
        public const string PASSWORD = "password";
        public const string LAST_SHOP_UPDATE_TICKS = "last_shop_update_ticks";
        public const string CURRENT_LATITUDE = "current_latitude";
        public const string CURRENT_LONGITUDE = "current_longitude";
        public const string HAS_NEW_FRIEND_CARDS = "has_new_friendcards";
        public const string FRIENDCARD_LASTTIME_TICKS = "friendcard_lastfollow_ticks";
        public const string PARTY_LASTUPDATE_TICKS = "party_lastupdate_ticks";
        public const string QUITPARTY_LASTUPDATE_TICKS = "quit_party_lastupdate_ticks";
        public const string NOTIFIED_EXPIRED_CARD = "notified_expired_card";
        public const string WAITING_OPEN_PARTY_ID = "waiting_open_party_id";
        public const string WAITING_OPEN_PROFILE_ID = "waiting_open_profile_id";
        public const string INVITATION_LAST_TICKS = "invitation_last_ticks";
        public const string MYPARTY_MEMBER_LASTUPDATE_TICKS = "myparty_member_lastupdate_ticks";
        public const string DROID_PUSH_ClIENT_ID = "droid_push_client_id";
        public const string WAITING_OPEN_MESSAGE_ID = "waiting_open_message_id";
        /// <summary>
        /// RuntimeRepositoryLocator copies the value stored under TOKEN into client Cookies while
        /// the user is logged in.
        /// </summary>
        public const string TOKEN = "token";
        public const string TOKEN_TIMEOUT = "token_timeout";
        public const string FIRST_REGISTER = "first_register";
        public const string LAUNCHED_VERSION = "launched";
        public const string MOBILE_NUMBER = "mobile_number";
        public const string THIRD_SOURCE = "third_source";
        public const string THIRD_UID = "third_uid";
        public const string BIND_MOBILE_TIPS = "bind_mobile_tips";
        public const string FIRST_CHECK_LOCATION = "first_check_location";

        public string Name { get; set; }
        /// <summary>
        /// Every value is held as a string; ConvertToInt parses it when needed.
        /// </summary>
        public string Value { get; set; }
        public string PassportId { get; set; }

        /// <summary>
        /// Returns 0 when Value is null, empty, non-numeric, fractional or outside the int range,
        /// because TryParse fails and leaves 0. For example, "42" gives 42 and "4.5" gives 0, so a
        /// stored 0 and a failed parse look the same.
        /// </summary>
        public int ConvertToInt()
        {
            var value = 0;
            int.TryParse(this.Value, out value);
            return value;
        }
    }
}
