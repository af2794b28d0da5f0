/*
 * Keeps the device's current latitude and longitude as two text settings, which it writes and
 * reads through SettingManager. Its Locator is shared with SettingManager, so both use one
 * repository, and a runtime locator is installed by default. Saving writes the numbers as text,
 * clearing writes empty strings, and reading parses the text back into a double.
 */
using System;


using Int64 = System.Int64;

namespace Welbelix.BL{
    public class DeviceManager{
        private static IRepositoryLocator _locator;

        public static IRepositoryLocator Locator {
            get {
                return DeviceManager._locator;
            }
            set {
                DeviceManager._locator = value;
                // Hands the same locator to SettingManager, which every setting call below goes
                // through.
                SettingManager.Locator = DeviceManager._locator;
            }
        }
        
        static DeviceManager(){
            if (Locator == null) {
                Locator = new RuntimeRepositoryLocator();
            }
        }
        
        public static void ClearLocation(){
            SettingManager.SaveSetting("current_latitude", string.Empty);
            SettingManager.SaveSetting("current_longitude", string.Empty);
        }

        public static double GetCurrentLatitude(){
            double retVal = 0.0;
            string value = SettingManager.GetSettingValue("current_latitude");
            // A failed parse, for example after ClearLocation, leaves retVal at 0.0.
            Double.TryParse(value, out retVal);

            return retVal;
        }
        
        public static double GetCurrentLongitude(){
            double retVal = 0.0;
            string value = SettingManager.GetSettingValue("current_longitude");
            Double.TryParse(value, out retVal);

            return retVal;
        }
        
        public static void SaveLocation(double latitude, double longitude){
            SettingManager.SaveSetting("current_latitude", latitude.ToString());
            SettingManager.SaveSetting("current_longitude", longitude.ToString());
        }
    }
}
