/*
 * Extension methods render nullable or plain DateTime values as "yyyy-MM-dd HH:mm" text, giving an
 * empty string for null or default(DateTime); the nullable overload delegates to the plain one.
 */
using System;

namespace Welbelix.BL
{
    public static class PartyTimeFormatHelper
    {

        public static string ToPartyTimeFormat(this DateTime? time)
        {
            
            if (time.HasValue && time.Value != default(DateTime))
            {
                return ((DateTime)time).ToPartyTimeFormat();
            }
            else
            {
                return string.Empty;
            }
        }

        public static string ToPartyTimeFormat(this DateTime time)
        {
            if (time != default(DateTime))
            {
                // Uses a 24-hour clock with no seconds; ':' is the current culture's time
                // separator.
                return time.ToString("yyyy-MM-dd HH:mm");
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
