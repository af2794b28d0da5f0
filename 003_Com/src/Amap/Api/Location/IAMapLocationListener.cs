using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Location {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.location']/interface[@name='AMapLocationListener']"
	[Register ("com/amap/api/location/AMapLocationListener", "", "Com.Amap.Api.Location.IAMapLocationListenerInvoker")]
	public interface IAMapLocationListener : global::Android.Locations.ILocationListener, IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/interface[@name='AMapLocationListener']/method[@name='onLocationChanged' and count(parameter)=1 and parameter[1][@type='com.amap.api.location.AMapLocation']]"
		[Register ("onLocationChanged", "(Lcom/amap/api/location/AMapLocation;)V", "GetOnLocationChanged_Lcom_amap_api_location_AMapLocation_Handler:Com.Amap.Api.Location.IAMapLocationListenerInvoker, GaodeBinding.Droid")]
		void OnLocationChanged (global::Com.Amap.Api.Location.AMapLocation p0);

	}
}
