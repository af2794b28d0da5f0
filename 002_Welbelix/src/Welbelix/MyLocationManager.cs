using System;
using System.Threading.Tasks;

using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;

using Com.Amap.Api.Location;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Geocoder;

using Welbelix.BL;

namespace Welbelix
{
	/// <summary>
	/// The phone's own position from AMap's network location. One instance serves the whole app; it is
	/// also the map's location source, so a fix moves the map's "my location" dot as well.
	/// </summary>
	public class MyLocationManager : Java.Lang.Object, ILocationSource, IAMapLocationListener
	{
		static MyLocationManager instance;
		static readonly object locker = new object ();

		Context context;
		LocationManagerProxy proxy;
		ILocationSourceOnLocationChangedListener mapListener;

		public event EventHandler<string> OnError;

		/// <summary>
		/// The last fix, or null while none has arrived.
		/// </summary>
		public AMapLocation Location { get; private set; }

		MyLocationManager (Context context)
		{
			this.context = context;
		}

		/// <summary>
		/// The first caller's context is kept (as its application context); a null context falls back to
		/// the application.
		/// </summary>
		public static MyLocationManager Instance (Context c = null)
		{
			lock (locker) {
				if (instance == null) {
					Context ctx = c ?? com.welbelix.app.WelbelixApp.Current;
					instance = new MyLocationManager (ctx != null ? ctx.ApplicationContext : null);
				}
				return instance;
			}
		}

		/// <summary>
		/// Asks AMap for one network fix; it arrives in OnLocationChanged. A failure to ask is reported
		/// through OnError.
		/// </summary>
		public void RequestLocation ()
		{
			try {
				if (proxy == null) {
					proxy = LocationManagerProxy.GetInstance (context);
				}
				proxy.RequestLocationUpdates (LocationManagerProxy.NetworkProvider, 5000, 10, this);
			} catch (Exception ex) {
				RaiseError ("定位失败：" + ex.Message);
			}
		}

		public void OnLocationChanged (AMapLocation location)
		{
			if (location == null) {
				RaiseError ("无法获取您当前的位置，请稍后再试");
				return;
			}
			Location = location;
			// One fix per request saves the battery; the next RequestLocation asks again.
			proxy.RemoveUpdates (this);
			DeviceManager.SaveLocation (location.Latitude, location.Longitude);
			if (mapListener != null) {
				mapListener.OnLocationChanged (location);
			}
		}

		/// <summary>
		/// Reverse geocoding of a point; an empty string when the SDK gives no address.
		/// </summary>
		public Task<string> GetLocationInfo (LatLonPoint point)
		{
			return Task.Run (() => {
				try {
					var search = new GeocodeSearch (context);
					var address = search.GetFromLocation (new RegeocodeQuery (point, 200f, GeocodeSearch.Amap));
					if (address != null && !string.IsNullOrEmpty (address.FormatAddress)) {
						return address.FormatAddress;
					}
				} catch (Exception ex) {
					System.Diagnostics.Debug.WriteLine (ex.Message);
				}
				return string.Empty;
			});
		}

		void RaiseError (string message)
		{
			var handler = OnError;
			if (handler != null) {
				handler (this, message);
			}
		}

		#region ILocationSource: the map shows the fix as "my location"
		public void Activate (ILocationSourceOnLocationChangedListener listener)
		{
			mapListener = listener;
			if (Location != null) {
				listener.OnLocationChanged (Location);
			}
			RequestLocation ();
		}

		public void Deactivate ()
		{
			mapListener = null;
			if (proxy != null) {
				proxy.RemoveUpdates (this);
			}
		}
		#endregion

		#region Android.Locations.ILocationListener (AMap calls the AMapLocation overload)
		public void OnLocationChanged (Android.Locations.Location location)
		{
		}

		public void OnProviderDisabled (string provider)
		{
			RaiseError ("定位服务已关闭，请在设置中打开");
		}

		public void OnProviderEnabled (string provider)
		{
		}

		public void OnStatusChanged (string provider, [GeneratedEnum] Availability status, Bundle extras)
		{
		}
		#endregion
	}
}
