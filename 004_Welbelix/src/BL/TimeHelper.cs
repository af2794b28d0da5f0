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
            // Milliseconds are dropped here, and the year passes through two digits.
            string str = time.ToString("MMddyyHHmmss");
            // AssumeUniversal treats the text as UTC, and ParseExact then returns it as local
            // time. For example, 08:00 UTC on a UTC+8 device comes back as 16:00.
            DateTime ctime = DateTime.ParseExact(str, "MMddyyHHmmss", new System.Globalization.CultureInfo("zh-CN"),
                System.Globalization.DateTimeStyles.AssumeUniversal);
            return ctime;
        }
    }
}
