/*
 * Stores named settings in the local data store, each identified by a name together with an
 * optional passport id; overloads that omit the passport id pass null. Saving first looks up an
 * existing setting by that pair. If one is found, only its value is changed; otherwise the given
 * setting is stored as new. The Locator defaults to a RuntimeRepositoryLocator and is replaced
 * whenever ProfileManager.Locator is set.
 */
using Welbelix.DAL;

namespace Welbelix.BL
{
    /// <summary>
    /// general setting management
    /// </summary>
    public class SettingManager
    {
        /// <summary>
        /// Also assigned by ProfileManager's Locator setter, which keeps it in step with that
        /// class.
        /// </summary>
        public static IRepositoryLocator Locator { get; set; }
        static SettingManager()
        {
            if (Locator == null)
                Locator = new RuntimeRepositoryLocator();
        }
      
        /// <summary>
        /// save setting
        /// </summary>
        /// <param name="setting"></param>
        public static void SaveSetting(Setting setting)
        {
            // A null setting throws here when setting.Name is read. The lookup uses both name and
            // passport id, so the same name under a different passport id, or under null, is
            // looked up separately.
            var loadSetting = GetSetting(setting.Name, setting.PassportId);

            var dm = Locator.Get<IDataManager>();
            if (loadSetting != null)
            {
                // Only Value is copied onto the stored setting, so no other field of the passed
                // setting is written for an existing entry.
                loadSetting.Value = setting.Value;
                dm.SaveSetting(loadSetting);
            }
            else
            {
                dm.SaveSetting(setting);
            }
        }

        public static void SaveSetting(string name, string value, string passportId)
        {
            Setting setting = new Setting();
            setting.Name = name;
            setting.Value = value;
            setting.PassportId = passportId;
            SaveSetting(setting);
        }

        public static void SaveSetting(string name, string value)
        {
            SaveSetting(name, value, null);
        }

        /// <summary>
        /// get setting
        /// </summary>
        /// <param name="name"></param>
        /// <param name="passportId"></param>
        /// <returns></returns>
        public static Setting GetSetting(string name, string passportId)
        {
            var dm = Locator.Get<IDataManager>();
            return dm.GetSetting(name, passportId);
        }

        public static Setting GetSetting(string name)
        {
            var dm = Locator.Get<IDataManager>();
            return dm.GetSetting(name, null);
        }

        /// <summary>
        /// Get device setting value
        /// </summary>
        /// <param name="name"></param>
        /// <param name="passportId"></param>
        /// <returns></returns>
        public static string GetSettingValue(string name,string passportId)
        {
            var dm = Locator.Get<IDataManager>();
            var setting = dm.GetSetting(name, passportId);
            // Returns null both when no setting exists and when the stored value is null, and
            // callers cannot tell the two apart.
            if (setting != null)
                return setting.Value;
            else
                return null;
        }

        public static string GetSettingValue(string name)
        {
            return GetSettingValue(name, null);
        }
    }
}
