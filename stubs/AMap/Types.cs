// Stand-in for the AMap (Gaode) SDK classes that the 003 binding names and does not bind: Java peers with a peer constructor;
// the few the app builds itself (LatLonPoint, LatLng, AMapLocation, RegeocodeAddress) also hold their values in C#.
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Core
{
	[Register ("com/amap/api/services/core/LatLonPoint", DoNotGenerateAcw = true)]
	public class LatLonPoint : Java.Lang.Object
	{
		protected LatLonPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Stores the coordinates in C# properties only and creates no Java object. The binding's
		/// constructor creates a Java LatLonPoint through JNI, and its Latitude and Longitude call
		/// that object's getters and setters.
		/// </summary>
		public LatLonPoint (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	[Register ("com/amap/api/services/core/SuggestionCity", DoNotGenerateAcw = true)]
	public class SuggestionCity : Java.Lang.Object { protected SuggestionCity (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
}

namespace Com.Amap.Api.Services.Geocoder
{
	[Register ("com/amap/api/services/geocoder/GeocodeQuery", DoNotGenerateAcw = true)]
	public class GeocodeQuery : Java.Lang.Object { protected GeocodeQuery (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/services/geocoder/GeocodeAddress", DoNotGenerateAcw = true)]
	public class GeocodeAddress : Java.Lang.Object { protected GeocodeAddress (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/services/geocoder/RegeocodeAddress", DoNotGenerateAcw = true)]
	public class RegeocodeAddress : Java.Lang.Object
	{
		protected RegeocodeAddress (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public string FormatAddress { get; set; }
	}
}

namespace Com.Amap.Api.Services.Poisearch
{
	[Register ("com/amap/api/services/poisearch/Photo", DoNotGenerateAcw = true)]
	public class Photo : Java.Lang.Object { protected Photo (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/services/poisearch/Discount", DoNotGenerateAcw = true)]
	public class Discount : Java.Lang.Object { protected Discount (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/services/poisearch/Groupbuy", DoNotGenerateAcw = true)]
	public class Groupbuy : Java.Lang.Object { protected Groupbuy (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/services/poisearch/Hotel", DoNotGenerateAcw = true)]
	public class Hotel : Java.Lang.Object { protected Hotel (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
}

namespace Com.Amap.Api.Services.Busline
{
	[Register ("com/amap/api/services/busline/BusLineItem", DoNotGenerateAcw = true)]
	public class BusLineItem : Java.Lang.Object, Android.OS.IParcelable
	{
		protected BusLineItem (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public virtual int DescribeContents () => 0;
		/// <summary>
		/// In this stub nothing is written into the parcel. The SDK's BusLineItem writes its fields
		/// into the parcel, so a copy read back from the parcel would lose them here.
		/// </summary>
		public virtual void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
	}
}

namespace Com.Amap.Api.Services.Route
{
	[Register ("com/amap/api/services/route/Path", DoNotGenerateAcw = true)]
	public class Path : Java.Lang.Object, Android.OS.IParcelable
	{
		protected Path (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public virtual int DescribeContents () => 0;
		/// <summary>
		/// In this stub nothing is written into the parcel. The SDK's Path writes its fields there,
		/// and WalkPath and DrivePath inherit this empty version.
		/// </summary>
		public virtual void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
	}

	[Register ("com/amap/api/services/route/WalkPath", DoNotGenerateAcw = true)]
	public class WalkPath : Path { protected WalkPath (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/services/route/DrivePath", DoNotGenerateAcw = true)]
	public class DrivePath : Path { protected DrivePath (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/services/route/Doorway", DoNotGenerateAcw = true)]
	public class Doorway : Java.Lang.Object { protected Doorway (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/services/route/WalkRouteResult", DoNotGenerateAcw = true)]
	public class WalkRouteResult : RouteResult
	{
		protected WalkRouteResult (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		/// No road data is here, so a walk search finds no path.
		public virtual System.Collections.Generic.IList<WalkPath> Paths => new WalkPath [0];
	}
}

namespace Com.Amap.Api.Maps.Model
{
	[Register ("com/amap/api/maps/model/LatLng", DoNotGenerateAcw = true)]
	public sealed class LatLng : Java.Lang.Object
	{
		LatLng (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public LatLng (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; }
		public double Longitude { get; }
		public override string ToString () => "lat/lng: (" + Latitude + "," + Longitude + ")";
	}

	[Register ("com/amap/api/maps/model/LatLngBounds", DoNotGenerateAcw = true)]
	public sealed class LatLngBounds : Java.Lang.Object { LatLngBounds (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/maps/model/BitmapDescriptor", DoNotGenerateAcw = true)]
	public sealed class BitmapDescriptor : Java.Lang.Object
	{
		BitmapDescriptor (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		internal BitmapDescriptor () { }
	}
}

namespace Com.Amap.Api.Maps.Offlinemap
{
	[Register ("com/amap/api/maps/offlinemap/City", DoNotGenerateAcw = true)]
	public class City : Java.Lang.Object { protected City (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/maps/offlinemap/OfflineMapCity", DoNotGenerateAcw = true)]
	public class OfflineMapCity : City { protected OfflineMapCity (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/amap/api/maps/offlinemap/ProtocalHandler", DoNotGenerateAcw = true)]
	public abstract class ProtocalHandler : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/amap/api/maps/offlinemap/ProtocalHandler", ref java_class_handle);
		protected ProtocalHandler (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		protected abstract string RequestString { get; }
		protected abstract string Url { get; }
		protected abstract byte [] GetProtoBufferRequest ();
		protected abstract Java.Lang.Object LoadData (System.IO.Stream p0);
	}
}

namespace Com.Amap.Api.Location
{
	/// An AMap fix; the location stand-in makes one only from the phone's position (Services.cs).
	[Register ("com/amap/api/location/AMapLocation", DoNotGenerateAcw = true)]
	public class AMapLocation : Android.Locations.Location
	{
		protected AMapLocation (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public AMapLocation (string provider) : base (provider) { }
		public string City { get; set; }
	}

	[Register ("com/amap/api/location/LocationProviderProxy", DoNotGenerateAcw = true)]
	public class LocationProviderProxy : Java.Lang.Object { protected LocationProviderProxy (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
}

namespace Com.Amap.Api.Location.Core
{
	[Register ("com/amap/api/location/core/GeoPoint", DoNotGenerateAcw = true)]
	public class GeoPoint : Java.Lang.Object { protected GeoPoint (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
}

namespace Com.Autonavi.Amap.Mapcore
{
	[Register ("com/autonavi/amap/mapcore/IPoint", DoNotGenerateAcw = true)]
	public class IPoint : Java.Lang.Object { protected IPoint (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/autonavi/amap/mapcore/FPoint", DoNotGenerateAcw = true)]
	public class FPoint : Java.Lang.Object { protected FPoint (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/autonavi/amap/mapcore/DPoint", DoNotGenerateAcw = true)]
	public class DPoint : Java.Lang.Object { protected DPoint (IntPtr h, JniHandleOwnership t) : base (h, t) { } }

	[Register ("com/autonavi/amap/mapcore/BaseMapCallImplement", DoNotGenerateAcw = true)]
	public abstract class BaseMapCallImplement : Java.Lang.Object { protected BaseMapCallImplement (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
}

namespace GaodeBinding.Droid
{
	/// Stands in for the binding project's generated resource class, whose namespace the app imports.
	public partial class Resource { }
}
