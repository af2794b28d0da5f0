/*
 * Converts a DateTime to whole milliseconds since the Unix epoch in UTC. Local times are converted
 * to UTC first, so one second after the epoch gives 1000.
 */
using System;

        namespace Welbelix
        {
            public static class DateTimeExtensions
            {
                private static DateTime Jan1st1970 = new DateTime
                    (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                public static long currentTimeMillis (this DateTime d)
                {
                    return (long) (d.ToUniversalTime () - Jan1st1970).TotalMilliseconds;
                }
            }
        }
