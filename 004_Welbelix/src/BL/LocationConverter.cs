/*
 * Shifts latitude/longitude pairs by a fixed nonlinear offset and approximately undoes that shift.
 * gcj02Encrypt adds an offset built by transformLat and transformLon, which sum polynomial and
 * sine terms of the position relative to longitude 105 and latitude 35. It then scales that offset
 * by latitude-dependent factors built from jzA and jzEE. Points outside a rectangular bounding box
 * pass through unchanged. gcj02Decrypt calls gcj02Encrypt on its input and subtracts the resulting
 * shift, and all members are static and hold no state.
 */
using System;

namespace Welbelix.BL
{
    /// <summary>
    /// 坐标转换類
    /// </summary>
    public class LocationConverter
    {
        private const double jzA = 6378245.0;
        private const double jzEE = 0.00669342162296594323;

        public LocationConverter()
        {
           
        }

        /// <summary>
        /// Assumes the shift at the given point equals the shift at the unknown source point, so
        /// the result comes close to, but does not exactly equal, the input of an earlier
        /// gcj02Encrypt. Outside the bounding box the input comes back unchanged, because the
        /// encrypted point equals the input and both deltas are zero.
        /// </summary>
        public static LatLng gcj02Decrypt(double gjLat, double gjLon)
        {
            LatLng gPt = gcj02Encrypt(gjLat, gjLon);
            double dLon = gPt.Longitude - gjLon;
            double dLat = gPt.Latitude - gjLat;
            LatLng pt = new LatLng(0, 0);
            pt.Latitude = gjLat - dLat;
            pt.Longitude = gjLon - dLon;
            return pt;
             
        }

        public static LatLng gcj02Encrypt(double ggLat, double ggLon)
        {
            if (isLocationOutOfChina(ggLat, ggLon))
            {
                return new LatLng( ggLat, ggLon);
            }
            LatLng latLng = new LatLng(0, 0);
            // Offsets are measured from longitude 105, latitude 35. At that point x and y are 0
            // and every sine term vanishes, so transformLat gives -100 and transformLon gives 300.
            double dLat = transformLat(ggLon - 105.0, ggLat - 35.0);
            double dLon = transformLon(ggLon - 105.0, ggLat - 35.0);
            double radLat = ggLat / 180.0 * Math.PI;
            double magic = Math.Sin(radLat);
            magic = 1 - jzEE * magic * magic;
            double sqrtMagic = Math.Sqrt(magic);
            // Dividing by these latitude-dependent terms turns the raw offsets into shifts that
            // are added directly to the degree values. The extra Math.Cos(radLat) in the longitude
            // divisor makes the same raw offset move longitude further as latitude grows.
            dLat = (dLat * 180.0) / ((jzA * (1 - jzEE)) / (magic * sqrtMagic) * Math.PI);
            dLon = (dLon * 180.0) / (jzA / sqrtMagic * Math.Cos(radLat) * Math.PI);
            var mgLat = ggLat + dLat;
            var mgLon = ggLon + dLon;
            latLng.Latitude = mgLat;
            latLng.Longitude = mgLon;
            return latLng;
         }

        private static bool isLocationOutOfChina(double latitude, double longitude)
        {
            // The bounds are compared strictly, so a point exactly on an edge counts as inside and
            // is shifted.
            if (longitude < 72.004 || longitude > 137.8347 || latitude < 0.8293 || latitude > 55.8271)
                return true;
            return false;
        }
         
         
        private static  double transformLat(double x, double y)
        {
            double ret = LAT_OFFSET_0(x, y);

            ret += LAT_OFFSET_1(x);
            ret += LAT_OFFSET_2(y);
            ret += LAT_OFFSET_3(y);
            return ret;
        }

        /// <summary>
        /// Unlike transformLat, all three sine terms here take x only.
        /// </summary>
        private static double transformLon(double x, double y)
        {
            double ret = LON_OFFSET_0(x, y);

            ret += LON_OFFSET_1(x);
            ret += LON_OFFSET_2(x);
            ret += LON_OFFSET_3(x);
            return ret;
        }

        private static double LAT_OFFSET_0(double x, double y)
        {
            return -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.1 * x * y +
             0.2 * Math.Sqrt(Math.Abs(x));
        }

        private static double LON_OFFSET_0(double x, double y)
        {
            return 300.0 + 1.0 * x + 2.0 * y + 0.1 * x * x + 0.1 * x * y +
             0.1 * Math.Sqrt(Math.Abs(x));
        }

        private static double LAT_OFFSET_1(double x)
        {
            return (20.0 * Math.Sin(6.0 * x * Math.PI) + 20.0 *
             Math.Sin(2.0 * x * Math.PI)) * 2.0 / 3.0;

        }

        private static  double LAT_OFFSET_2(double y)
        {

            return (20.0 * Math.Sin(y * Math.PI) + 40.0 *
             Math.Sin(y / 3.0 * Math.PI)) * 2.0 / 3.0;
        }

        private static double LAT_OFFSET_3(double y)
        {
            return (160.0 * Math.Sin(y / 12.0 * Math.PI) + 320 *
             Math.Sin(y * Math.PI / 30.0)) * 2.0 / 3.0;
        }


        /// <summary>
        /// Uses the same expression as LAT_OFFSET_1.
        /// </summary>
        private static double LON_OFFSET_1(double x)
        {
            return (20.0 * Math.Sin(6.0 * x * Math.PI) + 20.0 *
             Math.Sin(2.0 * x * Math.PI)) * 2.0 / 3.0;
        }

        private static double LON_OFFSET_2(double x)
        {
            return (20.0 * Math.Sin(x * Math.PI) + 40.0 *
             Math.Sin(x / 3.0 * Math.PI)) * 2.0 / 3.0;
        }

        private static double LON_OFFSET_3(double x)
        {
            return (150.0 * Math.Sin(x / 12.0 * Math.PI) + 300.0 *
             Math.Sin(x / 30.0 * Math.PI)) * 2.0 / 3.0;
        }

        

        /// <summary>
        /// 坐标点
        /// </summary>
        public class LatLng
        {
            /// <summary>
            /// 纬度
            /// </summary>
            public double Latitude { get; set; }
            /// <summary>
            /// 经度
            /// </summary>
            public double Longitude { get; set; }

            public LatLng(double latitude, double longitude)
            {
                this.Latitude = latitude;
                this.Longitude = longitude;
            }
        }
    }
}
