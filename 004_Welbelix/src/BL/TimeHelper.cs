/*
 * Treats a DateTime's clock fields as UTC by formatting them to text and parsing the text back
 * with AssumeUniversal.
 */
using System;

namespace Welbelix.BL
{
    /// <summary>
    /// 时间转换
    /// </summary>
    public static class TimeHelper
    {
        /// <summary>
        /// 将服务器收到的时间转换为中国时间
        /// </summary>
        public static DateTime ToChinaTime(this DateTime time)
        {
            // Milliseconds are dropped here.
            string str = time.ToString("MMddyyyyHHmmss");
            // Without AdjustToUniversal, ParseExact returns the UTC instant converted to device
            // local time; 12:00 on a UTC+8 device comes back as 20:00 Local.
            DateTime ctime = DateTime.ParseExact(str, "MMddyyyyHHmmss", new System.Globalization.CultureInfo("zh-CN"),
                System.Globalization.DateTimeStyles.AssumeUniversal);
            return ctime;
        }
    }
}
