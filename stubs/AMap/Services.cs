// Stand-in for the Java side of the AMap SDK calls that the app makes through the 003 binding (JNIEnv.Answer): location updates
// and the search services. A location listener hears the phone's position (Host.Position) at once and after each change, until
// RemoveUpdates. No place, route or address data is here, so a place search answers with an empty result and a route search
// with no path, as the SDK answers when it finds nothing. Listeners are called on the UI thread, as the SDK's handler does.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.App;
using Android.OS;
using Android.Runtime;
using Com.Amap.Api.Location;
using Com.Amap.Api.Services.Poisearch;
using Com.Amap.Api.Services.Route;

namespace Com.Amap.Api.Location
{
	static class AMapJavaSide
	{
		static readonly List<IAMapLocationListener> locationListeners = new List<IAMapLocationListener> ();
		static readonly Dictionary<IntPtr, PoiSearch.IOnPoiSearchListener> poiListeners = new Dictionary<IntPtr, PoiSearch.IOnPoiSearchListener> ();
		static readonly Dictionary<IntPtr, RouteSearch.IOnRouteSearchListener> routeListeners = new Dictionary<IntPtr, RouteSearch.IOnRouteSearchListener> ();

		[ModuleInitializer]
		internal static void Register ()
		{
			const string proxy = "com/amap/api/location/LocationManagerProxy", poi = "com/amap/api/services/poisearch/PoiSearch",
				route = "com/amap/api/services/route/RouteSearch";
			JNIEnv.Answer (proxy, "requestLocationUpdates", "(Ljava/lang/String;JFLcom/amap/api/location/AMapLocationListener;)V", (self, a) => {
				var listener = (IAMapLocationListener) a [3];
				lock (locationListeners)
					if (!locationListeners.Contains (listener))
						locationListeners.Add (listener);
				if (Host.Position != null)
					Tell (listener, Host.Position);
			});
			JNIEnv.Answer (proxy, "removeUpdates", "(Lcom/amap/api/location/AMapLocationListener;)V", (self, a) => {
				lock (locationListeners)
					locationListeners.Remove ((IAMapLocationListener) a [0]);
			});
			Host.PositionChanged += () => {
				lock (locationListeners)
					foreach (var listener in locationListeners)
						Tell (listener, Host.Position);
			};

			JNIEnv.Answer (poi, "setOnPoiSearchListener", "(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V",
				(self, a) => Keep (poiListeners, self, (PoiSearch.IOnPoiSearchListener) a [0]));
			JNIEnv.Answer (poi, "searchPOIAsyn", "()V", (self, a) => Answer (poiListeners, self, l => l.OnPoiSearched (Result<PoiResult> (), 0)));

			JNIEnv.Answer (route, "setRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V",
				(self, a) => Keep (routeListeners, self, (RouteSearch.IOnRouteSearchListener) a [0]));
			JNIEnv.Answer (route, "calculateBusRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V",
				(self, a) => Answer (routeListeners, self, l => l.OnBusRouteSearched (Result<BusRouteResult> (), 0)));
			JNIEnv.Answer (route, "calculateDriveRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V",
				(self, a) => Answer (routeListeners, self, l => l.OnDriveRouteSearched (Result<DriveRouteResult> (), 0)));
			JNIEnv.Answer (route, "calculateWalkRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V",
				(self, a) => Answer (routeListeners, self, l => l.OnWalkRouteSearched (Result<WalkRouteResult> (), 0)));
		}

		/// A fix of the phone's position, from the network provider the app asks for.
		static void Tell (IAMapLocationListener listener, double [] position)
		{
			var fix = new AMapLocation (LocationManagerProxy.NetworkProvider) { Latitude = position [0], Longitude = position [1] };
			new Handler (Looper.MainLooper).Post (() => listener.OnLocationChanged (fix));
		}

		static void Keep<T> (Dictionary<IntPtr, T> listeners, IntPtr search, T listener) where T : class
		{
			lock (listeners)
				if (listener == null)
					listeners.Remove (search);
				else
					listeners [search] = listener;
		}

		static void Answer<T> (Dictionary<IntPtr, T> listeners, IntPtr search, Action<T> answer) where T : class
		{
			T listener;
			lock (listeners)
				listeners.TryGetValue (search, out listener);
			if (listener != null)
				new Handler (Looper.MainLooper).Post (() => answer (listener));
		}

		/// A result object with nothing found: its lists come back empty.
		static T Result<T> () where T : Java.Lang.Object => Java.Lang.Object.GetObject<T> (JNIEnv.NewHandle (), JniHandleOwnership.TransferLocalRef);
	}
}
