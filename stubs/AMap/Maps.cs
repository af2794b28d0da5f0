// Stand-in for the AMap (Gaode) map SDK classes the app uses (com.amap.api.maps: MapView, AMap, UiSettings, CameraUpdate(Factory);
// com.amap.api.maps.model: Marker, MarkerOptions, BitmapDescriptorFactory). No map is drawn: the map keeps the markers it is
// given, shows a marker's info window as a child view of the MapView, and hands map taps and long taps to the app's listeners.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.Amap.Api.Maps.Model;

namespace Com.Amap.Api.Maps
{
	[Register ("com/amap/api/maps/MapView", DoNotGenerateAcw = true)]
	public class MapView : Android.Widget.FrameLayout
	{
		AMap map;

		public MapView (Context context) : base (context) { Init (); }
		public MapView (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { Init (); }

		void Init ()
		{
			map = new AMap (this);
			Click += (s, e) => map.OnMapClick ();
			LongClick += (s, e) => map.OnMapLongClick ();
		}

		public virtual AMap Map => map;
		public virtual void OnCreate (Android.OS.Bundle savedInstanceState) { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		/// <summary>
		/// OnCreate, OnResume, OnPause and OnSaveInstanceState do nothing in this stub, and
		/// OnDestroy only drops markers and the info window, while the SDK's MapView needs these
		/// calls to run its map.
		/// </summary>
		public virtual void OnDestroy () => map.Clear ();
		public virtual void OnSaveInstanceState (Android.OS.Bundle outState) { }
	}

	[Register ("com/amap/api/maps/AMap", DoNotGenerateAcw = true)]
	public sealed class AMap : Java.Lang.Object
	{
		readonly MapView view;
		readonly List<Marker> markers = new List<Marker> ();
		IOnMapClickListener mapClick;
		IOnMapLongClickListener mapLongClick;
		/// <summary>
		/// The marker click and drag listeners are only stored; this stub never calls them, while
		/// the SDK calls them when a marker is tapped or dragged.
		/// </summary>
		IOnMarkerClickListener markerClick;
		IOnMarkerDragListener markerDrag;
		IInfoWindowAdapter infoWindowAdapter;
		ILocationSource locationSource;
		bool myLocationEnabled;
		View infoWindow;

		AMap (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		internal AMap (MapView view) { this.view = view; }

		/// Where the camera looks: the SDK starts over Beijing until the app moves it.
		internal LatLng CameraTarget { get; private set; } = new LatLng (39.90923, 116.397428);
		public UiSettings UiSettings { get; } = new UiSettings ();

		/// <summary>
		/// Lists every added marker wherever the camera is, while the SDK lists only markers within
		/// the visible screen.
		/// </summary>
		public IList<Marker> MapScreenMarkers { get { lock (markers) return markers.ToArray (); } }

		public Marker AddMarker (MarkerOptions options)
		{
			var m = new Marker (this, options);
			lock (markers) markers.Add (m);
			return m;
		}

		public void Clear ()
		{
			HideInfoWindow (null);
			lock (markers) markers.Clear ();
		}

		public void MoveCamera (CameraUpdate update) => CameraTarget = update?.Target ?? CameraTarget;
		/// <summary>
		/// The camera jumps at once; the SDK animates the move.
		/// </summary>
		public void AnimateCamera (CameraUpdate update) => MoveCamera (update);

		public void SetOnMapClickListener (IOnMapClickListener listener) => mapClick = listener;
		public void SetOnMapLongClickListener (IOnMapLongClickListener listener) => mapLongClick = listener;
		public void SetOnMarkerClickListener (IOnMarkerClickListener listener) => markerClick = listener;
		public void SetOnMarkerDragListener (IOnMarkerDragListener listener) => markerDrag = listener;
		public void SetInfoWindowAdapter (IInfoWindowAdapter adapter) => infoWindowAdapter = adapter;

		public void SetLocationSource (ILocationSource source)
		{
			if (locationSource != null && myLocationEnabled)
				locationSource.Deactivate ();
			locationSource = source;
			if (source != null && myLocationEnabled)
				source.Activate (new LocationChanged ());
		}

		public bool MyLocationEnabled {
			get => myLocationEnabled;
			set {
				if (value == myLocationEnabled)
					return;
				myLocationEnabled = value;
				if (locationSource == null)
					return;
				if (value)
					locationSource.Activate (new LocationChanged ());
				else
					locationSource.Deactivate ();
			}
		}

		/// A tap on the map surface: the point under it is taken to be the camera's target.
		internal void OnMapClick () => mapClick?.OnMapClick (CameraTarget);
		internal void OnMapLongClick () => mapLongClick?.OnMapLongClick (CameraTarget);

		internal void Remove (Marker m)
		{
			lock (markers) markers.Remove (m);
			HideInfoWindow (m);
		}

		/// The info window is the adapter's view (or none without an adapter), shown inside the MapView.
		internal void ShowInfoWindow (Marker m)
		{
			HideInfoWindow (null);
			// Without an adapter no window appears here, while the SDK shows its default window
			// with the marker's title and snippet.
			infoWindow = infoWindowAdapter?.GetInfoWindow (m) ?? infoWindowAdapter?.GetInfoContents (m);
			if (infoWindow != null)
				view?.AddView (infoWindow);
			Shown = m;
		}

		internal void HideInfoWindow (Marker m)
		{
			if (m != null && m != Shown)
				return;
			if (infoWindow != null)
				view?.RemoveView (infoWindow);
			infoWindow = null;
			Shown = null;
		}

		internal Marker Shown { get; private set; }

		sealed class LocationChanged : Java.Lang.Object, ILocationSourceOnLocationChangedListener
		{
			/// <summary>
			/// The fix is dropped, so no my-location dot is drawn, unlike the SDK's own listener.
			/// </summary>
			public void OnLocationChanged (Android.Locations.Location location) { }
		}

		[Register ("com/amap/api/maps/AMap$OnMapClickListener", "", "Com.Amap.Api.Maps.AMap/IOnMapClickListenerInvoker")]
		public interface IOnMapClickListener : IJavaObject { void OnMapClick (LatLng p0); }

		[Register ("com/amap/api/maps/AMap$OnMapLongClickListener", "", "Com.Amap.Api.Maps.AMap/IOnMapLongClickListenerInvoker")]
		public interface IOnMapLongClickListener : IJavaObject { void OnMapLongClick (LatLng p0); }

		[Register ("com/amap/api/maps/AMap$OnMarkerClickListener", "", "Com.Amap.Api.Maps.AMap/IOnMarkerClickListenerInvoker")]
		public interface IOnMarkerClickListener : IJavaObject { bool OnMarkerClick (Marker p0); }

		[Register ("com/amap/api/maps/AMap$OnMarkerDragListener", "", "Com.Amap.Api.Maps.AMap/IOnMarkerDragListenerInvoker")]
		public interface IOnMarkerDragListener : IJavaObject
		{
			void OnMarkerDrag (Marker p0);
			void OnMarkerDragEnd (Marker p0);
			void OnMarkerDragStart (Marker p0);
		}

		[Register ("com/amap/api/maps/AMap$InfoWindowAdapter", "", "Com.Amap.Api.Maps.AMap/IInfoWindowAdapterInvoker")]
		public interface IInfoWindowAdapter : IJavaObject
		{
			View GetInfoContents (Marker p0);
			View GetInfoWindow (Marker p0);
		}
	}

	[Register ("com/amap/api/maps/UiSettings", DoNotGenerateAcw = true)]
	public sealed class UiSettings : Java.Lang.Object
	{
		UiSettings (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		internal UiSettings () { }
		public bool MyLocationButtonEnabled { get; set; }
	}

	[Register ("com/amap/api/maps/CameraUpdate", DoNotGenerateAcw = true)]
	public sealed class CameraUpdate : Java.Lang.Object
	{
		CameraUpdate (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		internal CameraUpdate (LatLng target) { Target = target; }
		internal LatLng Target { get; }
	}

	[Register ("com/amap/api/maps/CameraUpdateFactory", DoNotGenerateAcw = true)]
	public sealed class CameraUpdateFactory : Java.Lang.Object
	{
		CameraUpdateFactory (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public static CameraUpdate ChangeLatLng (LatLng latLng) => new CameraUpdate (latLng);
	}
}

namespace Com.Amap.Api.Maps.Model
{
	[Register ("com/amap/api/maps/model/Marker", DoNotGenerateAcw = true)]
	public sealed class Marker : Java.Lang.Object
	{
		readonly AMap map;

		Marker (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		internal Marker (AMap map, MarkerOptions o)
		{
			this.map = map;
			Title = o.Title;
			Position = o.Position;
			Draggable = o.IsDraggable;
		}

		public string Title { get; set; }
		public string Snippet { get; set; }
		public LatLng Position { get; set; }
		public bool Draggable { get; set; }
		public Java.Lang.Object Object { get; set; }
		public void ShowInfoWindow () => map?.ShowInfoWindow (this);
		public void HideInfoWindow () => map?.HideInfoWindow (this);
		public void Remove () => map?.Remove (this);
		public override string ToString () => Title + (string.IsNullOrEmpty (Snippet) ? "" : " (" + Snippet + ")") + " @" + Position?.Latitude + "," + Position?.Longitude;
	}

	[Register ("com/amap/api/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
	public sealed class MarkerOptions : Java.Lang.Object
	{
		MarkerOptions (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public MarkerOptions () { }
		public string Title { get; private set; }
		public LatLng Position { get; private set; }
		public bool IsDraggable { get; private set; }
		public MarkerOptions InvokeTitle (string title) { Title = title; return this; }
		public MarkerOptions InvokePosition (LatLng position) { Position = position; return this; }
		/// Nothing is drawn, so the icon is not kept.
		public MarkerOptions InvokeIcon (BitmapDescriptor icon) => this;
		public MarkerOptions Draggable (bool draggable) { IsDraggable = draggable; return this; }
	}

	[Register ("com/amap/api/maps/model/BitmapDescriptorFactory", DoNotGenerateAcw = true)]
	public sealed class BitmapDescriptorFactory : Java.Lang.Object
	{
		public const float HueRed = 0, HueOrange = 30, HueGreen = 120, HueAzure = 210, HueBlue = 240, HueViolet = 270;
		BitmapDescriptorFactory (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		/// <summary>
		/// The hue is ignored and a blank descriptor comes back; the SDK gives a default marker
		/// tinted by the hue.
		/// </summary>
		public static BitmapDescriptor DefaultMarker (float hue) => new BitmapDescriptor ();
	}
}
