/*
 * Reads device and SIM details from Android's TelephonyManager and the Build class for the given
 * context. Each getter wraps its read in a try block and returns null, or "N/A" for the carrier
 * name, when the read throws. That happens, for example, when the constructor could not get the
 * telephony service or the app lacks permission to read phone state. getProvidersName maps the
 * start of the subscriber id to a carrier name, and getPhoneInfo builds a multi-line text dump of
 * many telephony fields.
 */
using System;
using System.Linq;
using System.Text;
using Android.Telephony;
using Android.Content;
using Android.OS;

namespace Welbelix
{
    public class PhoneInfo
    {
        /// <summary>
        /// Stays null if the service lookup in the constructor throws; later getters then fall into
        /// their catch blocks.
        /// </summary>
        TelephonyManager telephonyManager;
        string IMSI;
        Context cxt = null;

        public PhoneInfo(Context context)
        {
            try
            {
                cxt = context;
                telephonyManager = (TelephonyManager)context.GetSystemService(Context.TelephonyService);
            }
            catch
            {
            }
        }


        public string getNativePhoneNumber()
        {
            try
            {
                // The platform value can also be null or empty when the SIM does not store the
                // number, and it is passed through unchanged.
                return telephonyManager.Line1Number;
            }
            catch
            {
            }
            return null;
        }


        public string getDeviceId()
        {
            string deviceId = null;
            try
            {
                deviceId = telephonyManager.DeviceId;
            }
            catch
            {
            }
            return deviceId;
        }

        public string GetModel()
        {
            try
            {
                return Build.Model;
            }
            catch
            {
            }
            return null;
        }

        public string GetSoftVersion()
        {
            try
            {
                return Build.VERSION.Release;
            }
            catch
            {
            }
            return null;
        }

        public string getProvidersName()
        {
            // Returned unchanged when the subscriber id is null, reading it throws, or it matches
            // none of the prefixes below.
            string ProvidersName = "N/A";
            try
            {
                IMSI = telephonyManager.SubscriberId;
                Android.Util.Log.Debug("welbelix", IMSI);
                // Prefixes are tested in order and the first match wins, with "46000" and "46002"
                // sharing one name; for example, an id starting with "46001" gets the second name.
                if (IMSI.StartsWith("46000") || IMSI.StartsWith("46002")) { ProvidersName = "中国移动"; }
                else if (IMSI.StartsWith("46001")) { ProvidersName = "中国联通"; }
                else if (IMSI.StartsWith("46003")) { ProvidersName = "中国电信"; }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Debug("welbelix", ex.Message);
            }

            return ProvidersName;
        }

        public string getPhoneInfo()
        {
            try
            {
                // Fetches its own TelephonyManager from cxt instead of using the cached field; a
                // throw while reading any field discards the whole dump and returns null.
                Android.Telephony.TelephonyManager tm = (Android.Telephony.TelephonyManager)cxt.GetSystemService(Context.TelephonyService);
                StringBuilder sb = new StringBuilder();
                // Each entry starts with a newline, so the result begins with an empty line.
                sb.Append("\nDeviceId(IMEI) = " + tm.DeviceId);
                sb.Append("\nDeviceSoftwareVersion = " + tm.DeviceSoftwareVersion);
                sb.Append("\nLine1Number = " + tm.Line1Number);
                sb.Append("\nNetworkCountryIso = " + tm.NetworkCountryIso);
                sb.Append("\nNetworkOperator = " + tm.NetworkOperator);
                sb.Append("\nNetworkOperatorName = " + tm.NetworkOperatorName);
                sb.Append("\nNetworkType = " + tm.NetworkType);
                sb.Append("\nPhoneType = " + tm.PhoneType);
                sb.Append("\nSimCountryIso = " + tm.SimCountryIso);
                sb.Append("\nSimOperator = " + tm.SimOperator);
                sb.Append("\nSimOperatorName = " + tm.SimOperatorName);
                sb.Append("\nSimSerialNumber = " + tm.SimSerialNumber);
                sb.Append("\nSimState = " + tm.SimState);
                sb.Append("\nSubscriberId(IMSI) = " + tm.SubscriberId);
                sb.Append("\nVoiceMailNumber = " + tm.VoiceMailNumber);

                return sb.ToString();
            }
            catch
            {
            }
            return null;
        }
    }
}
