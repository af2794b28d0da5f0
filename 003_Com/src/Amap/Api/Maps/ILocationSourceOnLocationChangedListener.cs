using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.maps']/interface[@name='LocationSource.OnLocationChangedListener']"
	[Register ("com/amap/api/maps/LocationSource$OnLocationChangedListener", "", "Com.Amap.Api.Maps.ILocationSourceOnLocationChangedListenerInvoker")]
	public interface ILocationSourceOnLocationChangedListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps']/interface[@name='LocationSource.OnLocationChangedListener']/method[@name='onLocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:Com.Amap.Api.Maps.ILocationSourceOnLocationChangedListenerInvoker, GaodeBinding.Droid")]
		void OnLocationChanged (global::Android.Locations.Location p0);

	}
}
