/*
 * Computes the great-circle distance in kilometres between two latitude/longitude points with the
 * haversine formula, and turns a distance into a short Chinese label.
 */
using System;

namespace Welbelix.BL
{
    public class LocationHelper
    {
        private const double EARTH_RADIUS = 6378.137;//地球半径

        private static double rad(double d)
        {
            return d * Math.PI / 180.0;
        }

        public static double GetDistance(double lat1, double lng1, double lat2, double lng2)
        {
            double radLat1 = rad(lat1);
            double radLat2 = rad(lat2);
            double a = radLat1 - radLat2;
            double b = rad(lng1) - rad(lng2);

            // a and b are the latitude and longitude differences in radians; this is the haversine
            // central angle, which EARTH_RADIUS then scales to kilometres.
            double result = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin(b / 2), 2)));
            result = result * EARTH_RADIUS;
            // Rounds to four decimals, which is 0.1 m; for example, 1.23456789 becomes 1.2346.
            result = Math.Round(result * 10000) / 10000;
            return result;
        }

        public static string GetDistanceDesc(double distance)
        {
            // Zero, negative or NaN distances return null, so identical points get no label.
            if (distance > 0)
            {
                if (distance < 1)
                {
                    // Truncates to whole tens of metres: 0.537 km gives (int)53.7 = 53, and 53
                    // times 10 = 530 metres.
                    return string.Format("约{0}米", (int)(distance * 100) * 10);
                }
                else
                {
                    // N1 follows the current culture, so 2.36 shows as 2.4 and 1234.5 may show as
                    // 1,234.5.
                    return string.Format("{0:N1}公里", distance);
                }
            }

            return null;
        }
    }
}
