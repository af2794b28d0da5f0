/*
 * Obtains one location fix and reports it through LocationChanged. RequestLocation clears the
 * fresh fixes and calls Init. Init subscribes this listener to network updates, and to GPS updates
 * when that provider is enabled, and records each provider's last known location. A background
 * task polls the fields that OnLocationChanged fills. When a fix arrives or the timeout passes,
 * the task unsubscribes, picks a result and raises the event from that thread, possibly with null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Util;
using Java.Lang;

namespace Welbelix.AL
{	
	public class LocationHelper : Java.Lang.Object, ILocationListener
	{				
		public EventHandler<Location> LocationChanged;
		/// <summary>
		/// Fresh fixes are written by OnLocationChanged and polled by the RequestLocation task;
		/// each request resets them to null.
		/// </summary>
		public Location network_location;
		/// <summary>
		/// Last known fixes captured by Init, consulted only when no fresh fix arrives in time.
		/// </summary>
		public Location cached_gps_location;
		public Location gps_location;
		public Location cached_network_location;
		public const int default_timeout = 2000;
		LocationManager _locationManager;

		public LocationHelper (Activity context)
		{
			try {
				_locationManager = (LocationManager)context.GetSystemService (Android.Content.Context.LocationService);
			} catch(System.Exception e) {
				Log.Debug ("welbelix", e.Message);
			}
		}

		public LocationHelper (LocationManager locationManger)
		{
			_locationManager = locationManger;
		}

		private void Init ()
		{
			try {
				if (_locationManager != null) {
					if (_locationManager.IsProviderEnabled (LocationManager.GpsProvider)) {
						cached_gps_location = _locationManager.GetLastKnownLocation (LocationManager.GpsProvider);
						// Both subscriptions use a 1000 ms interval and a 0 m minimum distance.
						_locationManager.RequestLocationUpdates (LocationManager.GpsProvider, 1000, 0, this);
					}
					_locationManager.RequestLocationUpdates (LocationManager.NetworkProvider, 1000, 0, this);
					cached_network_location = _locationManager.GetLastKnownLocation (LocationManager.NetworkProvider);
				}
			} catch (System.Exception e) {
				Log.Debug ("welbelix", e.Message);
			}
		}

		public void RequestLocation (int timeout = 0)
		{
			gps_location = null;
			network_location = null;
			Init ();

			// Zero means 2000 ms, which the loop covers in 40 sleeps of 50 ms.
			if (timeout == 0)
				timeout = default_timeout;

			Task.Run (() => {
				Location location = null;
				try {
					var sleep_time = 0;
					while (true) {						
						if (gps_location != null || network_location != null)
							break;

						if (sleep_time >= timeout)
							break;

						sleep_time += 50;
						System.Threading.Thread.Sleep (50);
					}

					// With a null manager this call throws; the catch logs it and the finally
					// still raises the event with null.
					_locationManager.RemoveUpdates (this);

					if (gps_location != null) {
						LogDebug (gps_location);
						location = gps_location;
					} else if (network_location != null) {
						LogDebug (network_location);
						location = network_location;
					} else {
						// A missing cached fix counts as time 0, so the newer one wins; a tie
						// picks the network fix.
						var cached_gps_time = cached_gps_location == null ? 0 : cached_gps_location.Time;
						var cached_network_time = cached_network_location == null ? 0 : cached_network_location.Time;
						if (cached_gps_time > cached_network_time)
							location = cached_gps_location;
						else
							location = cached_network_location;
						LogDebug (location, true);
					}

				} catch(System.Exception e) {
					Log.Debug ("welbelix", e.Message);
				} finally {					
					if(LocationChanged != null)
						LocationChanged (this, location);
				}
			});
		}

		void LogDebug (Location location, bool cached = false)
		{
			try {
				if (location != null) {
					var stateMessage = string.Format ("{0} Location: {1},{2}", location.Provider, location.Latitude, location.Longitude);
					if (cached)
						stateMessage = "Cached " + stateMessage;
					Log.Debug ("welbelix", stateMessage);
				}
			} catch(System.Exception e) {
				Log.Debug ("welbelix", e.Message);
			}
		}

		public void OnLocationChanged (Location location)
		{
			try {
				if (location != null) {
					Log.Debug ("welbelix", "location changed : {0}.{1}", location.Latitude, location.Longitude);
					// Any provider other than GPS is stored as the network fix.
					if (location.Provider == LocationManager.GpsProvider)
						gps_location = location;
					else
						network_location = location;
				}
			} catch(System.Exception e) {
				Log.Debug ("welbelix", e.Message);
			}
		}

		public void OnProviderDisabled (string provider) {}

		public void OnProviderEnabled (string provider) {}

		public void OnStatusChanged (string provider, Availability status, Bundle extras)
		{
			
		}

		public new void Dispose ()
		{ }
	}
}
